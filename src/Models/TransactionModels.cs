/*
 * Defines two Entity Framework code-first entities: a document header row (ZSOHead) and its
 * numbered line rows (ZSOLine). They cover customer, shipping, currency, tax, discount, quantity,
 * printing and audit data. Neither class has a navigation property or foreign key, so a line
 * belongs to a header only by sharing the same SOID string, and code that loads or saves them must
 * match that value itself. Each class uses a database-generated integer ID as its key, separate
 * from the SOID value.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.EntityFramework;

namespace AssetMM.Models
{
    /// <summary>
    /// Header row of a document, with totals, currency and status kept as plain values. SOID is
    /// required here but, unlike on ZSOLine, carries no unique index, so these attributes do not
    /// stop two headers from sharing an SOID.
    /// </summary>
    public class ZSOHead
    {
        /// <summary>
        /// Identity column: the database assigns ID on insert, so a new entity's ID stays 0 until
        /// SaveChanges has run.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// Capped at 22 characters, the same limit ZSOLine.SOID uses, so any header's SOID also
        /// fits on its lines.
        /// </summary>
        [Required, MaxLength(22)]
        public string SOID { get; set; }

        [MaxLength(50)]
        public string CompanyID { get; set; }

        [MaxLength(50)]
        public string DocTypeID { get; set; }

        /// <summary>
        /// Non-nullable, so SODate is always written, while ExpectDate, RateDate and the other
        /// DateTime? fields may stay null.
        /// </summary>
        public DateTime SODate { get; set; }

        [MaxLength(100)]
        public string SORefID { get; set; }

        /// <summary>
        /// With no MaxLength, DocumentInfo, Remark1 and Remark2 on the header have no length limit
        /// here, while the line remarks stop at 255 characters.
        /// </summary>
        public string DocumentInfo { get; set; }

        [MaxLength(50)]
        public string CustID { get; set; }

        [MaxLength(200)]
        public string CustName { get; set; }

        [MaxLength(1000)]
        public string ShipTo { get; set; }

        public DateTime? ExpectDate { get; set; }

        /// <summary>
        /// Header quantities and amounts are set on their own; nothing in these classes keeps them
        /// equal to the sums over the lines.
        /// </summary>
        public decimal QtyOrder { get; set; }

        public decimal QtyShip { get; set; }

        [MaxLength(50)]
        public string Currency { get; set; }

        /// <summary>
        /// RateExchange is a plain decimal with no range attribute, so this class accepts zero or
        /// negative values.
        /// </summary>
        public decimal RateExchange { get; set; }

        [MaxLength(50)]
        public string RateBy { get; set; }

        public DateTime? RateDate { get; set; }

        [MaxLength(50)]
        public string CreditTermID { get; set; }

        public decimal NetTotalAmt { get; set; }

        public decimal NetTotalVatAmt { get; set; }

        public decimal NetTotalAmtIncVat { get; set; }

        public decimal BaseNetTotalAmt { get; set; }

        public decimal OntopDiscPer { get; set; }

        public decimal OntopDiscAmt { get; set; }

        [MaxLength(50)]
        public string DiscCalBy { get; set; }

        public decimal VatRate { get; set; }

        [MaxLength(50)]
        public string VatTypeID { get; set; }

        public int? CountLine { get; set; }

        public int? CountLot { get; set; }

        public int? CountPendingLink { get; set; }

        /// <summary>
        /// Nullable flags such as IsCheckOverQty and IsLink have three states, so code must treat
        /// null apart from false. IsPrint, IsHold and IsActive default to false when not set.
        /// </summary>
        public bool? IsCheckOverQty { get; set; }

        public string Remark1 { get; set; }

        public string Remark2 { get; set; }

        [MaxLength(50)]
        public string LocID { get; set; }

        [MaxLength(50)]
        public string SubLocID { get; set; }

        [MaxLength(100)]
        public string Erp_Ref1 { get; set; }

        [MaxLength(100)]
        public string Erp_Ref2 { get; set; }

        [MaxLength(50)]
        public string CostCenter { get; set; }

        [MaxLength(50)]
        public string AssignToUser { get; set; }

        [MaxLength(50)]
        public string ReasonCode { get; set; }

        [MaxLength(50)]
        public string Status { get; set; }

        [MaxLength(50)]
        public string CreatedBy { get; set; }

        public DateTime CreatedDate { get; set; }

        [MaxLength(50)]
        public string ModifiedBy { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public bool? IsLink { get; set; }

        public DateTime? LinkDate { get; set; }

        [MaxLength(50)]
        public string LinkBy { get; set; }

        public bool IsPrint { get; set; }

        public DateTime? PrintDate { get; set; }

        public bool IsHold { get; set; }

        [MaxLength(50)]
        public string Source { get; set; }

        public bool IsActive { get; set; }
    }

    /// <summary>
    /// Line row of a document, keyed for uniqueness by SOID plus LineNum. It repeats company,
    /// document type and date fields that also appear on ZSOHead, and nothing here copies them
    /// across.
    /// </summary>
    public class ZSOLine
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID { get; set; }

        /// <summary>
        /// SOID and LineNum form one unique composite index, with SOID first. For example, lines
        /// ("A1", 1) and ("A1", 2) can coexist, but the database rejects a second ("A1", 1) when it
        /// is saved.
        /// </summary>
        [Required, MaxLength(22), Index("IX_ZSOLine_SOIDLine", 1, IsUnique = true)]
        public string SOID { get; set; }

        [Required, Index("IX_ZSOLine_SOIDLine", 2, IsUnique = true)]
        public int LineNum { get; set; }

        /// <summary>
        /// Sort is separate from LineNum and not part of the index, so lines can be reordered
        /// without changing their unique key.
        /// </summary>
        public int Sort { get; set; }

        [MaxLength(50)]
        public string CompanyID { get; set; }

        [MaxLength(50)]
        public string DocTypeID { get; set; }

        public DateTime SODate { get; set; }

        [MaxLength(100)]
        public string SOIDRef { get; set; }

        [MaxLength(50)]
        public string ItemID { get; set; }

        [MaxLength(200)]
        public string ItemName { get; set; }

        [MaxLength(50)]
        public string ItemTypeID { get; set; }

        [MaxLength(50)]
        public string ItemCateID { get; set; }

        [MaxLength(50)]
        public string ItemGroupID { get; set; }

        [MaxLength(50)]
        public string ItemAccGroup { get; set; }

        [MaxLength(50)]
        public string AssignToUser { get; set; }

        [MaxLength(50)]
        public string ReasonCode { get; set; }

        [MaxLength(50)]
        public string CostCenter { get; set; }

        [MaxLength(50)]
        public string VarianCode { get; set; }

        [MaxLength(200)]
        public string Name2 { get; set; }

        /// <summary>
        /// Price, amounts, VAT and discount values are stored as given; no member derives TotalAmt
        /// or TotalAmtIncVat from Price and QtyOrder.
        /// </summary>
        public decimal Price { get; set; }

        public decimal TotalAmt { get; set; }

        public decimal VatAmt { get; set; }

        public decimal TotalAmtIncVat { get; set; }

        public decimal VatRate { get; set; }

        [MaxLength(50)]
        public string VatTypeID { get; set; }

        public decimal BaseTotalAmt { get; set; }

        public decimal OntopDiscAmt { get; set; }

        public decimal OntopDiscPer { get; set; }

        public decimal DiscPer { get; set; }

        public decimal DiscAmt { get; set; }

        [MaxLength(50)]
        public string DiscCalBy { get; set; }

        public decimal Weight { get; set; }

        [MaxLength(50)]
        public string WUnit { get; set; }

        public decimal QtyOrder { get; set; }

        public decimal QtyShip { get; set; }

        [MaxLength(50)]
        public string Unit { get; set; }

        [MaxLength(50)]
        public string Packaging { get; set; }

        [MaxLength(50)]
        public string LocID { get; set; }

        [MaxLength(50)]
        public string SubLocID { get; set; }

        [MaxLength(100)]
        public string LotNo { get; set; }

        [MaxLength(100)]
        public string SerialNo { get; set; }

        [MaxLength(100)]
        public string BatchNo { get; set; }

        [MaxLength(255)]
        public string Remark1 { get; set; }

        [MaxLength(255)]
        public string Remark2 { get; set; }

        /// <summary>
        /// CountLot and CountPendingLink are nullable, so null means no count was recorded rather
        /// than zero.
        /// </summary>
        public int? CountLot { get; set; }

        public int? CountPendingLink { get; set; }

        public bool? IsPrintLabel { get; set; }

        public DateTime? PrintLabelDate { get; set; }

        public int? PrintLabelTotalPieceQty { get; set; }

        public int? PrintLabelPerUnitQty { get; set; }

        /// <summary>
        /// IsComplete and IsActive are non-nullable and default to false, so a new line is
        /// incomplete and inactive unless they are set.
        /// </summary>
        public bool IsComplete { get; set; }

        [MaxLength(50)]
        public string Status { get; set; }

        public bool IsActive { get; set; }
    }
}
