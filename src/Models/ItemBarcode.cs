/*
 * Pairs an item identifier string with a barcode string, two remarks and an active flag. Each
 * property passes straight through to a private field with no checks.
 */
namespace AssetMM.Models
{
    public class ItemBarcode
    {
        private int _ID;
        private string _ItemID;
        private string _Barcode;
        private string _Remark1;
        private string _Remark2;
        /// <summary>
        /// IsActive is a non-nullable bool, so a new instance reads as inactive (false) until it is
        /// set.
        /// </summary>
        private bool _IsActive;

        public int ID
        {
            get => _ID;
            set => _ID = value;
        }

        public string ItemID
        {
            get => _ItemID;
            set => _ItemID = value;
        }

        public string Barcode
        {
            get => _Barcode;
            set => _Barcode = value;
        }

        public string Remark1
        {
            get => _Remark1;
            set => _Remark1 = value;
        }

        public string Remark2
        {
            get => _Remark2;
            set => _Remark2 = value;
        }

        public bool IsActive
        {
            get => _IsActive;
            set => _IsActive = value;
        }
    }
}
