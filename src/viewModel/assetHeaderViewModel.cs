/*
 * Carries one asset header record to views, with identity, ownership, location, classification,
 * pricing, vendor and audit fields as auto-properties. It has no constructor, validation or logic,
 * so any property the builder leaves unset keeps its type default. Reference and nullable
 * properties then read as null, numbers as zero, bools as false, and non-nullable dates as
 * DateTime.MinValue.
 */
using System;
using System.Web;

namespace AssetMM.viewModel
{
    public class AssetHeaderViewModel
    {
        /// <summary>
        /// An int key defaults to 0 when unassigned, so a zero ID cannot be told apart from one
        /// that was never set.
        /// </summary>
        public int ID
        {
            get;
            set;
        }
        public string ItemID
        {
            get;
            set;
        }
        public string NameTH
        {
            get;
            set;
        }
        public string NameEN
        {
            get;
            set;
        }
        public string SerialNo 
        {
            get;
            set;
        }
        public string Barcode 
        {
            get;
            set;
        }
        public string CompanyID
        {
            get;
            set;
        }
        public string Department { get; set; }
        public string OwnerID { get; set; }
        public string OwnerName { get; set; }
        public string CostCenter { get; set; }
        /// <summary>
        /// These dates are nullable, so null means no date was recorded rather than a
        /// DateTime.MinValue placeholder.
        /// </summary>
        public DateTime? UseDate { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime? WarrantyDate { get; set; }
        public DateTime? NextServiceDate { get; set; }
        public DateTime? DisposalDate { get; set; }
        public string UseInLocation { get; set; }
        public string ExternalID { get; set; }
        /// <summary>
        /// These are three-state flags: null means no value was given, which is distinct from an
        /// explicit false.
        /// </summary>
        public Nullable<bool> IsInsured { get; set; }
        public Nullable<bool> IsUnderMaintenance { get; set; }
        public string Building { get; set; }
        public string Floor { get; set; }
        public string Room { get; set; }
        public string RefID { get; set; }
        public string ItemType { get; set; }
        public string ItemCate { get; set; }
        public string ItemGroup1 { get; set; }
        public string ItemGroup2 { get; set; }
        public string ItemGroup3 { get; set; }
        public string Brand { get; set; }
        public string Packing { get; set; }
        /// <summary>
        /// Price, PriceAVG and Weight are non-nullable decimals, so an unset value reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        public decimal Price { get; set; }
        public decimal PriceAVG { get; set; }
        public string Unit { get; set; }
        public decimal Weight { get; set; }
        public string UnitWeight { get; set; }
        public string VendorID { get; set; }
        public string VendorName { get; set; }
        public string VatType { get; set; }
        public string DataSoruce { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public Nullable<bool> IsPrint { get; set; }

        public Nullable<DateTime> ImportDate  { get; set; }
       
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDate is not nullable, unlike ModifiedDate, so a header built without it holds
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<DateTime> ModifiedDate { get; set; }
        /// <summary>
        /// A header built without setting IsActive reads as inactive, because the bool defaults to
        /// false.
        /// </summary>
        public bool IsActive { get; set; }
        /// <summary>
        /// Count is nullable, so null means no count was supplied, which differs from a count of
        /// zero.
        /// </summary>
        public Nullable<int> Count { get; set; }
        public string CompanyName { get; set; }
        public string OwnerFullname { get; set; }
    }
}
