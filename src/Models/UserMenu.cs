/*
 * Plain description of one menu entry: string identifiers, two sort numbers, text fields, a URL,
 * five Need flags and an active flag. Every property passes straight through to its private field,
 * so nothing is validated, trimmed or defaulted beyond the language defaults: strings start null,
 * ints start 0 and bools start false.
 */
using System.Web;

namespace AssetMM.Models
{
    public class UserMenu
    {
        /// <summary>
        /// MenuID, TypeID, ParentID, GroupID and SubGroupID are all strings, so sorting by them is
        /// textual; for example "10" sorts before "9".
        /// </summary>
        private string menuID;
        private string typeID;
        private string menuCode;
        /// <summary>
        /// ParentID is a free string; no check here ties it to any other instance's MenuID, and it
        /// may be null.
        /// </summary>
        private string parentID;
        private string groupID;
        /// <summary>
        /// Numeric, unlike the ID strings, so ascending order puts 2 before 10; an unset value is 0
        /// and sorts ahead of every positive value.
        /// </summary>
        private int groupSort;
        private string subGroupID;
        /// <summary>
        /// The same default of 0 as GroupSort applies when this is never assigned.
        /// </summary>
        private int subGroupSort;
        /// <summary>
        /// Name, Desc1 and Desc2 are three separate free-text strings, with no length limit or
        /// emptiness check enforced here.
        /// </summary>
        private string name;
        private string desc1;
        private string desc2;
        /// <summary>
        /// Stored exactly as assigned; null, relative and absolute forms are not told apart here.
        /// </summary>
        private string url;
        /// <summary>
        /// Each of the five Need flags is independent: setting one never changes another, and all
        /// read false until assigned.
        /// </summary>
        private bool needOpenPermission;
        private bool needCreatePermission;
        private bool needEditPermission;
        private bool needDeletePermission;
        private bool needPrintPermission;
        /// <summary>
        /// Independent of the Need flags, so an inactive entry can still carry any of them set to
        /// true.
        /// </summary>
        private bool isActive;

        public string MenuID
        {
            get
            {
                return menuID;
            }

            set
            {
                menuID = value;
            }
        }

        public string TypeID
        {
            get
            {
                return typeID;
            }

            set
            {
                typeID = value;
            }
        }

        public string MenuCode
        {
            get
            {
                return menuCode;
            }

            set
            {
                menuCode = value;
            }
        }

        public string ParentID
        {
            get
            {
                return parentID;
            }

            set
            {
                parentID = value;
            }
        }

        public string GroupID
        {
            get
            {
                return groupID;
            }

            set
            {
                groupID = value;
            }
        }

        public int GroupSort
        {
            get
            {
                return groupSort;
            }

            set
            {
                groupSort = value;
            }
        }

        public string SubGroupID
        {
            get
            {
                return subGroupID;
            }

            set
            {
                subGroupID = value;
            }
        }

        public int SubGroupSort
        {
            get
            {
                return subGroupSort;
            }

            set
            {
                subGroupSort = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public string Desc1
        {
            get
            {
                return desc1;
            }

            set
            {
                desc1 = value;
            }
        }

        public string Desc2
        {
            get
            {
                return desc2;
            }

            set
            {
                desc2 = value;
            }
        }

        public string Url
        {
            get
            {
                return url;
            }

            set
            {
                url = value;
            }
        }

        public bool NeedOpenPermission
        {
            get
            {
                return needOpenPermission;
            }

            set
            {
                needOpenPermission = value;
            }
        }

        public bool NeedCreatePermission
        {
            get
            {
                return needCreatePermission;
            }

            set
            {
                needCreatePermission = value;
            }
        }

        public bool NeedEditPermission
        {
            get
            {
                return needEditPermission;
            }

            set
            {
                needEditPermission = value;
            }
        }

        public bool NeedDeletePermission
        {
            get
            {
                return needDeletePermission;
            }

            set
            {
                needDeletePermission = value;
            }
        }

        public bool NeedPrintPermission
        {
            get
            {
                return needPrintPermission;
            }

            set
            {
                needPrintPermission = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return isActive;
            }

            set
            {
                isActive = value;
            }
        }
    }
}
