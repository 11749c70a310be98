/*
 * Pairs one username with one dashboard ID.
 */
namespace AssetMM.Models
{
    public class UserInBoard
    {
        public string Username { get; set; }
        public string DashBoardID { get; set; }
    }
}
