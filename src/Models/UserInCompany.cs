/*
 * Links a user name to a company, with its own ID and an active flag.
 */
namespace AssetMM.Models
{
    public class UserInCompany
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string CompanyID { get; set; }
        /// <summary>
        /// A string, unlike the bool IsActive.
        /// </summary>
        public string IsDefualt { get; set; }
        public bool IsActive { get; set; }
    }
}
