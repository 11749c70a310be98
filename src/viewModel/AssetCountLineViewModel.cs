/*
 * Carries one line of a count as plain get/set properties with no behavior. It mixes the line's
 * own fields with extra ones such as Count, CompanyName and MissLocation. Every value is filled
 * and read by outside code, and nothing here keeps related fields consistent.
 */
using System;
using System.Web;

namespace AssetMM.viewModel
{
    public class AssetCountLineViewModel
    {
        public int ID { get; set; }
        public string CompanyID { get; set; }
        public string CountID { get; set; }
        public string CountUniqID { get; set; }
        public int LineNum { get; set; }
        public string ItemID { get; set; }
        public string NameTH { get; set; }
        public string ItemCate { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// These three flags are nullable, so null is kept apart from false; readers need HasValue
        /// or a comparison with true rather than assuming null means false.
        /// </summary>
        public Nullable<bool> IsUnderMaintenance { get; set; }
        public string CurrentSysLocation { get; set; }
        public Nullable<bool> FoundInCompany { get; set; }
        public Nullable<bool> FoundInLocation { get; set; }
        public string CheckStatus { get; set; }
        /// <summary>
        /// Null is not zero here, and C# lifted arithmetic carries null through. For example, with
        /// BeginQty 5 and FoundQty null, FoundQty minus BeginQty gives null, not minus 5.
        /// </summary>
        public Nullable<decimal> BeginQty { get; set; }
        public Nullable<decimal> FoundQty { get; set; }
        public Nullable<System.DateTime> FoundDate { get; set; }
        public string FoundBy { get; set; }
        public string LotNo { get; set; }
        public string SerialNo { get; set; }
        public string OwnerID { get; set; }
        public string OwnerName { get; set; }
        public string CostCenter { get; set; }
        public string Building { get; set; }
        public string Floor { get; set; }
        public string Room { get; set; }
        public string RefID { get; set; }
        public string VendorID { get; set; }
        public string VendorName { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate cannot be null and is DateTime.MinValue if never set, while ModifiedDate and
        /// LinkDate remain null until assigned.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<bool> IsLink { get; set; }
        public Nullable<System.DateTime> LinkDate { get; set; }
        public string LinkBy { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Count is nullable, so an unset value reads as null rather than zero.
        /// </summary>
        public Nullable<int> Count { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// MissLocation is stored separately from FoundInLocation, and nothing here forces the two
        /// to agree.
        /// </summary>
        public Nullable<bool> MissLocation { get; set; }
    }
}
