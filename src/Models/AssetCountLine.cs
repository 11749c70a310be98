/*
 * A plain data class with no behavior; each property holds one value of a count line. The nullable
 * ones (the found and link flags, quantities and dates) can stay unset. CreatedDate and IsActive
 * always hold a value.
 */
using System;

namespace AssetMM.Models
{
    /// <summary>
    /// One asset in a stock-count project, keyed by CountUniqID (CountID and ItemID); ID is numbered by the database.
    /// </summary>
    public class AssetCountLine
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
        /// Three-state flag: null means not recorded, which is kept apart from false. The same
        /// holds for FoundInCompany, FoundInLocation, IsLink and MissLocation.
        /// </summary>
        public bool? IsUnderMaintenance { get; set; }
        public string CurrentSysLocation { get; set; }
        public bool? FoundInCompany { get; set; }
        public bool? FoundInLocation { get; set; }
        public string CheckStatus { get; set; }
        /// <summary>
        /// Nullable, so a quantity that was never entered stays null rather than reading as zero;
        /// FoundQty works the same way.
        /// </summary>
        public decimal? BeginQty { get; set; }
        public decimal? FoundQty { get; set; }
        public DateTime? FoundDate { get; set; }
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
        /// Not nullable: if a caller never sets it, it keeps DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool? IsLink { get; set; }
        public DateTime? LinkDate { get; set; }
        public string LinkBy { get; set; }
        public bool IsActive { get; set; }
        public bool? MissLocation { get; set; }
    }
}
