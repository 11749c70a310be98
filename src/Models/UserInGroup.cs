/*
 * Plain data holder pairing a user name with a group identifier and an active flag; each property
 * stores and returns its own private field with no checks, so any value, including null strings,
 * is kept as given.
 */
using System.Web;

namespace AssetMM.Models
{
    public class UserInGroup
    {
        private int iD;
        private string userName;
        /// <summary>
        /// The group identifier is a string rather than an int like ID, so it may be null and is
        /// not compared numerically.
        /// </summary>
        private string userGroupID;
        private bool isActive;

        public int ID
        {
            get
            {
                return iD;
            }

            set
            {
                iD = value;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
            }
        }

        public string UserGroupID
        {
            get
            {
                return userGroupID;
            }

            set
            {
                userGroupID = value;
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
