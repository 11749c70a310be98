/*
 * Pairs two unit IDs with their values, plus a remark and an active flag.
 */
namespace AssetMM.Models
{
    public class UnitConvert
    {
        public int ID { get; set; }
        public string UnitID1 { get; set; }
        /// <summary>
        /// Stored as text, so arithmetic needs parsing first.
        /// </summary>
        public string UnitValue1 { get; set; }
        public string UnitID2 { get; set; }
        public string UnitValue2 { get; set; }
        public string Remark { get; set; }
        public bool IsActive { get; set; }
    }
}
