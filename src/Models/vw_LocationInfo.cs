/*
 * Holds one location record as private fields behind get/set properties with no logic in between,
 * so values are stored and returned exactly as given and can be set in any order. The locID key is
 * a string, unlike the int ID keys in the other record classes, so it reads null on a new
 * instance. The parent identifier and parent name are plain strings as well; the class neither
 * resolves nor checks them, which leaves any lookup of the parent to the calling code.
 */
namespace AssetMM.Models {
    using System;
    
    
    public class vw_LocationInfo {
        private string locID;
        
        private string companyID;
        
        private string locCode;
        
        private string locName;
        
        /// <summary>
        /// locTypeID and locTypeName, like parentID and parentName, are ID and name pairs that the
        /// class does not keep in step.
        /// </summary>
        private string locTypeID;
        
        private string locTypeName;
        
        private string parentID;
        
        private string parentName;
        
        private string remark;
        
        private string createdBy;
        
        /// <summary>
        /// Nullable here, unlike the item class's creation date, so an unset value reads null.
        /// </summary>
        private System.Nullable<System.DateTime> createdDate;
        
        private string modifiedBy;
        
        private System.Nullable<System.DateTime> modifiedDate;
        
        /// <summary>
        /// Plain bool, so a location never marked active reads false.
        /// </summary>
        private bool isActive;
        
        /// <summary>
        /// Backs XStatus, a free string stored as given. Nothing here derives it from isActive or
        /// checks its value.
        /// </summary>
        private string xStatus;
        
        public string LocID {
            get {
                return this.locID;
            }
            set {
                this.locID = value;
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
        
        public string LocCode {
            get {
                return this.locCode;
            }
            set {
                this.locCode = value;
            }
        }
        
        public string LocName {
            get {
                return this.locName;
            }
            set {
                this.locName = value;
            }
        }
        
        public string LocTypeID {
            get {
                return this.locTypeID;
            }
            set {
                this.locTypeID = value;
            }
        }
        
        public string LocTypeName {
            get {
                return this.locTypeName;
            }
            set {
                this.locTypeName = value;
            }
        }
        
        public string ParentID {
            get {
                return this.parentID;
            }
            set {
                this.parentID = value;
            }
        }
        
        public string ParentName {
            get {
                return this.parentName;
            }
            set {
                this.parentName = value;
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
        
        public bool IsActive {
            get {
                return this.isActive;
            }
            set {
                this.isActive = value;
            }
        }
        
        public string XStatus {
            get {
                return this.xStatus;
            }
            set {
                this.xStatus = value;
            }
        }
    }
}
