/*
 * Describes one item record through identifiers, names, classification and grouping codes, price
 * and rate values, units, vendor, measures, stock and packaging flags, remarks and audit fields.
 * Every member is a private field behind a get/set property, with no validation and no derived
 * values, so nothing here enforces the links between fields. Nullability differs from field to
 * field, so a new instance starts with different defaults: non-nullable numbers read 0,
 * non-nullable bools read false, CreatedDate reads DateTime.MinValue and nullable members read
 * null.
 */
namespace AssetMM.Models
{
    public class ItemInfo
    {
        /// <summary>
        /// ID is an int and separate from the string ItemID and ItemCode; nothing here ties the
        /// three together or checks that any of them is unique.
        /// </summary>
        private int _ID;
        private string _ItemID;
        private string _ItemCode;
        private string _Model;
        private string _Color;
        private string _Size;
        private string _CompanyID;
        private string _GLGroupID;
        private string _RefID;
        /// <summary>
        /// Name1 and Name2 are both plain strings that are never required or defaulted, so either
        /// one can be null.
        /// </summary>
        private string _Name1;
        private string _Name2;
        private string _TypeID;
        private string _CateID;
        /// <summary>
        /// The three group codes are independent strings, and no hierarchy or consistency between
        /// them is checked here.
        /// </summary>
        private string _Group1ID;
        private string _Group2ID;
        private string _Group3ID;
        private string _BrandID;
        private string _SerialNumber;
        private string _PackingID;
        /// <summary>
        /// Price, Weight and Dimension are non-nullable decimals, so an unset value reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        private decimal _Price;
        private string _UnitID;
        private string _StkUnitID;
        /// <summary>
        /// These three rates are nullable decimals, so null can mark a missing rate. Code that
        /// calculates with them must handle null: under C# lifted arithmetic, a null VolPerUOM
        /// multiplied by a quantity of 5 gives null, not 0.
        /// </summary>
        private decimal? _VolPerUOM;
        private decimal? _CommPerVolRate;
        private decimal? _CommByAmtRate;
        private string _VendorID;
        private decimal _Weight;
        private decimal _Dimension;
        private string _VatTypeID;
        private bool _IsKeepStock;
        /// <summary>
        /// IsKeepStock and IsPackaging both start false. PackagingID is a separate string, and it
        /// is neither cleared nor required when IsPackaging changes.
        /// </summary>
        private bool _IsPackaging;
        private string _PackagingID;
        private string _Remark1;
        private string _Remark2;
        private string _CreatedBy;
        /// <summary>
        /// CreatedDate is non-nullable, so a record that was never given a creation time reads as
        /// DateTime.MinValue rather than null. ModifiedDate stays null until it is set.
        /// </summary>
        private System.DateTime _CreatedDate;
        private string _ModifiedBy;
        private System.DateTime? _ModifiedDate;
        /// <summary>
        /// Status is free text, and no set of allowed values is enforced here.
        /// </summary>
        private string _Status;
        /// <summary>
        /// IsSysData is a nullable bool with three states (null, true and false), unlike IsHold and
        /// IsActive, which start false.
        /// </summary>
        private bool? _IsSysData;
        private bool _IsHold;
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

        public string ItemCode
        {
            get => _ItemCode;
            set => _ItemCode = value;
        }

        public string Model
        {
            get => _Model;
            set => _Model = value;
        }

        public string Color
        {
            get => _Color;
            set => _Color = value;
        }

        public string Size
        {
            get => _Size;
            set => _Size = value;
        }

        public string CompanyID
        {
            get => _CompanyID;
            set => _CompanyID = value;
        }

        public string GLGroupID
        {
            get => _GLGroupID;
            set => _GLGroupID = value;
        }

        public string RefID
        {
            get => _RefID;
            set => _RefID = value;
        }

        public string Name1
        {
            get => _Name1;
            set => _Name1 = value;
        }

        public string Name2
        {
            get => _Name2;
            set => _Name2 = value;
        }

        public string TypeID
        {
            get => _TypeID;
            set => _TypeID = value;
        }

        public string CateID
        {
            get => _CateID;
            set => _CateID = value;
        }

        public string Group1ID
        {
            get => _Group1ID;
            set => _Group1ID = value;
        }

        public string Group2ID
        {
            get => _Group2ID;
            set => _Group2ID = value;
        }

        public string Group3ID
        {
            get => _Group3ID;
            set => _Group3ID = value;
        }

        public string BrandID
        {
            get => _BrandID;
            set => _BrandID = value;
        }

        public string SerialNumber
        {
            get => _SerialNumber;
            set => _SerialNumber = value;
        }

        public string PackingID
        {
            get => _PackingID;
            set => _PackingID = value;
        }

        public decimal Price
        {
            get => _Price;
            set => _Price = value;
        }

        public string UnitID
        {
            get => _UnitID;
            set => _UnitID = value;
        }

        public string StkUnitID
        {
            get => _StkUnitID;
            set => _StkUnitID = value;
        }

        public decimal? VolPerUOM
        {
            get => _VolPerUOM;
            set => _VolPerUOM = value;
        }

        public decimal? CommPerVolRate
        {
            get => _CommPerVolRate;
            set => _CommPerVolRate = value;
        }

        public decimal? CommByAmtRate
        {
            get => _CommByAmtRate;
            set => _CommByAmtRate = value;
        }

        public string VendorID
        {
            get => _VendorID;
            set => _VendorID = value;
        }

        public decimal Weight
        {
            get => _Weight;
            set => _Weight = value;
        }

        public decimal Dimension
        {
            get => _Dimension;
            set => _Dimension = value;
        }

        public string VatTypeID
        {
            get => _VatTypeID;
            set => _VatTypeID = value;
        }

        public bool IsKeepStock
        {
            get => _IsKeepStock;
            set => _IsKeepStock = value;
        }

        public bool IsPackaging
        {
            get => _IsPackaging;
            set => _IsPackaging = value;
        }

        public string PackagingID
        {
            get => _PackagingID;
            set => _PackagingID = value;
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

        public string CreatedBy
        {
            get => _CreatedBy;
            set => _CreatedBy = value;
        }

        public System.DateTime CreatedDate
        {
            get => _CreatedDate;
            set => _CreatedDate = value;
        }

        public string ModifiedBy
        {
            get => _ModifiedBy;
            set => _ModifiedBy = value;
        }

        public System.DateTime? ModifiedDate
        {
            get => _ModifiedDate;
            set => _ModifiedDate = value;
        }

        public string Status
        {
            get => _Status;
            set => _Status = value;
        }

        public bool? IsSysData
        {
            get => _IsSysData;
            set => _IsSysData = value;
        }

        /// <summary>
        /// IsHold and IsActive are independent flags, so setting one never changes the other.
        /// </summary>
        public bool IsHold
        {
            get => _IsHold;
            set => _IsHold = value;
        }

        public bool IsActive
        {
            get => _IsActive;
            set => _IsActive = value;
        }
    }
}
