/*
 * Holds a flat set of get/set properties for one row that carries POID with LineNum, plus vendor,
 * item, quantity, lot, label-printing and ERP-send fields. It has no logic, checks or defaults of
 * its own, so every value is set and read by outside code.
 */
using System;
using System.Web;

namespace AssetMM.Models
{
    public class Zvw_POLot
    {
        public int ID { get; set; }
        public string POID { get; set; }
        public int LineNum { get; set; }
        public string CompanyID { get; set; }
        public string DocTypeID { get; set; }
        /// <summary>
        /// PODate is a non-nullable DateTime, so it is DateTime.MinValue until set, whereas
        /// PrintLabelDate and SendToERPDate stay null when unset.
        /// </summary>
        public DateTime PODate { get; set; }
        public string POIDRef { get; set; }
        public string VendorID { get; set; }
        public string VendorName { get; set; }
        public string ItemID { get; set; }
        public string ItemName { get; set; }
        public string ItemTypeID { get; set; }
        public string ItemCateID { get; set; }
        public string ItemGroupID { get; set; }
        public string ItemAccGroup { get; set; }
        /// <summary>
        /// The weight unit is kept as free text in WUnit, and nothing here converts or checks it
        /// against Weight.
        /// </summary>
        public decimal Weight { get; set; }
        public string WUnit { get; set; }
        /// <summary>
        /// Both quantities are decimal, so fractional amounts fit, and no relation between ordered
        /// and received is enforced here.
        /// </summary>
        public decimal QtyOrder { get; set; }
        public decimal QtyReceipt { get; set; }
        public string Unit { get; set; }
        public string Packaging { get; set; }
        public string LocID { get; set; }
        public string SubLocID { get; set; }
        public string LotNo { get; set; }
        public string SerialNo { get; set; }
        public string BatchNo { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        /// <summary>
        /// Null here is a third state apart from false, so readers must not treat a missing value
        /// as false without deciding to.
        /// </summary>
        public Nullable<bool> IsPrintLabel { get; set; }
        public Nullable<System.DateTime> PrintLabelDate { get; set; }
        public Nullable<int> PrintLabelTotalPieceQty { get; set; }
        public Nullable<int> PrintLabelPerUnitQty { get; set; }
        public Nullable<bool> IsSendToERP { get; set; }
        public Nullable<System.DateTime> SendToERPDate { get; set; }
        /// <summary>
        /// Unlike the nullable flags above, IsComplete and IsActive can never be null and default
        /// to false.
        /// </summary>
        public bool IsComplete { get; set; }
        public string Status { get; set; }
        public bool IsActive { get; set; }
    }
}
