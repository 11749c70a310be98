/*
 * Pairs one user group ID with one dashboard ID.
 */
namespace AssetMM.Models
{
    public class UserGroupInBoard
    {
        public string UserGroupID { get; set; }
        public string DashBoardID { get; set; }
    }
}
