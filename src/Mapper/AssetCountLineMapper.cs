/*
 * Turns one AssetCountLine entity into its view model by copying each field across one to one,
 * then adds a Count figure from the database. The mapper is stateless and opens its own context on
 * every call, so each mapped line costs one query.
 */
using AssetMM.Models;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Mvc;
using AssetMM.viewModel;

namespace AssetMM.Mapper
{
    public class AssetCountLineMapper : IAssetCountLineMapper
    {
        /// <summary>
        /// Expects a non-null model, since its first property read would throw otherwise. Copied
        /// fields keep their values unchanged, including the nullable dates.
        /// </summary>
        public AssetCountLineViewModel ToViewModel(AssetCountLine model)
        {
            AssetCountLineViewModel d = new AssetCountLineViewModel();
            d.ID = model.ID;
            d.CompanyID = model.CompanyID;
            d.CountID = model.CountID;
            d.CountUniqID = model.CountUniqID;
            d.LineNum = model.LineNum;
            d.ItemID = model.ItemID;
            d.NameTH = model.NameTH;

            d.ItemCate = model.ItemCate;
            d.ItemType = model.ItemType;
            d.IsUnderMaintenance = model.IsUnderMaintenance;
            d.CurrentSysLocation = model.CurrentSysLocation;
            d.FoundInCompany = model.FoundInCompany;
            d.FoundInLocation = model.FoundInLocation;
            d.CheckStatus = model.CheckStatus;
            d.BeginQty = model.BeginQty;
            d.FoundQty = model.FoundQty;
            d.FoundDate = model.FoundDate;
            d.FoundBy = model.FoundBy;
            d.LotNo = model.LotNo;
            d.SerialNo = model.SerialNo;
            d.OwnerID = model.OwnerID;
            d.OwnerName = model.OwnerName;
            d.CostCenter = model.CostCenter;
            d.Building = model.Building;
            d.Floor = model.Floor;
            d.Room = model.Room;
            d.RefID = model.RefID;
            d.VendorID = model.VendorID;
            d.VendorName = model.VendorName;
            d.Remark1 = model.Remark1;
            d.Remark2 = model.Remark2;
            d.CreatedBy = model.CreatedBy;
            d.CreatedDate = model.CreatedDate;
            d.ModifiedBy = model.ModifiedBy;
            d.ModifiedDate = model.ModifiedDate;
            d.IsLink = model.IsLink;
            d.LinkDate = model.LinkDate;
            d.LinkBy = model.LinkBy;
            d.IsActive = model.IsActive;

            using (Models.AssetMM db = new Models.AssetMM())
            {
                // Count is the number of rows anywhere in AssetCountLines with the same ItemCate,
                // not limited to this CountID or CompanyID. For example, three lines in category X
                // spread across two counts give 3 for each of them.
                d.Count = db.AssetCountLines.Count(m => m.ItemCate == model.ItemCate);
            }

            return d;
        }
    }
}
