/*
 * Holds one token ID tied to a company ID and a base URL, with an active flag.
 */
namespace AssetMM.Models
{
    public class TokenUrl
    {
        public int ID { get; set; }
        public string TokenID { get; set; }
        public string CompanyID { get; set; }
        public string BaseUrl { get; set; }
        public bool IsActive { get; set; }
    }
}
