using System;

namespace AssetMM.Models
{
    /// <summary>
    /// Address reference record for a sub-district with its post code.
    /// </summary>
    public class Addr_District
    {
        public int ID { get; set; }
        public string CountryID { get; set; }
        public string PostCode { get; set; }
    }
}
