/*
 * Two plain data classes with only auto-properties and no logic: a header record and a line record
 * that repeat several of the same fields, among them TransferID, CompanyID, DocTypeID,
 * TransferDate, quantities, locations, Status and IsActive. Nothing in this code links a line to a
 * head or copies values between them, so any matching or syncing is left to callers. On a new
 * instance, value-typed properties start as zero, DateTime.MinValue or false, while the Nullable
 * ones start as null. Only the Nullable ones can therefore show that a value was never set.
 */
namespace AssetMM.Models
{
    using System;
    
    /// <summary>
    /// The quantity, count and location properties are independent settable values, and nothing
    /// here keeps them consistent with the line records.
    /// </summary>
    public class ZTransferHead
    {
        public int ID { get; set; }
    
        public string TransferID { get; set; }
    
        public string CompanyID { get; set; }
    
        public string DocTypeID { get; set; }
    
        /// <summary>
        /// Non-nullable, so a head created without setting it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime TransferDate { get; set; }

        public string TransferRefID { get; set; }

        public string DocumentInfo { get; set; }

        public decimal QtyOrder { get; set; }
    
        public decimal QtyTransfer { get; set; }
    
        /// <summary>
        /// Stored as given, not computed from QtyOrder and QtyTransfer. Being nullable, it stays
        /// null until assigned, whereas QtyOrder and QtyTransfer read as 0.
        /// </summary>
        public Nullable<decimal> QtyOutstanding { get; set; }
    
        public Nullable<decimal> QtyReceive { get; set; }
    
        public Nullable<bool> IsDirect { get; set; }
    
        public Nullable<int> CountLine { get; set; }

        public Nullable<int> CountLot { get; set; }

        public Nullable<int> CountPendingLink { get; set; }

        public Nullable<bool> IsCheckOverQty { get; set; }

        public string Remark1 { get; set; }

        public string Remark2 { get; set; }

        public string LocIDFr { get; set; }

        public string SubLocIDFr { get; set; }

        public string LocIDTo { get; set; }

        public string SubLocIDTo { get; set; }

        public string Erp_Ref1 { get; set; }

        public string Erp_Ref2 { get; set; }

        public string CostCenter { get; set; }

        public string AssignToUser { get; set; }

        public string ReasonCode { get; set; }

        public string Status { get; set; }

        public Nullable<bool> IsLink { get; set; }

        public Nullable<System.DateTime> LinkDate { get; set; }

        public string LinkBy { get; set; }

        public string CreatedBy { get; set; }
    
        /// <summary>
        /// Unlike ModifiedDate, this cannot be null and defaults to DateTime.MinValue when not
        /// assigned.
        /// </summary>
        public System.DateTime CreatedDate { get; set; }
    
        public string ModifiedBy { get; set; }
    
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public bool IsPrint { get; set; }

        public Nullable<System.DateTime> PrintDate { get; set; }

        public bool IsHold { get; set; }

        public string Source { get; set; }

        public bool IsActive { get; set; }

        public string LocationTo { get; set; }

        public string Department { get; set; }
    }

    /// <summary>
    /// ID, LineNum and Sort are separate integers, and none of them is assigned or checked for
    /// uniqueness here.
    /// </summary>
    public class ZTransferLine
    {
        public int ID { get; set; }

        public string TransferID { get; set; }

        public int LineNum { get; set; }

        public int Sort { get; set; }

        public string CompanyID { get; set; }

        public string DocTypeID { get; set; }

        public System.DateTime TransferDate { get; set; }

        public string TransferIDRef { get; set; }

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

        public Nullable<bool> IsDirect { get; set; }

        /// <summary>
        /// Defaults to 0 when not set; WUnit is a separate free string with no link to this value.
        /// </summary>
        public decimal Weight { get; set; }

        public string WUnit { get; set; }

        public decimal QtyOrder { get; set; }

        public decimal QtyTransfer { get; set; }

        /// <summary>
        /// Like the head's field of the same name, this is a stored value that is not derived from
        /// the other quantities.
        /// </summary>
        public Nullable<decimal> QtyOutstanding { get; set; }

        public Nullable<decimal> QtyReceive { get; set; }

        public string Unit { get; set; }

        public string Packaging { get; set; }

        public string LocIDFr { get; set; }

        public string SubLocIDFr { get; set; }

        public string LocIDTo { get; set; }

        public string SubLocIDTo { get; set; }

        public string LotNo { get; set; }

        public string LotNoTo { get; set; }

        public string SerialNo { get; set; }

        public string BatchNo { get; set; }

        public string Remark1 { get; set; }

        public string Remark2 { get; set; }

        public Nullable<int> CountLot { get; set; }

        public Nullable<int> CountPendingLink { get; set; }

        public Nullable<bool> IsPrintLabel { get; set; }

        public Nullable<System.DateTime> PrintLabelDate { get; set; }

        public Nullable<int> PrintLabelTotalPieceQty { get; set; }

        public Nullable<int> PrintLabelPerUnitQty { get; set; }

        /// <summary>
        /// A plain bool that is false on a new line and is not computed from QtyReceive or the
        /// other quantities.
        /// </summary>
        public bool IsComplete { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// False until explicitly set, so a line built without assigning it carries IsActive as
        /// false.
        /// </summary>
        public bool IsActive { get; set; }        
    }
}
