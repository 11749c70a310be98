/*
 * Holds one document file's names, content and audit details as plain auto-properties with no
 * logic or validation; each value starts as null, or zero for FileID, until a caller sets it.
 */
using System;

namespace AssetMM.Models
{
    public class DocFileData
    {
        public int FileID { get; set; }
        public string DocKey { get; set; }
        public string FileName { get; set; }
        public string FileExt { get; set; }
        public string FullFileName { get; set; }
        public string OriginalFileName { get; set; }
        public string OriginalFileExt { get; set; }
        public string OriginalFullFileName { get; set; }
        /// <summary>
        /// Data and DataInBase64 are independent, so setting one neither fills nor updates the
        /// other.
        /// </summary>
        public byte[] Data { get; set; }
        public string DataInBase64 { get; set; }
        public string Remark { get; set; }
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public string ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
        public Nullable<bool> IsActive { get; set; }
    }
}
