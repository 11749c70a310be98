/*
 * Defines nine plain data classes, each a set of public read-write properties over private backing
 * fields. None of the classes has logic, validation, declared constructors or links to the others.
 * Values go in through setters and come back out of getters unchanged. Several classes repeat
 * property names such as GroupID, CompanyID, MenuID and IsActive, so code moving data between them
 * has to pair those names itself.
 */
using System;

namespace AssetMM.Models
{
    /// <summary>
    /// Holds a username, a group identifier and a dashboard identifier as strings, plus an Int64
    /// RN. With no constructor declared, the language supplies a public parameterless one. A new
    /// instance therefore reads RN as 0 and every string as null until set.
    /// </summary>
    public class vw_PermissionInBoard
    {
        private Int64 _RN;
        public Int64 RN
        {
            get { return _RN; }
            set { _RN = value; }
        }
        /// <summary>
        /// Spelled Username here but UserName in vw_PermissionInCompany, vw_UIC and vw_UIM. C#
        /// member names are case-sensitive, so code that pairs these classes by property name must
        /// treat the two spellings as different members.
        /// </summary>
        private string _Username;
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        private string _GroupID;
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        private string _DashBoardID;
        public string DashBoardID
        {
            get { return _DashBoardID; }
            set { _DashBoardID = value; }
        }
    }


    /// <summary>
    /// Links a user name and group identifier to a company identifier with an IsActive flag.
    /// IsActive is a plain bool, so an instance whose flag was never set reads as false rather than
    /// as unknown.
    /// </summary>
    public class vw_PermissionInCompany
    {
        private Int64 _RN;
        public Int64 RN
        {
            get { return _RN; }
            set { _RN = value; }
        }
        private string _CompanyID;
        public string CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _GroupID;
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }


    /// <summary>
    /// Carries a user, a menu description and data for five actions: open, create, edit, delete and
    /// print. Each action has two members, an int Is* value and a bool Need*Permission flag. The
    /// class never relates the two, so any rule that combines them has to come from the code using
    /// it.
    /// </summary>
    public class vw_PermissionInMenu
    {
        private Int64 _RN;
        public Int64 RN
        {
            get { return _RN; }
            set { _RN = value; }
        }
        private string _Username;
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        private string _FullName;
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
        private string _MenuID;
        public string MenuID
        {
            get { return _MenuID; }
            set { _MenuID = value; }
        }
        private string _MenuName;
        public string MenuName
        {
            get { return _MenuName; }
            set { _MenuName = value; }
        }
        private string _MenuDesc1;
        public string MenuDesc1
        {
            get { return _MenuDesc1; }
            set { _MenuDesc1 = value; }
        }
        private string _MenuDesc2;
        public string MenuDesc2
        {
            get { return _MenuDesc2; }
            set { _MenuDesc2 = value; }
        }
        private string _MenuType;
        public string MenuType
        {
            get { return _MenuType; }
            set { _MenuType = value; }
        }
        private string _MenuCode;
        public string MenuCode
        {
            get { return _MenuCode; }
            set { _MenuCode = value; }
        }
        private string _GroupID;
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }
        /// <summary>
        /// GroupSort and SubGroupSort are plain ints and nothing here orders by them. Two menus
        /// with equal values, for example both left at the default 0, get no tie-break from this
        /// class.
        /// </summary>
        private int _GroupSort;
        public int GroupSort
        {
            get { return _GroupSort; }
            set { _GroupSort = value; }
        }
        private string _SubGroupID;
        public string SubGroupID
        {
            get { return _SubGroupID; }
            set { _SubGroupID = value; }
        }
        private int _SubGroupSort;
        public int SubGroupSort
        {
            get { return _SubGroupSort; }
            set { _SubGroupSort = value; }
        }
        private string _DataSource;
        public string DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }
        /// <summary>
        /// IsOpen and the other Is* members here are int, while vw_UIM declares members with the
        /// same names as bool. C# has no implicit int-to-bool conversion, so copying between the
        /// classes needs an explicit mapping. That mapping also has to decide what happens to
        /// values such as 2 or -1, which the int can hold.
        /// </summary>
        private int _IsOpen;
        public int IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
        private bool _NeedOpenPermission;
        public bool NeedOpenPermission
        {
            get { return _NeedOpenPermission; }
            set { _NeedOpenPermission = value; }
        }
        private int _IsCreate;
        public int IsCreate
        {
            get { return _IsCreate; }
            set { _IsCreate = value; }
        }
        private bool _NeedCreatePermission;
        public bool NeedCreatePermission
        {
            get { return _NeedCreatePermission; }
            set { _NeedCreatePermission = value; }
        }
        private int _IsEdit;
        public int IsEdit
        {
            get { return _IsEdit; }
            set { _IsEdit = value; }
        }
        private bool _NeedEditPermission;
        public bool NeedEditPermission
        {
            get { return _NeedEditPermission; }
            set { _NeedEditPermission = value; }
        }
        private int _IsDelete;
        public int IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
        private bool _NeedDeletePermission;
        public bool NeedDeletePermission
        {
            get { return _NeedDeletePermission; }
            set { _NeedDeletePermission = value; }
        }
        private int _IsPrint;
        public int IsPrint
        {
            get { return _IsPrint; }
            set { _IsPrint = value; }
        }
        private bool _NeedPrintPermission;
        public bool NeedPrintPermission
        {
            get { return _NeedPrintPermission; }
            set { _NeedPrintPermission = value; }
        }
    }

    /// <summary>
    /// Groups a postcode with province, region, amphoe and district identifiers, all held as
    /// strings. Values with leading zeros keep them, and no format or length is checked.
    /// </summary>
    public class vw_Postcode
    {
        private Int64 _RN;
        public Int64 RN
        {
            get { return _RN; }
            set { _RN = value; }
        }
        /// <summary>
        /// Nullable Int64, so this member can hold no value at all, and null stays distinct from 0.
        /// Reading .Value while HasValue is false throws InvalidOperationException.
        /// </summary>
        private Int64 ? _UniqPostCode;
        public Int64 ? UniqPostCode
        {
            get { return _UniqPostCode; }
            set { _UniqPostCode = value; }
        }
        private string _ProvinceID;
        public string ProvinceID
        {
            get { return _ProvinceID; }
            set { _ProvinceID = value; }
        }
        private string _PostCode;
        public string PostCode
        {
            get { return _PostCode; }
            set { _PostCode = value; }
        }
        private string _RegionID;
        public string RegionID
        {
            get { return _RegionID; }
            set { _RegionID = value; }
        }
        private string _AmphoeID;
        public string AmphoeID
        {
            get { return _AmphoeID; }
            set { _AmphoeID = value; }
        }
        private string _DistrictID;
        public string DistrictID
        {
            get { return _DistrictID; }
            set { _DistrictID = value; }
        }
    }

    /// <summary>
    /// Holds province, border, district and postal-code names together with a combined FULLADDR
    /// string. FULLADDR is stored exactly as assigned and is never rebuilt from the other members,
    /// so changing one part leaves it unchanged.
    /// </summary>
    public class vw_ThaiPostAddress
    {
        /// <summary>
        /// ID is a non-nullable int, so an instance whose ID was never set reports 0 instead of an
        /// empty value.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _PROVINCE_NAME;
        public string PROVINCE_NAME
        {
            get { return _PROVINCE_NAME; }
            set { _PROVINCE_NAME = value; }
        }
        private string _BORDER_NAME;
        public string BORDER_NAME
        {
            get { return _BORDER_NAME; }
            set { _BORDER_NAME = value; }
        }
        private string _DISTRICT_NAME;
        public string DISTRICT_NAME
        {
            get { return _DISTRICT_NAME; }
            set { _DISTRICT_NAME = value; }
        }
        private string _DISTRICT_POSTAL_CODE;
        public string DISTRICT_POSTAL_CODE
        {
            get { return _DISTRICT_POSTAL_CODE; }
            set { _DISTRICT_POSTAL_CODE = value; }
        }
        private string _FULLADDR;
        public string FULLADDR
        {
            get { return _FULLADDR; }
            set { _FULLADDR = value; }
        }
    }

    /// <summary>
    /// Holds only a user name and company identifier, with no flags or other members. Equals and ==
    /// are not overridden, so two instances holding the same pair still compare unequal. Finding
    /// duplicates therefore means comparing the properties themselves.
    /// </summary>
    public class vw_UIC
    {
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _CompanyID;
        public string CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }
    }


    /// <summary>
    /// Pairs a user and menu with five bool action flags. Every flag starts as false and stays
    /// false until a caller sets it.
    /// </summary>
    public class vw_UIM
    {
        private string _UserName;
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }
        private string _MenuID;
        public string MenuID
        {
            get { return _MenuID; }
            set { _MenuID = value; }
        }
        private string _MenuName;
        public string MenuName
        {
            get { return _MenuName; }
            set { _MenuName = value; }
        }
        private bool _IsOpen;
        public bool IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
        private bool _IsCreate;
        public bool IsCreate
        {
            get { return _IsCreate; }
            set { _IsCreate = value; }
        }
        private bool _IsEdit;
        public bool IsEdit
        {
            get { return _IsEdit; }
            set { _IsEdit = value; }
        }
        private bool _IsPrint;
        public bool IsPrint
        {
            get { return _IsPrint; }
            set { _IsPrint = value; }
        }
        private bool _IsDelete;
        public bool IsDelete
        {
            get { return _IsDelete; }
            set { _IsDelete = value; }
        }
    }

    /// <summary>
    /// Describes a user group with a name, a sort value, creator and modifier fields, and an
    /// IsActive flag. CreatedDate and ModifiedDate are DateTime?, so a missing date is null rather
    /// than DateTime.MinValue. Each name and its date are set separately, and nothing keeps a pair
    /// in step.
    /// </summary>
    public class vw_UserGroupInfo
    {
        private string _UserGroupID;
        public string UserGroupID
        {
            get { return _UserGroupID; }
            set { _UserGroupID = value; }
        }
        private string _GroupName;
        public string GroupName
        {
            get { return _GroupName; }
            set { _GroupName = value; }
        }
        /// <summary>
        /// Sort is an int that starts at 0, with no range or uniqueness enforced.
        /// </summary>
        private int _Sort;
        public int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }
        private string _CreatedBy;
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        private DateTime? _CreatedDate;
        public DateTime? CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        private string _ModifiedBy;
        public string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        private DateTime? _ModifiedDate;
        public DateTime? ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }


    /// <summary>
    /// Ties a username and dashboard identifier to a Page string and an IsActive flag. Unlike
    /// vw_PermissionInBoard it has no RN or GroupID, so those two members cannot be used to match
    /// rows between the classes.
    /// </summary>
    public class vw_UserInBoard
    {
        private string _Username;
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        private string _DashBoardID;
        public string DashBoardID
        {
            get { return _DashBoardID; }
            set { _DashBoardID = value; }
        }
        /// <summary>
        /// Page accepts any string, including null or empty, and nothing here checks it against
        /// DashBoardID.
        /// </summary>
        private string _Page;
        public string Page
        {
            get { return _Page; }
            set { _Page = value; }
        }
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
    }



}
