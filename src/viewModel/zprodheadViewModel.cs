/*
 * Carries one production header to views, with document identifiers, quantities, line and lot
 * counts, location, link, print, hold and audit state as auto-properties. It has no logic, so
 * nothing here keeps the fields consistent with each other.
 */
using AssetMM.Models;
using System;
using System.Web;

namespace AssetMM.viewModel
{
    public class ZProdHeadViewModel
    {
        public int ID { get; set; }
        public string ProdID { get; set; }
        public string CompanyID { get; set; }
        public string DocTypeID { get; set; }
        /// <summary>
        /// ProdDate is non-nullable and holds DateTime.MinValue if it is never assigned.
        /// </summary>
        public System.DateTime ProdDate { get; set; }
        public string ProdRefID { get; set; }
        public string DocumentInfo { get; set; }
        /// <summary>
        /// QtyOrder and QtyFinish default to 0, while QtyRemaining is nullable and is not derived
        /// from them here, so it can be null.
        /// </summary>
        public decimal QtyOrder { get; set; }
        public decimal QtyFinish { get; set; }
        public Nullable<decimal> QtyRemaining { get; set; }
        public Nullable<int> CountLine { get; set; }
        public Nullable<int> CountLot { get; set; }
        public Nullable<int> CountPendingLink { get; set; }
        public Nullable<bool> IsCheckOverQty { get; set; }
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
        public Nullable<bool> IsLink { get; set; }
        public Nullable<System.DateTime> LinkDate { get; set; }
        public string LinkBy { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        /// <summary>
        /// IsPrint, IsHold and IsActive default to false, unlike the nullable IsLink and
        /// IsCheckOverQty, where null is a third state.
        /// </summary>
        public bool IsPrint { get; set; }
        public Nullable<System.DateTime> PrintDate { get; set; }
        public bool IsHold { get; set; }
        public string Source { get; set; }
        public bool IsActive { get; set; }
    }
}
