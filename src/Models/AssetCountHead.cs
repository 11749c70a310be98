using System;

namespace AssetMM.Models
{
    /// <summary>
    /// Head of one stock-count project; its lines in AssetCountLine carry the same CountID.
    /// </summary>
    public class AssetCountHead
    {
        public string CountID { get; set; }
        public DateTime CountDate { get; set; }
        public string CountDesc { get; set; }
        public string CompanyID { get; set; }
        public string Status { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
