-- SQLite schema of the tables in Models/AssetMM.ssdl; run.sh and the tests make AssetMM.db from it.

CREATE TABLE "AssetHeader" (
    "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ItemID" nvarchar,
    "NameTH" nvarchar,
    "NameEN" nvarchar,
    "SerialNo" nvarchar,
    "Barcode" nvarchar,
    "CompanyID" nvarchar,
    "Department" nvarchar,
    "OwnerID" nvarchar,
    "OwnerName" nvarchar,
    "CostCenter" nvarchar,
    "UseDate" datetime,
    "PurchaseDate" datetime,
    "ExpireDate" datetime,
    "WarrantyDate" datetime,
    "NextServiceDate" datetime,
    "DisposalDate" datetime,
    "UseInLocation" nvarchar,
    "ExternalID" nvarchar,
    "IsInsured" bit,
    "IsUnderMaintenance" bit,
    "Building" nvarchar,
    "Floor" nvarchar,
    "Room" nvarchar,
    "RefID" nvarchar,
    "ItemType" nvarchar,
    "ItemCate" nvarchar,
    "ItemGroup1" nvarchar,
    "ItemGroup2" nvarchar,
    "ItemGroup3" nvarchar,
    "Brand" nvarchar,
    "Packing" nvarchar,
    "Price" decimal,
    "PriceAVG" decimal,
    "Unit" nvarchar,
    "Weight" decimal,
    "UnitWeight" nvarchar,
    "VendorID" nvarchar,
    "VendorName" nvarchar,
    "VatType" nvarchar,
    "DataSoruce" nvarchar,
    "Remark1" nvarchar,
    "Remark2" nvarchar,
    "IsPrint" bit,
    "ImportDate" datetime,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "ModifiedBy" nvarchar,
    "ModifiedDate" datetime,
    "IsActive" bit
);

CREATE TABLE "AssetCountHead" (
    "CountID" nvarchar NOT NULL,
    "CountDate" datetime,
    "CountDesc" nvarchar,
    "CompanyID" nvarchar,
    "Status" nvarchar,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "ModifiedDate" datetime,
    "IsActive" bit,
    PRIMARY KEY ("CountID")
);

CREATE TABLE "AssetCountLine" (
    "ID" int,
    "CompanyID" nvarchar,
    "CountID" nvarchar,
    "CountUniqID" nvarchar NOT NULL,
    "LineNum" int,
    "ItemID" nvarchar,
    "NameTH" nvarchar,
    "ItemCate" nvarchar,
    "ItemType" nvarchar,
    "IsUnderMaintenance" bit,
    "CurrentSysLocation" nvarchar,
    "FoundInCompany" bit,
    "FoundInLocation" bit,
    "CheckStatus" nvarchar,
    "BeginQty" decimal,
    "FoundQty" decimal,
    "FoundDate" datetime,
    "FoundBy" nvarchar,
    "LotNo" nvarchar,
    "SerialNo" nvarchar,
    "OwnerID" nvarchar,
    "OwnerName" nvarchar,
    "CostCenter" nvarchar,
    "Building" nvarchar,
    "Floor" nvarchar,
    "Room" nvarchar,
    "RefID" nvarchar,
    "VendorID" nvarchar,
    "VendorName" nvarchar,
    "Remark1" nvarchar,
    "Remark2" nvarchar,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "ModifiedBy" nvarchar,
    "ModifiedDate" datetime,
    "IsLink" bit,
    "LinkDate" datetime,
    "LinkBy" nvarchar,
    "IsActive" bit,
    "MissLocation" bit,
    PRIMARY KEY ("CountUniqID")
);
CREATE TRIGGER "AssetCountLine_ID" AFTER INSERT ON "AssetCountLine" BEGIN
    UPDATE "AssetCountLine" SET "ID" = NEW.rowid WHERE rowid = NEW.rowid;
END;

CREATE TABLE "CompanyInfo" (
    "CompanyID" nvarchar NOT NULL,
    "GroupCode" nvarchar,
    "ComCode" nvarchar,
    "BrnCode" nvarchar,
    "ParentID" nvarchar,
    "ShortCode" nvarchar,
    "TypeID" nvarchar,
    "Name1" nvarchar,
    "Name2" nvarchar,
    "TaxID" nvarchar,
    "AddrFull" nvarchar,
    "AddrNo" nvarchar,
    "AddrTanon" nvarchar,
    "AddrTumbon" nvarchar,
    "AddrAmphoe" nvarchar,
    "AddrProvince" nvarchar,
    "AddrPostCode" nvarchar,
    "AddrCountry" nvarchar,
    "Tel1" nvarchar,
    "Tel2" nvarchar,
    "Mobile" nvarchar,
    "Email" nvarchar,
    "Fax" nvarchar,
    "DefaultLocID" nvarchar,
    "Remark1" nvarchar,
    "Remark2" nvarchar,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "IsActive" bit,
    PRIMARY KEY ("CompanyID")
);

CREATE TABLE "UserInfo" (
    "Username" nvarchar NOT NULL,
    "EmpCode" nvarchar,
    "AuthenType" nvarchar,
    "FirstName" nvarchar,
    "LastName" nvarchar,
    "FullName" nvarchar GENERATED ALWAYS AS (trim(ifnull("FirstName", '') || ' ' || ifnull("LastName", ''))) VIRTUAL,
    "NickName" nvarchar,
    "Gender" nvarchar,
    "Mobile" nvarchar,
    "Tel" nvarchar,
    "Email" nvarchar,
    "MaritalStatus" nvarchar,
    "CitizenId" nvarchar,
    "BookBankNumber" nvarchar,
    "AddrCountry" nvarchar,
    "AddrNo" nvarchar,
    "AddrMoo" nvarchar,
    "AddrTumbon" nvarchar,
    "AddrAmphoe" nvarchar,
    "AddrProvince" nvarchar,
    "AddrPostCode" nvarchar,
    "DepartmentID" nvarchar,
    "PositionID" nvarchar,
    "JobStartDate" datetime,
    "ResignDate" datetime,
    "IsActive" bit,
    PRIMARY KEY ("Username")
);

CREATE TABLE "UserGroupInfo" (
    "UserGroupID" nvarchar NOT NULL,
    "GroupName" nvarchar,
    "Sort" int,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "ModifiedBy" nvarchar,
    "ModifiedDate" datetime,
    "IsActive" bit,
    PRIMARY KEY ("UserGroupID")
);

CREATE TABLE "UserMenu" (
    "MenuID" nvarchar NOT NULL,
    "TypeID" nvarchar,
    "MenuCode" nvarchar,
    "ParentID" nvarchar,
    "GroupID" nvarchar,
    "GroupSort" int,
    "SubGroupID" nvarchar,
    "SubGroupSort" int,
    "Name" nvarchar,
    "Desc1" nvarchar,
    "Desc2" nvarchar,
    "Url" nvarchar,
    "NeedOpenPermission" bit,
    "NeedCreatePermission" bit,
    "NeedEditPermission" bit,
    "NeedDeletePermission" bit,
    "NeedPrintPermission" bit,
    "IsActive" bit,
    PRIMARY KEY ("MenuID")
);

CREATE TABLE "UserPermission" (
    "Username" nvarchar NOT NULL,
    "MenuID" nvarchar NOT NULL,
    "IsOpen" bit,
    "IsCreate" bit,
    "IsEdit" bit,
    "IsDelete" bit,
    "IsPrint" bit,
    PRIMARY KEY ("Username", "MenuID")
);

CREATE TABLE "Notify" (
    "ID" int,
    "Username" nvarchar,
    "NotifyValue" nvarchar NOT NULL,
    "NotifyBy" nvarchar,
    "NotiInFunction" nvarchar,
    "IsActive" bit,
    PRIMARY KEY ("NotifyValue")
);
CREATE TRIGGER "Notify_ID" AFTER INSERT ON "Notify" BEGIN
    UPDATE "Notify" SET "ID" = NEW.rowid WHERE rowid = NEW.rowid;
END;

CREATE TABLE "NotifySender" (
    "ID" INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE "NotifySchedule" (
    "ID" INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE "Addr_Country" (
    "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
    "CountryID" nvarchar,
    "CountryName" nvarchar,
    "CurrencyID" nvarchar,
    "ContinentID" nvarchar,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "ModifiedBy" nvarchar,
    "ModifiedDate" datetime,
    "IsActive" bit
);

CREATE TABLE "Addr_District" (
    "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
    "CountryID" nvarchar,
    "PostCode" nvarchar
);

CREATE TABLE "ZProdHead" (
    "ID" int,
    "ProdID" nvarchar NOT NULL,
    "CompanyID" nvarchar,
    "DocTypeID" nvarchar,
    "ProdDate" datetime,
    "ProdRefID" nvarchar,
    "DocumentInfo" nvarchar,
    "QtyOrder" decimal,
    "QtyFinish" decimal,
    "QtyRemaining" decimal,
    "CountLine" int,
    "CountLot" int,
    "CountPendingLink" int,
    "IsCheckOverQty" bit,
    "Remark1" nvarchar,
    "Remark2" nvarchar,
    "LocID" nvarchar,
    "SubLocID" nvarchar,
    "Erp_Ref1" nvarchar,
    "Erp_Ref2" nvarchar,
    "CostCenter" nvarchar,
    "AssignToUser" nvarchar,
    "ReasonCode" nvarchar,
    "Status" nvarchar,
    "IsLink" bit,
    "LinkDate" datetime,
    "LinkBy" nvarchar,
    "CreatedBy" nvarchar,
    "CreatedDate" datetime,
    "ModifiedBy" nvarchar,
    "ModifiedDate" datetime,
    "IsPrint" bit,
    "PrintDate" datetime,
    "IsHold" bit,
    "Source" nvarchar,
    "IsActive" bit,
    PRIMARY KEY ("ProdID")
);
CREATE TRIGGER "ZProdHead_ID" AFTER INSERT ON "ZProdHead" BEGIN
    UPDATE "ZProdHead" SET "ID" = NEW.rowid WHERE rowid = NEW.rowid;
END;

CREATE TABLE "ZProdLine" (
    "ID" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ProdID" nvarchar,
    "RefLineNum" int,
    "Sort" int,
    "CompanyID" nvarchar,
    "DocTypeID" nvarchar,
    "ProdDate" datetime,
    "ProdIDRef" nvarchar,
    "ItemID" nvarchar,
    "ItemName" nvarchar,
    "ItemTypeID" nvarchar,
    "ItemCateID" nvarchar,
    "ItemGroupID" nvarchar,
    "ItemAccGroup" nvarchar,
    "AssignToUser" nvarchar,
    "ReasonCode" nvarchar,
    "CostCenter" nvarchar,
    "VarianCode" nvarchar,
    "Name2" nvarchar,
    "ProdStartDate" datetime,
    "ProdEndDate" datetime,
    "Weight" decimal,
    "WUnit" nvarchar,
    "QtyOrder" decimal,
    "QtyFinish" decimal,
    "QtyRemaining" decimal,
    "Unit" nvarchar,
    "Packaging" nvarchar,
    "LocID" nvarchar,
    "SubLocID" nvarchar,
    "LotNo" nvarchar,
    "SerialNo" nvarchar,
    "BatchNo" nvarchar,
    "Remark1" nvarchar,
    "Remark2" nvarchar,
    "CountLot" int,
    "CountPendingLink" int,
    "IsPrintLabel" bit,
    "PrintLabelDate" datetime,
    "PrintLabelTotalPieceQty" int,
    "PrintLabelPerUnitQty" int,
    "IsComplete" bit,
    "Status" nvarchar,
    "IsActive" bit
);
