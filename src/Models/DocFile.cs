/*
 * Holds one document-file record as mutable properties, each backed by its own private field with
 * no checks. Several identifiers sit side by side: ID is a non-nullable int, DocLineNum and FileID
 * are nullable ints, and DocKey, DocID, KeyRefID, RefTableSource and TaskID are strings. Type and
 * category codes are stored next to their name strings, and a validity range is held as two
 * nullable dates. Unlike CustomerInfo, DashBoard and DashBoardMenu, this class has a nullable
 * IsActive, so a new DocFile reports null rather than false.
 */
using System;
using System.Web;

namespace AssetMM.Models
{
    public class DocFile
    {
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _DocKey;
        public string DocKey
        {
            get { return _DocKey; }
            set { _DocKey = value; }
        }

        private string _DocID;
        public string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }

        private int? _DocLineNum;
        public int? DocLineNum
        {
            get { return _DocLineNum; }
            set { _DocLineNum = value; }
        }

        private string _CompanyID;
        public string CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        private string _KeyRefID;
        public string KeyRefID
        {
            get { return _KeyRefID; }
            set { _KeyRefID = value; }
        }

        private string _RefTableSource;
        public string RefTableSource
        {
            get { return _RefTableSource; }
            set { _RefTableSource = value; }
        }

        private string _TaskID;
        public string TaskID
        {
            get { return _TaskID; }
            set { _TaskID = value; }
        }

        private string _DocType;
        public string DocType
        {
            get { return _DocType; }
            set { _DocType = value; }
        }

        /// <summary>
        /// FileTypeName is set separately from FileTypeID and is not looked up from it, so the two
        /// can disagree. FileCate and FileCateName work the same way.
        /// </summary>
        private string _FileTypeID;
        public string FileTypeID
        {
            get { return _FileTypeID; }
            set { _FileTypeID = value; }
        }

        private string _FileTypeName;
        public string FileTypeName
        {
            get { return _FileTypeName; }
            set { _FileTypeName = value; }
        }

        /// <summary>
        /// FileID is an int? that is independent of the int ID above; a new object has ID 0 and
        /// FileID null.
        /// </summary>
        private int? _FileID;
        public int? FileID
        {
            get { return _FileID; }
            set { _FileID = value; }
        }

        private string _FileCate;
        public string FileCate
        {
            get { return _FileCate; }
            set { _FileCate = value; }
        }

        private string _FileCateName;
        public string FileCateName
        {
            get { return _FileCateName; }
            set { _FileCateName = value; }
        }

        /// <summary>
        /// Either bound of the range may be null, and nothing checks that DocValidFr is on or
        /// before DocValidTo, so a reversed range is stored as given.
        /// </summary>
        private DateTime? _DocValidFr;
        public DateTime? DocValidFr
        {
            get { return _DocValidFr; }
            set { _DocValidFr = value; }
        }

        private DateTime? _DocValidTo;
        public DateTime? DocValidTo
        {
            get { return _DocValidTo; }
            set { _DocValidTo = value; }
        }

        private string _DocDesc;
        public string DocDesc
        {
            get { return _DocDesc; }
            set { _DocDesc = value; }
        }

        private string _Remark;
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        private string _CreatedBy;
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        private DateTime? _CreatedDate;
        public DateTime? CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        private string _ModifiedBy;
        public string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        private DateTime? _ModifiedDate;
        public DateTime? ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        /// <summary>
        /// IsActive is a nullable bool, so it can be null, true or false. A reader that tests
        /// IsActive == true treats null the same as false.
        /// </summary>
        private bool? _IsActive;
        public bool? IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }


    }
}
