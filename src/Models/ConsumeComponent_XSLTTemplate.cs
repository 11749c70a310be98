/*
 * Defines two mutable record classes in which every public property is a get/set pair over its own
 * private field, with no other logic. A value written through a setter comes back unchanged from
 * the matching getter, and no member touches another member's field, so properties may be set in
 * any order and a partly filled object is still a valid instance. No state is shared between
 * instances. Neither class validates, trims, converts, compares or copies values, and neither
 * overrides equality, so two objects with identical fields are still different references. Any
 * rule about required fields, formats or consistency belongs to the code that fills and reads
 * them.
 */
namespace AssetMM.Models {
    using System;
    
    
    /// <summary>
    /// Represents one document file entry, carrying document identifiers, file naming, type and
    /// category pairs, a validity period, the file content in two forms, and audit fields. Every
    /// string, array and nullable member starts as null and the two int members start at 0, so a
    /// caller cannot tell an unassigned ID or line number from a stored 0.
    /// </summary>
    public class vw_DocFileDataWithDocKey {
        /// <summary>
        /// Backs ID. As a plain int it reads 0 on a new instance rather than signalling that no
        /// value was set.
        /// </summary>
        private int id;
        
        private string docKey;
        
        private string docID;
        
        /// <summary>
        /// Backs DocLineNum. Like id it defaults to 0, and no range is enforced, so negative
        /// numbers are stored as given.
        /// </summary>
        private int docLineNum;
        
        private string companyID;
        
        private string keyRefID;
        
        private string refTableSource;
        
        private string taskID;
        
        private string docType;
        
        /// <summary>
        /// fileName, fileExt and fullFileName are three separate fields. No setter builds the full
        /// name from the other two or splits it back, so changing FileExt alone, for example,
        /// leaves FullFileName holding the old extension.
        /// </summary>
        private string fileName;
        
        private string fileExt;
        
        private string fullFileName;
        
        /// <summary>
        /// The original-name trio is likewise stored field by field, independently of each other
        /// and of the current file name fields, so renaming through FileName does not touch these.
        /// </summary>
        private string originalFileName;
        
        private string originalFileExt;
        
        private string originalFullFileName;
        
        /// <summary>
        /// fileTypeID and fileTypeName form an ID and name pair that the class does not keep in
        /// step, and the same holds for fileCate and fileCateName.
        /// </summary>
        private string fileTypeID;
        
        private string fileTypeName;
        
        /// <summary>
        /// Backs FileID, an int that defaults to 0 and is separate from the string ID fields above.
        /// No member here links it to id or docID.
        /// </summary>
        private int fileID;
        
        private string fileCate;
        
        private string fileCateName;
        
        private string remark;
        
        /// <summary>
        /// Nullable, so null marks an absent bound. The class does not compare docValidFr with
        /// docValidTo or reject a range whose start falls after its end.
        /// </summary>
        private System.Nullable<System.DateTime> docValidFr;
        
        private System.Nullable<System.DateTime> docValidTo;
        
        private string docDesc;
        
        /// <summary>
        /// Raw file bytes. The getter returns the stored array reference itself rather than a copy,
        /// so writing into the returned array changes this object's content, and two objects given
        /// the same array share it.
        /// </summary>
        private byte[] data;
        
        /// <summary>
        /// Text form of the content, held apart from data. No member here encodes or decodes
        /// Base64, so assigning Data leaves DataInBase64 unchanged, and the two can hold different
        /// content unless the caller sets both.
        /// </summary>
        private string dataInBase64;
        
        private string createdBy;
        
        /// <summary>
        /// Nullable here, so an unset creation date reads null. The item class further down uses a
        /// non-nullable DateTime for its creation date.
        /// </summary>
        private System.Nullable<System.DateTime> createdDate;
        
        private string modifiedBy;
        
        private System.Nullable<System.DateTime> modifiedDate;
        
        /// <summary>
        /// A nullable flag with three states: true, false, or null when never assigned. The item
        /// and location classes use a plain bool instead, where an unset flag reads false.
        /// </summary>
        private System.Nullable<bool> isActive;
        
        public int ID {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public string DocKey {
            get {
                return this.docKey;
            }
            set {
                this.docKey = value;
            }
        }
        
        public string DocID {
            get {
                return this.docID;
            }
            set {
                this.docID = value;
            }
        }
        
        public int DocLineNum {
            get {
                return this.docLineNum;
            }
            set {
                this.docLineNum = value;
            }
        }
        
        public string CompanyID {
            get {
                return this.companyID;
            }
            set {
                this.companyID = value;
            }
        }
        
        public string KeyRefID {
            get {
                return this.keyRefID;
            }
            set {
                this.keyRefID = value;
            }
        }
        
        public string RefTableSource {
            get {
                return this.refTableSource;
            }
            set {
                this.refTableSource = value;
            }
        }
        
        public string TaskID {
            get {
                return this.taskID;
            }
            set {
                this.taskID = value;
            }
        }
        
        public string DocType {
            get {
                return this.docType;
            }
            set {
                this.docType = value;
            }
        }
        
        public string FileName {
            get {
                return this.fileName;
            }
            set {
                this.fileName = value;
            }
        }
        
        public string FileExt {
            get {
                return this.fileExt;
            }
            set {
                this.fileExt = value;
            }
        }
        
        public string FullFileName {
            get {
                return this.fullFileName;
            }
            set {
                this.fullFileName = value;
            }
        }
        
        public string OriginalFileName {
            get {
                return this.originalFileName;
            }
            set {
                this.originalFileName = value;
            }
        }
        
        public string OriginalFileExt {
            get {
                return this.originalFileExt;
            }
            set {
                this.originalFileExt = value;
            }
        }
        
        public string OriginalFullFileName {
            get {
                return this.originalFullFileName;
            }
            set {
                this.originalFullFileName = value;
            }
        }
        
        public string FileTypeID {
            get {
                return this.fileTypeID;
            }
            set {
                this.fileTypeID = value;
            }
        }
        
        public string FileTypeName {
            get {
                return this.fileTypeName;
            }
            set {
                this.fileTypeName = value;
            }
        }
        
        public int FileID {
            get {
                return this.fileID;
            }
            set {
                this.fileID = value;
            }
        }
        
        public string FileCate {
            get {
                return this.fileCate;
            }
            set {
                this.fileCate = value;
            }
        }
        
        public string FileCateName {
            get {
                return this.fileCateName;
            }
            set {
                this.fileCateName = value;
            }
        }
        
        public string Remark {
            get {
                return this.remark;
            }
            set {
                this.remark = value;
            }
        }
        
        public System.Nullable<System.DateTime> DocValidFr {
            get {
                return this.docValidFr;
            }
            set {
                this.docValidFr = value;
            }
        }
        
        public System.Nullable<System.DateTime> DocValidTo {
            get {
                return this.docValidTo;
            }
            set {
                this.docValidTo = value;
            }
        }
        
        public string DocDesc {
            get {
                return this.docDesc;
            }
            set {
                this.docDesc = value;
            }
        }
        
        /// <summary>
        /// Both getter and setter pass the array reference straight through, so any length is
        /// accepted, including an empty array or null.
        /// </summary>
        public byte[] Data {
            get {
                return this.data;
            }
            set {
                this.data = value;
            }
        }
        
        public string DataInBase64 {
            get {
                return this.dataInBase64;
            }
            set {
                this.dataInBase64 = value;
            }
        }
        
        public string CreatedBy {
            get {
                return this.createdBy;
            }
            set {
                this.createdBy = value;
            }
        }
        
        public System.Nullable<System.DateTime> CreatedDate {
            get {
                return this.createdDate;
            }
            set {
                this.createdDate = value;
            }
        }
        
        public string ModifiedBy {
            get {
                return this.modifiedBy;
            }
            set {
                this.modifiedBy = value;
            }
        }
        
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDate;
            }
            set {
                this.modifiedDate = value;
            }
        }
        
        /// <summary>
        /// Readers have to handle null themselves, for example with GetValueOrDefault, which turns
        /// null into false, because no default is applied here.
        /// </summary>
        public System.Nullable<bool> IsActive {
            get {
                return this.isActive;
            }
            set {
                this.isActive = value;
            }
        }
    }
}

namespace AssetMM.Models {
    using System;
    
    
    /// <summary>
    /// Represents one item record: codes, names and descriptive attributes; type, category and
    /// three group levels as ID and name pairs; brand, serial number, packaging, price, units,
    /// commission rates, vendor, weight and dimension; tax type, stock flag, remarks, audit fields
    /// and status flags. Most numeric and flag members are non-nullable value types, so a new
    /// instance reads 0, false or DateTime.MinValue rather than null, while strings start as null.
    /// </summary>
    public class vw_ItemInfo {
        /// <summary>
        /// Backs ID, an int defaulting to 0 and stored separately from the string itemID and
        /// itemCode. Nothing here requires them to agree or to be unique.
        /// </summary>
        private int id;
        
        private string itemID;
        
        private string itemCode;
        
        private string companyID;
        
        private string glGroupID;
        
        private string refID;
        
        private string name1;
        
        private string name2;
        
        private string model;
        
        private string color;
        
        private string size;
        
        /// <summary>
        /// Stored on its own. The class does not build nameDisplay from name1, name2, model, color
        /// or size, so it keeps whatever the caller last assigned even after those change.
        /// </summary>
        private string nameDisplay;
        
        /// <summary>
        /// Each ID and name pair from here down to brandName is two free fields, so setting TypeID,
        /// for instance, does not look up or clear TypeName.
        /// </summary>
        private string typeID;
        
        private string typeName;
        
        private string cateID;
        
        private string cateName;
        
        private string group1ID;
        
        private string group1Name;
        
        private string group2ID;
        
        private string group2Name;
        
        private string group3ID;
        
        private string group3Name;
        
        private string brandID;
        
        private string brandName;
        
        private string serialNumber;
        
        /// <summary>
        /// isPackaging and packagingID are independent. The class neither clears packagingID when
        /// isPackaging is false nor requires it when true.
        /// </summary>
        private bool isPackaging;
        
        private string packagingID;
        
        /// <summary>
        /// A decimal defaulting to 0 with no sign or scale check, so a price of 0 cannot be told
        /// apart from an unset one.
        /// </summary>
        private decimal price;
        
        /// <summary>
        /// unitID and stkUnitID are kept as separate strings and volPerUOM is only stored, so no
        /// conversion between the two units is computed in this class.
        /// </summary>
        private string unitID;
        
        private string stkUnitID;
        
        private decimal volPerUOM;
        
        /// <summary>
        /// Unlike price and volPerUOM, the two commission rates are nullable, so a missing rate
        /// reads null and stays distinct from an explicit 0.
        /// </summary>
        private System.Nullable<decimal> commPerVolRate;
        
        private System.Nullable<decimal> commByAmtRate;
        
        private string vendorID;
        
        /// <summary>
        /// weight and dimension are single decimals defaulting to 0, with no unit recorded in this
        /// class.
        /// </summary>
        private decimal weight;
        
        private decimal dimension;
        
        private string vatTypeID;
        
        private string vatTypeName;
        
        /// <summary>
        /// Plain bool, so an item whose stock flag was never set reads false.
        /// </summary>
        private bool isKeepStock;
        
        private string remark1;
        
        private string remark2;
        
        private string createdBy;
        
        /// <summary>
        /// Non-nullable, so until assigned it holds DateTime.MinValue instead of null. modifiedDate
        /// below is nullable and reads null until a change date is stored.
        /// </summary>
        private System.DateTime createdDate;
        
        private string modifiedBy;
        
        private System.Nullable<System.DateTime> modifiedDate;
        
        /// <summary>
        /// isHold, status, isSysData and isActive are stored side by side and none is derived from
        /// another, so any combination can be represented, such as held and active at once.
        /// </summary>
        private bool isHold;
        
        private string status;
        
        private bool isSysData;
        
        private bool isActive;
        
        public int ID {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
        
        public string ItemID {
            get {
                return this.itemID;
            }
            set {
                this.itemID = value;
            }
        }
        
        public string ItemCode {
            get {
                return this.itemCode;
            }
            set {
                this.itemCode = value;
            }
        }
        
        public string CompanyID {
            get {
                return this.companyID;
            }
            set {
                this.companyID = value;
            }
        }
        
        public string GLGroupID {
            get {
                return this.glGroupID;
            }
            set {
                this.glGroupID = value;
            }
        }
        
        public string RefID {
            get {
                return this.refID;
            }
            set {
                this.refID = value;
            }
        }
        
        public string Name1 {
            get {
                return this.name1;
            }
            set {
                this.name1 = value;
            }
        }
        
        public string Name2 {
            get {
                return this.name2;
            }
            set {
                this.name2 = value;
            }
        }
        
        public string Model {
            get {
                return this.model;
            }
            set {
                this.model = value;
            }
        }
        
        public string Color {
            get {
                return this.color;
            }
            set {
                this.color = value;
            }
        }
        
        public string Size {
            get {
                return this.size;
            }
            set {
                this.size = value;
            }
        }
        
        public string NameDisplay {
            get {
                return this.nameDisplay;
            }
            set {
                this.nameDisplay = value;
            }
        }
        
        public string TypeID {
            get {
                return this.typeID;
            }
            set {
                this.typeID = value;
            }
        }
        
        public string TypeName {
            get {
                return this.typeName;
            }
            set {
                this.typeName = value;
            }
        }
        
        public string CateID {
            get {
                return this.cateID;
            }
            set {
                this.cateID = value;
            }
        }
        
        public string CateName {
            get {
                return this.cateName;
            }
            set {
                this.cateName = value;
            }
        }
        
        public string Group1ID {
            get {
                return this.group1ID;
            }
            set {
                this.group1ID = value;
            }
        }
        
        public string Group1Name {
            get {
                return this.group1Name;
            }
            set {
                this.group1Name = value;
            }
        }
        
        public string Group2ID {
            get {
                return this.group2ID;
            }
            set {
                this.group2ID = value;
            }
        }
        
        public string Group2Name {
            get {
                return this.group2Name;
            }
            set {
                this.group2Name = value;
            }
        }
        
        public string Group3ID {
            get {
                return this.group3ID;
            }
            set {
                this.group3ID = value;
            }
        }
        
        public string Group3Name {
            get {
                return this.group3Name;
            }
            set {
                this.group3Name = value;
            }
        }
        
        public string BrandID {
            get {
                return this.brandID;
            }
            set {
                this.brandID = value;
            }
        }
        
        public string BrandName {
            get {
                return this.brandName;
            }
            set {
                this.brandName = value;
            }
        }
        
        public string SerialNumber {
            get {
                return this.serialNumber;
            }
            set {
                this.serialNumber = value;
            }
        }
        
        public bool IsPackaging {
            get {
                return this.isPackaging;
            }
            set {
                this.isPackaging = value;
            }
        }
        
        public string PackagingID {
            get {
                return this.packagingID;
            }
            set {
                this.packagingID = value;
            }
        }
        
        /// <summary>
        /// The setter accepts any decimal, including negative values, and stores it exactly.
        /// </summary>
        public decimal Price {
            get {
                return this.price;
            }
            set {
                this.price = value;
            }
        }
        
        public string UnitID {
            get {
                return this.unitID;
            }
            set {
                this.unitID = value;
            }
        }
        
        public string StkUnitID {
            get {
                return this.stkUnitID;
            }
            set {
                this.stkUnitID = value;
            }
        }
        
        public decimal VolPerUOM {
            get {
                return this.volPerUOM;
            }
            set {
                this.volPerUOM = value;
            }
        }
        
        public System.Nullable<decimal> CommPerVolRate {
            get {
                return this.commPerVolRate;
            }
            set {
                this.commPerVolRate = value;
            }
        }
        
        public System.Nullable<decimal> CommByAmtRate {
            get {
                return this.commByAmtRate;
            }
            set {
                this.commByAmtRate = value;
            }
        }
        
        public string VendorID {
            get {
                return this.vendorID;
            }
            set {
                this.vendorID = value;
            }
        }
        
        public decimal Weight {
            get {
                return this.weight;
            }
            set {
                this.weight = value;
            }
        }
        
        public decimal Dimension {
            get {
                return this.dimension;
            }
            set {
                this.dimension = value;
            }
        }
        
        public string VatTypeID {
            get {
                return this.vatTypeID;
            }
            set {
                this.vatTypeID = value;
            }
        }
        
        public string VatTypeName {
            get {
                return this.vatTypeName;
            }
            set {
                this.vatTypeName = value;
            }
        }
        
        public bool IsKeepStock {
            get {
                return this.isKeepStock;
            }
            set {
                this.isKeepStock = value;
            }
        }
        
        public string Remark1 {
            get {
                return this.remark1;
            }
            set {
                this.remark1 = value;
            }
        }
        
        public string Remark2 {
            get {
                return this.remark2;
            }
            set {
                this.remark2 = value;
            }
        }
        
        public string CreatedBy {
            get {
                return this.createdBy;
            }
            set {
                this.createdBy = value;
            }
        }
        
        public System.DateTime CreatedDate {
            get {
                return this.createdDate;
            }
            set {
                this.createdDate = value;
            }
        }
        
        public string ModifiedBy {
            get {
                return this.modifiedBy;
            }
            set {
                this.modifiedBy = value;
            }
        }
        
        public System.Nullable<System.DateTime> ModifiedDate {
            get {
                return this.modifiedDate;
            }
            set {
                this.modifiedDate = value;
            }
        }
        
        public bool IsHold {
            get {
                return this.isHold;
            }
            set {
                this.isHold = value;
            }
        }
        
        /// <summary>
        /// Free-form string, with no set of allowed values checked here.
        /// </summary>
        public string Status {
            get {
                return this.status;
            }
            set {
                this.status = value;
            }
        }
        
        public bool IsSysData {
            get {
                return this.isSysData;
            }
            set {
                this.isSysData = value;
            }
        }
        
        /// <summary>
        /// Unlike the document class, this flag cannot be null, so an item that never had it set
        /// reports false.
        /// </summary>
        public bool IsActive {
            get {
                return this.isActive;
            }
            set {
                this.isActive = value;
            }
        }
    }
}
