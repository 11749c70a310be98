/*
 * Carries one address record as public auto-properties with no logic, validation or links between
 * them, so AddrFull and the separate address parts are never derived from each other here and may
 * disagree.
 */
using System;

namespace AssetMM.Models
{
    public class CompanyAddrInfo
    {
        /// <summary>
        /// Defaults to 0 when unset, while the String fields default to null.
        /// </summary>
        public Int32 ID
        {
            get;
            set;
        }

        public String AddrKey
        {
            get;
            set;
        }

        public String CompanyID
        {
            get;
            set;
        }

        public String AddrType
        {
            get;
            set;
        }

        public String ShortCode
        {
            get;
            set;
        }

        /// <summary>
        /// The numbered pairs such as NameTh1 and NameTh2 are independent values; nothing here
        /// fills one from the other.
        /// </summary>
        public String NameTh1
        {
            get;
            set;
        }

        public String NameTh2
        {
            get;
            set;
        }

        public String NameEn1
        {
            get;
            set;
        }

        public String NameEn2
        {
            get;
            set;
        }

        public String ContactPerson1
        {
            get;
            set;
        }

        public String ContactPerson2
        {
            get;
            set;
        }

        public String AddrFull
        {
            get;
            set;
        }

        public String AddrNo
        {
            get;
            set;
        }

        public String AddrMoo
        {
            get;
            set;
        }

        public String AddrTumbon
        {
            get;
            set;
        }

        public String AddrAmphoe
        {
            get;
            set;
        }

        public String AddrProvince
        {
            get;
            set;
        }

        public String AddrPostCode
        {
            get;
            set;
        }

        public String AddrCountry
        {
            get;
            set;
        }

        /// <summary>
        /// Tel1, Tel2, Mobile, Email and Fax are stored as plain strings with no format check, so
        /// any text is accepted.
        /// </summary>
        public String Tel1
        {
            get;
            set;
        }

        public String Tel2
        {
            get;
            set;
        }

        public String Mobile
        {
            get;
            set;
        }

        public String Email
        {
            get;
            set;
        }

        public String Fax
        {
            get;
            set;
        }

        public String AreaID
        {
            get;
            set;
        }

        /// <summary>
        /// Remark1 to Remark4 are separate free strings with no ordering or length rule enforced
        /// here.
        /// </summary>
        public String Remark1
        {
            get;
            set;
        }

        public String Remark2
        {
            get;
            set;
        }

        public String Remark3
        {
            get;
            set;
        }

        public String Remark4
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset Sort stays null rather than 0.
        /// </summary>
        public Int32? Sort
        {
            get;
            set;
        }

        public String Status
        {
            get;
            set;
        }

        /// <summary>
        /// Audit fields are not filled automatically; CreatedDate and ModifiedDate stay null unless
        /// a caller sets them.
        /// </summary>
        public String CreatedBy
        {
            get;
            set;
        }

        public DateTime? CreatedDate
        {
            get;
            set;
        }

        public String ModifiedBy
        {
            get;
            set;
        }

        public DateTime? ModifiedDate
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable three-state flag: true, false or null, unlike IsActive, which is a plain
        /// Boolean defaulting to false.
        /// </summary>
        public Boolean? IsSysData
        {
            get;
            set;
        }

        public Boolean IsActive
        {
            get;
            set;
        }

    }
}
