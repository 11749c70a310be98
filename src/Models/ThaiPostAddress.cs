/*
 * Flat record pairing province, border and district IDs with their names and postal codes.
 */
namespace AssetMM.Models
{
    using System;
    
    public class ThaiPostAddress
    {
        public int ID { get; set; }
        /// <summary>
        /// Nullable IDs can hold null, so code reading them must check HasValue before using Value.
        /// </summary>
        public Nullable<int> PROVINCE_ID { get; set; }
        public string PROVINCE_NAME { get; set; }
        public Nullable<int> BORDER_ID { get; set; }
        public string BORDER_NAME { get; set; }
        public string BORDER_POSTAL_CODE { get; set; }
        public Nullable<int> DISTRICT_ID { get; set; }
        public string DISTRICT_NAME { get; set; }
        public string DISTRICT_POSTAL_CODE { get; set; }
        public string REGION_ID { get; set; }
    }
}
