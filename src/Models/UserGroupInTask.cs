/*
 * Links a user group to a task type, with its own ID and an active flag.
 */
namespace AssetMM.Models
{
    public class UserGroupInTask
    {
        public int ID { get; set; }
        public string UserGroupID { get; set; }
        public string TaskTypeID { get; set; }
        public bool IsActive { get; set; }
    }
}
