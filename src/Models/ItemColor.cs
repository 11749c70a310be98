/*
 * Holds an integer ID, a color string, a name and an active flag as pass-through properties; a new
 * instance has ID 0, null strings and IsActive false.
 */
namespace AssetMM.Models
{
    public class ItemColor
    {
        private int _ID;
        private string _Color;
        private string _Name;
        private bool _IsActive;

        public int ID
        {
            get => _ID;
            set => _ID = value;
        }

        public string Color
        {
            get => _Color;
            set => _Color = value;
        }

        public string Name
        {
            get => _Name;
            set => _Name = value;
        }

        public bool IsActive
        {
            get => _IsActive;
            set => _IsActive = value;
        }
    }
}
