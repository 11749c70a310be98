/*
 * Stores one audit entry: the transaction, table, parent and company involved, the action, and the
 * changed value kept as text.
 */
namespace AssetMM.Models
{
    using System;
    
    public class TransactionLog
    {
        public int ID { get; set; }
        public string TransactionID { get; set; }
        public string TableID { get; set; }
        /// <summary>
        /// Non-nullable, so an unassigned date reads as DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime TransactionDate { get; set; }
        public string ParentID { get; set; }
        public string CompanyID { get; set; }
        public string ActionType { get; set; }
        public string Action { get; set; }
        public string ChangeValue { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
