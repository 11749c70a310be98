/*
 * Carries one credit term record as public auto-properties with no behavior; Day is stored as
 * given and nothing here applies it to dates.
 */
using System;

namespace AssetMM.Models
{
    public class CreditTerm
    {
        public Int32 ID
        {
            get;
            set;
        }

        public String TermID
        {
            get;
            set;
        }

        public String TermDesc
        {
            get;
            set;
        }

        public String CalType
        {
            get;
            set;
        }

        public String UseIn
        {
            get;
            set;
        }

        public String AccType
        {
            get;
            set;
        }

        /// <summary>
        /// Plain Int32 with no range check, so zero or negative values are accepted.
        /// </summary>
        public Int32 Day
        {
            get;
            set;
        }

        public String CreatedBy
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable, so an unset CreatedDate reads as DateTime.MinValue, while ModifiedDate
        /// stays null.
        /// </summary>
        public DateTime CreatedDate
        {
            get;
            set;
        }

        public String ModifiedBy
        {
            get;
            set;
        }

        public DateTime? ModifiedDate
        {
            get;
            set;
        }

        public Boolean IsActive
        {
            get;
            set;
        }

    }
}
