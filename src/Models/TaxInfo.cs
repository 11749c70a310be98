/*
 * Plain property bag for one tax entry, with no logic of its own.
 */
namespace AssetMM.Models
{
    using System;
    
    public class TaxInfo
    {
        public string TaxID { get; set; }
        public string Company { get; set; }
        public string Type { get; set; }
        public string TaxName { get; set; }
        /// <summary>
        /// Decimal stores the value exactly in base ten, so it avoids binary floating-point
        /// rounding.
        /// </summary>
        public decimal TaxValue { get; set; }
        public string Desc { get; set; }
        public string Currency { get; set; }
        public string RateBy { get; set; }
        public int Sort { get; set; }
        public bool IsActive { get; set; }
    }
}
