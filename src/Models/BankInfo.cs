/*
 * Carries bank data as six public auto-properties with no validation or behavior.
 */
using System;

namespace AssetMM.Models
{
    public class BankInfo
    {
        public String BankCode
        {
            get; set;
        }

        public String SwiftCode
        {
            get; set;
        }

        public String Name_TH
        {
            get; set;
        }

        public String Name_EN
        {
            get; set;
        }

        /// <summary>
        /// Nullable, so it stays null unless set, which differs from 0.
        /// </summary>
        public Int32? Sort
        {
            get; set;
        }

        public Boolean IsActive
        {
            get; set;
        }

    }
}
