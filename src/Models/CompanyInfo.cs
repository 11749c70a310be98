/*
 * A plain data class for a company, location or cost-center row. Every field except CreatedDate
 * and IsActive is a string, so codes such as CompanyID, ParentID and DefaultLocID are matched as
 * text.
 */
using System;

namespace AssetMM.Models
{
    /// <summary>
    /// A company or location; assets point to it by CompanyID, and cost centers by ParentID.
    /// </summary>
    public class CompanyInfo
    {
        public string CompanyID { get; set; }
        public string GroupCode { get; set; }
        public string ComCode { get; set; }
        public string BrnCode { get; set; }
        /// <summary>
        /// Cost-center lookups use this field, not CompanyID. In the tests, a row with CompanyID
        /// CC-ROW and ParentID CC1 gives an asset with CostCenter CC1 the name Finance.
        /// </summary>
        public string ParentID { get; set; }
        public string ShortCode { get; set; }
        public string TypeID { get; set; }
        /// <summary>
        /// This is the name the register list returns as CompanyName: location L1 with Name1 "Head
        /// office" is listed as "Head office".
        /// </summary>
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string TaxID { get; set; }
        public string AddrFull { get; set; }
        public string AddrNo { get; set; }
        public string AddrTanon { get; set; }
        public string AddrTumbon { get; set; }
        public string AddrAmphoe { get; set; }
        public string AddrProvince { get; set; }
        public string AddrPostCode { get; set; }
        public string AddrCountry { get; set; }
        public string Tel1 { get; set; }
        public string Tel2 { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string DefaultLocID { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool IsActive { get; set; }
    }
}
