using System;

namespace AssetMM.Models
{
    /// <summary>
    /// An address that notices are sent to, keyed by the address itself; ID is numbered by the database.
    /// </summary>
    public class Notify
    {
        public int ID { get; set; }
        public string Username { get; set; }
        public string NotifyValue { get; set; }
        public string NotifyBy { get; set; }
        public string NotiInFunction { get; set; }
        public bool IsActive { get; set; }
    }
}
