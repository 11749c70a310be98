/*
 * Option field record with auto-implemented properties, where OPFSort, IsShow and IsActive read 0,
 * false and false until set.
 */
namespace AssetMM.Models
{
    public class vw_OptionField
    {
        public int ID { get; set; }

        public string TableID { get; set; }

        public string OPFID { get; set; }

        public int OPFSort { get; set; }

        public string OPFName { get; set; }

        public bool IsShow { get; set; }

        public bool IsActive { get; set; }
    }
}
