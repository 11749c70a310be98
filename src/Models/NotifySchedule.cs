using System;

namespace AssetMM.Models
{
    /// <summary>
    /// A notice schedule.
    /// </summary>
    public class NotifySchedule
    {
        public int ID { get; set; }
    }
}
