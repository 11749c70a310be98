/*
 * Stores the parts of an identifier as separate strings behind private backing fields. Nothing
 * here joins, pads or increments those parts, so the caller has to build the final value itself.
 */
namespace AssetMM.Models
{
    public class IDGenerator
    {
        private string _Prefix;
        private string _Year;
        private string _Month;
        private string _BranchCode;
        /// <summary>
        /// The run number is kept as text, so any leading zeros a caller puts in stay exactly as
        /// given.
        /// </summary>
        private string _DigitRunNumber;
        private string _Description;

        public string Prefix
        {
            get => _Prefix;
            set => _Prefix = value;
        }

        public string Year
        {
            get => _Year;
            set => _Year = value;
        }

        public string Month
        {
            get => _Month;
            set => _Month = value;
        }

        public string BranchCode
        {
            get => _BranchCode;
            set => _BranchCode = value;
        }

        public string DigitRunNumber
        {
            get => _DigitRunNumber;
            set => _DigitRunNumber = value;
        }

        public string Description
        {
            get => _Description;
            set => _Description = value;
        }
    }
}
