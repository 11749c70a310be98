/*
 * Plain record of five flags for one user name and menu identifier pair, each exposed through a
 * property that stores and returns its field with no checks.
 */
using System.Web;

namespace AssetMM.Models
{
    public class UserPermission
    {
        /// <summary>
        /// Username and MenuID may be null and are not validated; two instances holding the same
        /// pair are neither merged nor detected as duplicates by this class.
        /// </summary>
        private string username;
        private string menuID;
        /// <summary>
        /// All five flags default to false, so an instance created without assignments reads false
        /// for each; every flag is set independently of the others.
        /// </summary>
        private bool isOpen;
        private bool isCreate;
        private bool isEdit;
        private bool isDelete;
        private bool isPrint;

        public string Username
        {
            get
            {
                return username;
            }

            set
            {
                username = value;
            }
        }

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

        public bool IsOpen
        {
            get
            {
                return isOpen;
            }

            set
            {
                isOpen = value;
            }
        }

        public bool IsCreate
        {
            get
            {
                return isCreate;
            }

            set
            {
                isCreate = value;
            }
        }

        public bool IsEdit
        {
            get
            {
                return isEdit;
            }

            set
            {
                isEdit = value;
            }
        }

        public bool IsDelete
        {
            get
            {
                return isDelete;
            }

            set
            {
                isDelete = value;
            }
        }

        public bool IsPrint
        {
            get
            {
                return isPrint;
            }

            set
            {
                isPrint = value;
            }
        }
    }
}
