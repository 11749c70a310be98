/*
 * A plain data class for a transfer document header. Several fields also appear on each ZProdLine
 * (CompanyID, DocTypeID, ProdDate, LocID, CostCenter, AssignToUser, ReasonCode, Status), and this
 * class does nothing to keep those copies in step.
 */
using System;

namespace AssetMM.Models
{
    /// <summary>
    /// Header of an asset transfer document; its lines in ZProdLine carry the same ProdID. ID is numbered by the database.
    /// </summary>
    public class ZProdHead
    {
        public int ID { get; set; }
        public string ProdID { get; set; }
        public string CompanyID { get; set; }
        public string DocTypeID { get; set; }
        public DateTime ProdDate { get; set; }
        public string ProdRefID { get; set; }
        public string DocumentInfo { get; set; }
        /// <summary>
        /// A non-nullable decimal, like QtyFinish, so it reads 0 when it is not set.
        /// </summary>
        public decimal QtyOrder { get; set; }
        public decimal QtyFinish { get; set; }
        /// <summary>
        /// Nullable, unlike QtyOrder and QtyFinish. This class does not derive it from those two;
        /// whatever is stored is what it holds.
        /// </summary>
        public decimal? QtyRemaining { get; set; }
        /// <summary>
        /// These counts are nullable ints, so a header whose counts were never filled in holds null
        /// rather than 0.
        /// </summary>
        public int? CountLine { get; set; }
        public int? CountLot { get; set; }
        public int? CountPendingLink { get; set; }
        public bool? IsCheckOverQty { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string LocID { get; set; }
        public string SubLocID { get; set; }
        public string Erp_Ref1 { get; set; }
        public string Erp_Ref2 { get; set; }
        public string CostCenter { get; set; }
        public string AssignToUser { get; set; }
        public string ReasonCode { get; set; }
        public string Status { get; set; }
        public bool? IsLink { get; set; }
        public DateTime? LinkDate { get; set; }
        public string LinkBy { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// A plain bool that defaults to false. PrintDate is nullable, so a printed flag can exist
        /// without a date.
        /// </summary>
        public bool IsPrint { get; set; }
        public DateTime? PrintDate { get; set; }
        public bool IsHold { get; set; }
        public string Source { get; set; }
        public bool IsActive { get; set; }
    }
}
