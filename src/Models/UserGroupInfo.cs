/*
 * Describes one user group with its name, sort order, active flag and audit fields.
 */
namespace AssetMM.Models
{
    using System;
    
    public class UserGroupInfo
    {
        public string UserGroupID { get; set; }
        public string GroupName { get; set; }
        public int Sort { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Both audit dates are nullable and may hold null.
        /// </summary>
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
