/*
 * Pairs a DashBoardID with a MenuID as plain strings, next to an int ID that starts at 0 and an
 * IsActive flag that starts as false. Nothing here checks that either ID exists or that a pair is
 * unique.
 */
using System.Web;

namespace AssetMM.Models
{
    public class DashBoardMenu
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _DashBoardID;
        public string DashBoardID
        {
            get { return _DashBoardID; }
            set { _DashBoardID = value; }
        }

        private string _MenuID;
        public string MenuID
        {
            get { return _MenuID; }
            set { _MenuID = value; }
        }

        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }


    }
}
