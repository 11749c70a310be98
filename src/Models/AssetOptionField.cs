/*
 * Carries one record as seven public auto-properties with no logic or validation, so any value a
 * caller sets is kept as given.
 */
using System;

namespace AssetMM.Models
{
    public class AssetOptionField
    {
        public int ID
        {
            get; set;
        }

        public String ItemID
        {
            get; set;
        }

        public String OPFID
        {
            get; set;
        }

        public int OPFSort
        {
            get; set;
        }

        public String OPFName
        {
            get; set;
        }

        public String OPFValue
        {
            get; set;
        }

        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        public Boolean IsActive
        {
            get; set;
        }

    }
}
