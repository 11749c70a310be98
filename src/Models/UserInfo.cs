/*
 * A plain data class for a user row. Assets find their owner through Username: the tests post user
 * som and an asset with OwnerID som, then read the owner's name back.
 */
using System;

namespace AssetMM.Models
{
    /// <summary>
    /// A user, keyed by Username; FullName is made by the database from FirstName and LastName.
    /// </summary>
    public class UserInfo
    {
        public string Username { get; set; }
        public string EmpCode { get; set; }
        public string AuthenType { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// The tests post FirstName "Som" and LastName "Chai" and expect "Som Chai" in the list,
        /// joined with a single space.
        /// </summary>
        public string FullName { get; set; }
        public string NickName { get; set; }
        public string Gender { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string MaritalStatus { get; set; }
        public string CitizenId { get; set; }
        public string BookBankNumber { get; set; }
        public string AddrCountry { get; set; }
        public string AddrNo { get; set; }
        public string AddrMoo { get; set; }
        public string AddrTumbon { get; set; }
        public string AddrAmphoe { get; set; }
        public string AddrProvince { get; set; }
        public string AddrPostCode { get; set; }
        public string DepartmentID { get; set; }
        public string PositionID { get; set; }
        /// <summary>
        /// Nullable, like ResignDate, so a user without a start or resign date holds null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? JobStartDate { get; set; }
        public DateTime? ResignDate { get; set; }
        public bool IsActive { get; set; }
    }
}
