/*
 * A plain data class for one line of a transfer document. It carries its own CompanyID, DocTypeID,
 * ProdDate, LocID, SubLocID, CostCenter, AssignToUser, ReasonCode and Status, separate from the
 * same-named values on its ZProdHead, so changing one copy leaves the other as it was.
 */
using System;

namespace AssetMM.Models
{
    /// <summary>
    /// One asset moved by a transfer document, joined to ZProdHead by ProdID.
    /// </summary>
    public class ZProdLine
    {
        public int ID { get; set; }
        public string ProdID { get; set; }
        /// <summary>
        /// RefLineNum and Sort are non-nullable ints, so both read 0 when a line is stored without
        /// them.
        /// </summary>
        public int RefLineNum { get; set; }
        public int Sort { get; set; }
        public string CompanyID { get; set; }
        public string DocTypeID { get; set; }
        public DateTime ProdDate { get; set; }
        public string ProdIDRef { get; set; }
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemTypeID { get; set; }
        public string ItemCateID { get; set; }
        public string ItemGroupID { get; set; }
        public string ItemAccGroup { get; set; }
        public string AssignToUser { get; set; }
        public string ReasonCode { get; set; }
        public string CostCenter { get; set; }
        public string VarianCode { get; set; }
        public string Name2 { get; set; }
        public DateTime? ProdStartDate { get; set; }
        public DateTime? ProdEndDate { get; set; }
        /// <summary>
        /// Weight, QtyOrder and QtyFinish are non-nullable decimals that default to 0. QtyRemaining
        /// is nullable and can stay unset.
        /// </summary>
        public decimal Weight { get; set; }
        public string WUnit { get; set; }
        public decimal QtyOrder { get; set; }
        public decimal QtyFinish { get; set; }
        public decimal? QtyRemaining { get; set; }
        public string Unit { get; set; }
        public string Packaging { get; set; }
        public string LocID { get; set; }
        public string SubLocID { get; set; }
        public string LotNo { get; set; }
        public string SerialNo { get; set; }
        public string BatchNo { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public int? CountLot { get; set; }
        public int? CountPendingLink { get; set; }
        /// <summary>
        /// The label-print fields are all nullable, so a line that was never printed holds null in
        /// each of them.
        /// </summary>
        public bool? IsPrintLabel { get; set; }
        public DateTime? PrintLabelDate { get; set; }
        public int? PrintLabelTotalPieceQty { get; set; }
        public int? PrintLabelPerUnitQty { get; set; }
        /// <summary>
        /// Unlike the nullable flags, IsComplete and IsActive are plain bools that default to
        /// false.
        /// </summary>
        public bool IsComplete { get; set; }
        public string Status { get; set; }
        public bool IsActive { get; set; }
    }
}
