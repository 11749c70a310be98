/*
 * Holds one customer's data as a mutable object. Each public property reads and writes its own
 * private backing field, with no checks, no conversions and no links between properties.
 * Identifiers, codes, names, addresses, contact details, billing and cheque settings and audit
 * values are each kept as separate values, most of them strings that start as null. The value-type
 * members show which values can be absent. ID, CreditLimit, IsHold and IsActive are non-nullable
 * and start at 0, 0m and false. LimitOverDue, BillInShip, IsUseQO, IsSysData, CreatedDate and
 * ModifiedDate are nullable and start as null. Callers may set and read the properties in any
 * order, because nothing is computed from another member.
 */
using System;
using System.Web;

namespace AssetMM.Models
{
    public class CustomerInfo
    {
        /// <summary>
        /// ID is a non-nullable int, so a new object reports 0 until it is set, and a stored 0
        /// can't be told apart from an unset value.
        /// </summary>
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// CustomerID is a string kept apart from the int ID; neither is derived from or checked
        /// against the other, so the two can disagree.
        /// </summary>
        private string _CustomerID;
        public string CustomerID
        {
            get { return _CustomerID; }
            set { _CustomerID = value; }
        }

        /// <summary>
        /// Like every string member here, this starts as null, and the setter stores null, an empty
        /// string or a value of any length unchanged.
        /// </summary>
        private string _CustCode;
        public string CustCode
        {
            get { return _CustCode; }
            set { _CustCode = value; }
        }

        private string _TypeID;
        public string TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }

        /// <summary>
        /// ParentID is a plain string: nothing here resolves it to another CustomerInfo or stops it
        /// from equalling this object's own CustomerID.
        /// </summary>
        private string _ParentID;
        public string ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }

        private string _CompanyID;
        public string CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        private string _ShortCode;
        public string ShortCode
        {
            get { return _ShortCode; }
            set { _ShortCode = value; }
        }

        /// <summary>
        /// BrnCode and BrnDesc are set on their own, so the description is not looked up from the
        /// code and may not match it.
        /// </summary>
        private string _BrnCode;
        public string BrnCode
        {
            get { return _BrnCode; }
            set { _BrnCode = value; }
        }

        private string _BrnDesc;
        public string BrnDesc
        {
            get { return _BrnDesc; }
            set { _BrnDesc = value; }
        }

        private string _RefID;
        public string RefID
        {
            get { return _RefID; }
            set { _RefID = value; }
        }

        /// <summary>
        /// TitleTh, NameTh1 and NameTh2 are stored apart from FullNameTh, and setting them does not
        /// rebuild it; for example, changing NameTh2 leaves FullNameTh holding its old text.
        /// </summary>
        private string _TitleTh;
        public string TitleTh
        {
            get { return _TitleTh; }
            set { _TitleTh = value; }
        }

        private string _NameTh1;
        public string NameTh1
        {
            get { return _NameTh1; }
            set { _NameTh1 = value; }
        }

        private string _NameTh2;
        public string NameTh2
        {
            get { return _NameTh2; }
            set { _NameTh2 = value; }
        }

        /// <summary>
        /// FullNameTh keeps whatever value it was last given, whether or not it matches the title
        /// and name parts above.
        /// </summary>
        private string _FullNameTh;
        public string FullNameTh
        {
            get { return _FullNameTh; }
            set { _FullNameTh = value; }
        }

        /// <summary>
        /// The TitleEn, NameEn1 and NameEn2 group has the same layout as the TitleTh group, and it
        /// is just as independent of FullNameEn.
        /// </summary>
        private string _TitleEn;
        public string TitleEn
        {
            get { return _TitleEn; }
            set { _TitleEn = value; }
        }

        private string _NameEn1;
        public string NameEn1
        {
            get { return _NameEn1; }
            set { _NameEn1 = value; }
        }

        private string _NameEn2;
        public string NameEn2
        {
            get { return _NameEn2; }
            set { _NameEn2 = value; }
        }

        private string _FullNameEn;
        public string FullNameEn
        {
            get { return _FullNameEn; }
            set { _FullNameEn = value; }
        }

        private string _PersonTypeID;
        public string PersonTypeID
        {
            get { return _PersonTypeID; }
            set { _PersonTypeID = value; }
        }

        private string _GroupID;
        public string GroupID
        {
            get { return _GroupID; }
            set { _GroupID = value; }
        }

        private string _SubGroupID;
        public string SubGroupID
        {
            get { return _SubGroupID; }
            set { _SubGroupID = value; }
        }

        private string _ProductGroupID;
        public string ProductGroupID
        {
            get { return _ProductGroupID; }
            set { _ProductGroupID = value; }
        }

        /// <summary>
        /// TaxID is kept as a string, so leading zeros, spaces and any separators stay exactly as
        /// they were given.
        /// </summary>
        private string _TaxID;
        public string TaxID
        {
            get { return _TaxID; }
            set { _TaxID = value; }
        }

        private string _VatTypeID;
        public string VatTypeID
        {
            get { return _VatTypeID; }
            set { _VatTypeID = value; }
        }

        private string _PaymentTermID;
        public string PaymentTermID
        {
            get { return _PaymentTermID; }
            set { _PaymentTermID = value; }
        }

        /// <summary>
        /// InteralTermID is separate from PaymentTermID; the two are never compared, and neither
        /// takes a default from the other.
        /// </summary>
        private string _InteralTermID;
        public string InteralTermID
        {
            get { return _InteralTermID; }
            set { _InteralTermID = value; }
        }

        private string _PaymentGrade;
        public string PaymentGrade
        {
            get { return _PaymentGrade; }
            set { _PaymentGrade = value; }
        }

        /// <summary>
        /// CreditLimit is a non-nullable decimal, so a new object holds 0m, and any value is
        /// accepted; for example, setting -5000 stores -5000 with no error.
        /// </summary>
        private decimal _CreditLimit;
        public decimal CreditLimit
        {
            get { return _CreditLimit; }
            set { _CreditLimit = value; }
        }

        private string _ContactPerson;
        public string ContactPerson
        {
            get { return _ContactPerson; }
            set { _ContactPerson = value; }
        }

        /// <summary>
        /// AddrFull does not depend on the address part fields below; for example, changing
        /// AddrProvince leaves AddrFull as it was.
        /// </summary>
        private string _AddrFull;
        public string AddrFull
        {
            get { return _AddrFull; }
            set { _AddrFull = value; }
        }

        private string _AddrNo;
        public string AddrNo
        {
            get { return _AddrNo; }
            set { _AddrNo = value; }
        }

        private string _AddrMoo;
        public string AddrMoo
        {
            get { return _AddrMoo; }
            set { _AddrMoo = value; }
        }

        private string _AddrTumbon;
        public string AddrTumbon
        {
            get { return _AddrTumbon; }
            set { _AddrTumbon = value; }
        }

        private string _AddrAmphoe;
        public string AddrAmphoe
        {
            get { return _AddrAmphoe; }
            set { _AddrAmphoe = value; }
        }

        private string _AddrProvince;
        public string AddrProvince
        {
            get { return _AddrProvince; }
            set { _AddrProvince = value; }
        }

        private string _AddrPostCode;
        public string AddrPostCode
        {
            get { return _AddrPostCode; }
            set { _AddrPostCode = value; }
        }

        private string _AddrCountry;
        public string AddrCountry
        {
            get { return _AddrCountry; }
            set { _AddrCountry = value; }
        }

        /// <summary>
        /// The billing fields (BillAddr1 to BillContact) are plain strings set one by one, with no
        /// link to AddrFull or to the address parts.
        /// </summary>
        private string _BillAddr1;
        public string BillAddr1
        {
            get { return _BillAddr1; }
            set { _BillAddr1 = value; }
        }

        private string _BillAddr2;
        public string BillAddr2
        {
            get { return _BillAddr2; }
            set { _BillAddr2 = value; }
        }

        private string _BillTime;
        public string BillTime
        {
            get { return _BillTime; }
            set { _BillTime = value; }
        }

        private string _BillMemo;
        public string BillMemo
        {
            get { return _BillMemo; }
            set { _BillMemo = value; }
        }

        private string _BIllPrintRemark;
        public string BIllPrintRemark
        {
            get { return _BIllPrintRemark; }
            set { _BIllPrintRemark = value; }
        }

        private string _BillContact;
        public string BillContact
        {
            get { return _BillContact; }
            set { _BillContact = value; }
        }

        /// <summary>
        /// BillInShip is a nullable bool with three distinct states (null, true and false). A
        /// reader must handle null; GetValueOrDefault() turns null into false.
        /// </summary>
        private bool? _BillInShip;
        public bool? BillInShip
        {
            get { return _BillInShip; }
            set { _BillInShip = value; }
        }

        private string _SOMemo;
        public string SOMemo
        {
            get { return _SOMemo; }
            set { _SOMemo = value; }
        }

        /// <summary>
        /// The cheque fields have the same layout as the billing fields, but they are stored
        /// separately, so nothing copies values between the two groups.
        /// </summary>
        private string _ChqAddr1;
        public string ChqAddr1
        {
            get { return _ChqAddr1; }
            set { _ChqAddr1 = value; }
        }

        private string _ChqAddr2;
        public string ChqAddr2
        {
            get { return _ChqAddr2; }
            set { _ChqAddr2 = value; }
        }

        private string _ChqTime;
        public string ChqTime
        {
            get { return _ChqTime; }
            set { _ChqTime = value; }
        }

        private string _ChqPrintRemark;
        public string ChqPrintRemark
        {
            get { return _ChqPrintRemark; }
            set { _ChqPrintRemark = value; }
        }

        private string _ChqContact;
        public string ChqContact
        {
            get { return _ChqContact; }
            set { _ChqContact = value; }
        }

        private string _ChqMemo;
        public string ChqMemo
        {
            get { return _ChqMemo; }
            set { _ChqMemo = value; }
        }

        /// <summary>
        /// ShipPrintRemark, InvPrintRemark and InvSignPrintRemark are free strings. Like
        /// BIllPrintRemark and ChqPrintRemark, nothing trims their content or limits their length.
        /// </summary>
        private string _ShipPrintRemark;
        public string ShipPrintRemark
        {
            get { return _ShipPrintRemark; }
            set { _ShipPrintRemark = value; }
        }

        private string _InvPrintRemark;
        public string InvPrintRemark
        {
            get { return _InvPrintRemark; }
            set { _InvPrintRemark = value; }
        }

        private string _InvSignPrintRemark;
        public string InvSignPrintRemark
        {
            get { return _InvSignPrintRemark; }
            set { _InvSignPrintRemark = value; }
        }

        private string _PaymentMethod;
        public string PaymentMethod
        {
            get { return _PaymentMethod; }
            set { _PaymentMethod = value; }
        }

        /// <summary>
        /// LimitOverDue is a nullable int, so null (no value set) stays distinct from 0, and any
        /// int, including a negative one, is stored as given.
        /// </summary>
        private int? _LimitOverDue;
        public int? LimitOverDue
        {
            get { return _LimitOverDue; }
            set { _LimitOverDue = value; }
        }

        /// <summary>
        /// IsUseQO starts as null rather than false, so IsUseQO == true is false both for null and
        /// for false.
        /// </summary>
        private bool? _IsUseQO;
        public bool? IsUseQO
        {
            get { return _IsUseQO; }
            set { _IsUseQO = value; }
        }

        /// <summary>
        /// The phone, mobile, email and fax fields are stored as raw strings, with no format check,
        /// so any text is accepted.
        /// </summary>
        private string _Tel1;
        public string Tel1
        {
            get { return _Tel1; }
            set { _Tel1 = value; }
        }

        private string _Tel2;
        public string Tel2
        {
            get { return _Tel2; }
            set { _Tel2 = value; }
        }

        private string _Mobile;
        public string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }

        private string _Email;
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        private string _Fax;
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        /// <summary>
        /// SalePersonID, AreaID and BankCode are string keys that are held only; nothing in this
        /// class checks that they exist anywhere.
        /// </summary>
        private string _SalePersonID;
        public string SalePersonID
        {
            get { return _SalePersonID; }
            set { _SalePersonID = value; }
        }

        private string _AreaID;
        public string AreaID
        {
            get { return _AreaID; }
            set { _AreaID = value; }
        }

        private string _BankCode;
        public string BankCode
        {
            get { return _BankCode; }
            set { _BankCode = value; }
        }

        private string _BookIBankD;
        public string BookIBankD
        {
            get { return _BookIBankD; }
            set { _BookIBankD = value; }
        }

        private string _Currency;
        public string Currency
        {
            get { return _Currency; }
            set { _Currency = value; }
        }

        /// <summary>
        /// The audit fields are not filled in automatically: CreatedBy and ModifiedBy stay null,
        /// and both dates stay null, until a caller sets them.
        /// </summary>
        private string _CreatedBy;
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        /// <summary>
        /// CreatedDate keeps the DateTime exactly as given, including its Kind, with no conversion
        /// to local or UTC time.
        /// </summary>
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

        /// <summary>
        /// ModifiedDate is not checked against CreatedDate, so a modified date earlier than the
        /// created date is stored as given.
        /// </summary>
        private DateTime? _ModifiedDate;
        public DateTime? ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        /// <summary>
        /// Status is a free string, not an enum, so any value (including null) can be stored, and
        /// comparisons against it are case-sensitive unless the caller chooses otherwise.
        /// </summary>
        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// IsSysData is nullable, unlike IsHold and IsActive below, so readers must decide how to
        /// treat null.
        /// </summary>
        private bool? _IsSysData;
        public bool? IsSysData
        {
            get { return _IsSysData; }
            set { _IsSysData = value; }
        }

        /// <summary>
        /// IsHold is a non-nullable bool, so a new object starts with IsHold set to false.
        /// </summary>
        private bool _IsHold;
        public bool IsHold
        {
            get { return _IsHold; }
            set { _IsHold = value; }
        }

        /// <summary>
        /// IsActive is non-nullable here, unlike DocFile.IsActive, which is bool?, so a new
        /// CustomerInfo starts with IsActive false and never reports null.
        /// </summary>
        private bool _IsActive;
        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }


    }
}
