/*
 * Holds one asset record as a plain set of get/set properties with no behavior, validation or
 * initializers, so every value comes from whatever code fills it. Nullable dates and flags can
 * hold "unknown", while the non-nullable numbers, CreatedDate and IsActive cannot and start at
 * their type defaults.
 */
using System;

namespace AssetMM.Models
{
    public class AssetHeader_Backup
        {
            /// <summary>
            /// An int with no initializer, so a new instance has ID 0 until it is assigned.
            /// </summary>
            public int ID { get; set; }
            public string ItemID { get; set; }
            public string NameTH { get; set; }
            public string NameEN { get; set; }
            public string SerialNo { get; set; }
            public string Barcode { get; set; }
            public string CompanyID { get; set; }
            public string Department { get; set; }
            public string OwnerID { get; set; }
            public string OwnerName { get; set; }
            public string CostCenter { get; set; }
            /// <summary>
            /// Each of these dates is nullable, so an absent date is null rather than a sentinel
            /// value.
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
            /// These are three-state flags (null, true or false), unlike the plain bool IsActive
            /// below.
            /// </summary>
            public bool? IsInsured { get; set; }
            public bool? IsUnderMaintenance { get; set; }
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
            /// These are non-nullable decimals, so an unset Price, PriceAVG or Weight reads as 0
            /// and cannot be told apart from a real zero.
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
            public bool? IsPrint { get; set; }
            public DateTime? ImportDate { get; set; }

            public string CreatedBy { get; set; }
            /// <summary>
            /// When unset, this is DateTime.MinValue rather than null, unlike ModifiedDate.
            /// </summary>
            public DateTime CreatedDate { get; set; }
            public string ModifiedBy { get; set; }
            public DateTime? ModifiedDate { get; set; }
            /// <summary>
            /// This reads false on a new instance until it is explicitly set.
            /// </summary>
            public bool IsActive { get; set; }
        }
    }
