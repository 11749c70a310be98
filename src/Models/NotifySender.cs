using System;

namespace AssetMM.Models
{
    /// <summary>
    /// A notice sender.
    /// </summary>
    public class NotifySender
    {
        public int ID { get; set; }
    }
}
