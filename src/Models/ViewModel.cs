/*
 * Two data-only classes carry flat records: one describes a line of an asset count, the other an
 * asset's main details. Neither has constructors, methods or checks, so any value can be assigned,
 * and unset members keep C# defaults: null strings, zero numbers, false flags. Many codes sit
 * beside a matching display field, such as ItemType with ItemTypeName, and each field of a pair is
 * set on its own, with nothing here keeping the two in agreement.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;


namespace AssetMM.Models
{
    public class vw_AssetCountLine
    {
        public int ID { get; set; }
        public string CountID { get; set; }
        public string CountUniqID { get; set; }
        public string ExternalID { get; set; }
        public int LineNum { get; set; }
        public string ItemID { get; set; }
        public string RefID { get; set; }
        public string ItemType { get; set; }
        public string ItemCate { get; set; }
        public bool IsUnderMaintenance { get; set; }
        public string ItemTypeName { get; set; }
        public string NameTH { get; set; }
        public string OwnerID { get; set; }
        public string OwnerName { get; set; }
        public string CostCenter { get; set; }
        public string Building { get; set; }
        public string Floor { get; set; }
        public string Room { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// The company and location where the item was found are held apart from CompanyID and
        /// CurrentSysLocation, so a record can show a mismatch between them.
        /// </summary>
        public string FoundInCompany { get; set; }
        public string FoundInCompanyName { get; set; }
        public string CurrentSysLocation { get; set; }
        public string SysLocationName { get; set; }
        public string FoundInLocation { get; set; }
        public string FoundInLocationName { get; set; }
        /// <summary>
        /// Nullable dates stay null until set, so a missing date can be told apart from a real one.
        /// </summary>
        public DateTime? PurchaseDate { get; set; }
        public string VendorID { get; set; }
        public string VendorName { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        /// <summary>
        /// Status fields are free strings, and no set of allowed values is enforced here.
        /// </summary>
        public string CountStatus { get; set; }   
        public string CheckStatus { get; set; }
        public string CheckStatusName { get; set; }
        /// <summary>
        /// Both quantities are decimals that start at zero. Nothing here compares them, so a gap
        /// such as BeginQty 1 against FoundQty 0 has to be worked out by whoever reads the record.
        /// </summary>
        public decimal BeginQty { get; set; }
        public decimal FoundQty { get; set; }
        public string LotNo { get; set; }
        public string SerialNo { get; set; }
        public bool IsLink { get; set; }
        public DateTime? LinkDate { get; set; }
        public DateTime? FoundDate { get; set; }
        public string FoundBy { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// IsActive starts as false, so a newly created object counts as inactive until the flag is
        /// set.
        /// </summary>
        public bool IsActive { get; set; }

    }
    public class vw_AssetHeader
    {
        public int ID { get; set; }
        public string ItemID { get; set; }
        public string NameTH { get; set; }
        public string NameEN { get; set; }
        public string SerialNo { get; set; }
        public string Barcode { get; set; }
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string Department { get; set; }
        public string OwnerID { get; set; }
        public string OwnerName { get; set; }
        public string CostCenter { get; set; }
        public DateTime? PurchaseDate { get; set; }
        public DateTime? UseDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public DateTime? WarrantyDate { get; set; }
        public DateTime? NextServiceDate { get; set; }
        public DateTime? DisposalDate { get; set; }
        public string UseInLocation { get; set; }
        public string UseInLocationName { get; set; }
        public string ExternalID { get; set; }
        public bool IsInsured { get; set; }
        public bool IsUnderMaintenance { get; set; }

        public string Building { get; set; }
        public string Floor { get; set; }
        public string Room { get; set; }
        public string ItemType { get; set; }
        public string ItemTypeName { get; set; }
        public string ItemCate { get; set; }
        public string ItemCateName { get; set; }
        public string ItemGroup1 { get; set; }
        public string ItemGroup1Name { get; set; }
        public string ItemGroup2 { get; set; }
        public string ItemGroup2Name { get; set; }
        public string ItemGroup3 { get; set; }
        public string ItemGroup3Name { get; set; }
        public string Brand { get; set; }
        public string BrandName { get; set; }
        public string Packing { get; set; }
        public string PackingName { get; set; }
        /// <summary>
        /// Price and PriceAVG are separate values. Neither is computed from the other here.
        /// </summary>
        public decimal Price { get; set; }
        public decimal PriceAVG { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// Weight is a bare number, and its unit is read from the UnitWeight string.
        /// </summary>
        public decimal Weight { get; set; }
        public string UnitWeight { get; set; }
        public string VendorID { get; set; }
        public string VendorName { get; set; }
        public string VatType { get; set; }
        public string VatTypeName { get; set; }
        public string DataSoruce { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public bool IsPrint { get; set; }
        public DateTime? ImportDate { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Unlike the nullable dates, CreatedDate cannot be null, so an object left unset holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// As in the count line class, IsActive defaults to false when the object is created
        /// without a value for it.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
