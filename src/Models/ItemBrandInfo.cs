/*
 * Holds a brand identifier and name with a text value, a numeric value, an optional sort position
 * and an active flag, each exposed through a plain get/set property over a private field.
 */
namespace AssetMM.Models
{
    public class ItemBrandInfo
    {
        private string _BrandID;
        private string _BrandName;
        private string _ValueTXT;
        private decimal _ValueNumber;
        /// <summary>
        /// Sort is nullable, so null means no position was set. ValueNumber is different: it starts
        /// at 0 and cannot be unset.
        /// </summary>
        private int? _Sort;
        private bool _IsActive;

        public string BrandID
        {
            get => _BrandID;
            set => _BrandID = value;
        }

        public string BrandName
        {
            get => _BrandName;
            set => _BrandName = value;
        }

        public string ValueTXT
        {
            get => _ValueTXT;
            set => _ValueTXT = value;
        }

        public decimal ValueNumber
        {
            get => _ValueNumber;
            set => _ValueNumber = value;
        }

        public int? Sort
        {
            get => _Sort;
            set => _Sort = value;
        }

        public bool IsActive
        {
            get => _IsActive;
            set => _IsActive = value;
        }
    }
}
