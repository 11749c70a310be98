/*
 * Describes one dashboard entry as four independent read-write properties over private fields.
 * DashBoardID, Name and Page are strings that start as null, IsActive starts as false, and no
 * value is checked.
 */
using System.Web;

namespace AssetMM.Models
{
    public class DashBoard
    {
        private string _DashBoardID;
        public string DashBoardID
        {
            get { return _DashBoardID; }
            set { _DashBoardID = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Page;
        public string Page
        {
            get { return _Page; }
            set { _Page = value; }
        }

        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }


    }
}
