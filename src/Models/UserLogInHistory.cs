/*
 * Plain record of one log-in entry: a user name, an optional time, an address string and a
 * computer name, each behind a property that stores and returns its field unchanged with no
 * validation.
 */
using System;
using System.Web;

namespace AssetMM.Models
{
    public class UserLogInHistory
    {
        private int iD;
        private string username;
        /// <summary>
        /// Nullable, so a new instance has no time until one is set; readers must check HasValue
        /// before using Value, which throws when it is empty.
        /// </summary>
        private DateTime? logInDate;
        private string iP;
        private string computerName;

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

        public DateTime? LogInDate
        {
            get
            {
                return logInDate;
            }

            set
            {
                logInDate = value;
            }
        }

        public string IP
        {
            get
            {
                return iP;
            }

            set
            {
                iP = value;
            }
        }

        public string ComputerName
        {
            get
            {
                return computerName;
            }

            set
            {
                computerName = value;
            }
        }
    }
}
