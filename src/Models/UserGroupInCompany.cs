/*
 * Links a user group to a company, with its own ID and an active flag.
 */
namespace AssetMM.Models
{
    public class UserGroupInCompany
    {
        public int ID { get; set; }
        public string UserGroupID { get; set; }
        public string CompanyID { get; set; }
        public bool IsActive { get; set; }
    }
}
