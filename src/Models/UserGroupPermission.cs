/*
 * Holds one user group's flags for a single menu: whether it may open, create, edit, delete and
 * print.
 */
namespace AssetMM.Models
{
    public class UserGroupPermission
    {
        public string UserGroupID { get; set; }
        public string MenuID { get; set; }
        public bool IsOpen { get; set; }
        public bool IsCreate { get; set; }
        public bool IsEdit { get; set; }
        public bool IsDelete { get; set; }
        public bool IsPrint { get; set; }
    }
}
