/*
 * Carries one settings record as public auto-properties with two string slots and two number
 * slots, none validated or derived from the others.
 */
using System;

namespace AssetMM.Models
{
    public class Config
    {
        public String ConfigID
        {
            get; set;
        }

        public String ConfigName
        {
            get; set;
        }

        public String ValueString1
        {
            get; set;
        }

        public String ValueString2
        {
            get; set;
        }

        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        public Decimal ValueNumber1
        {
            get; set;
        }

        public Decimal ValueNumber2
        {
            get; set;
        }

        public Boolean? IsActive
        {
            get; set;
        }

    }
}
