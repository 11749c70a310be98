/*
 * Web API controller under the "transferapi" prefix that reads and writes transfer headers
 * (ZProdHead), transfer lines (ZProdLine) and asset headers (AssetHeader) through the
 * Models.AssetMM context. Each action opens its own context in a using block, so requests share no
 * state and every query result is built before the context is disposed. The two create actions
 * copy a few fields from the posted body and fill the rest with fixed defaults. The asset actions
 * load the stored row, overwrite chosen fields and save it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AssetMM.Models;

namespace AssetMM.Controllers.API
{
    [RoutePrefix("transferapi")]
    public class TransferController : ApiController
    {
        [HttpGet, Route("GetAll")]
        public HttpResponseMessage GetAll()
        {
            List<ZProdHead> heads = new List<ZProdHead>();

            using (var dbItem = new Models.AssetMM())
            {
                // Rows come back highest ID first. ToList runs the query while the context is
                // still open; a lazy query would only be enumerated during serialization, after
                // disposal.
                heads = dbItem.ZProdHeads.OrderByDescending(x => x.ID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, heads);

                return response;
            }
        }

        [HttpGet, Route("GetHistory")]
        public HttpResponseMessage GetHistory()
        {
            List<ZProdLine> lines = new List<ZProdLine>();

            using (var dbItem = new Models.AssetMM())
            {
                lines = dbItem.ZProdLines.OrderByDescending(x => x.ID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, lines);

                return response;
            }
        }

        [Route("getid"),HttpGet]
        public HttpResponseMessage getid(string id)
        {
            List<ZProdHead> heads = new List<ZProdHead>();

            using (var dbItem = new Models.AssetMM())
            {
                // Filters on ProdID rather than the key, so the result can hold zero or several
                // headers. No match still answers 200 with an empty array.
                heads = dbItem.ZProdHeads.Where(x => x.ProdID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, heads);

                return response;
            }
        }

        [Route("getLineID"), HttpGet]
        public HttpResponseMessage getLineID(string id)
        {
            List<ZProdLine> lines = new List<ZProdLine>();

            using (var dbItem = new Models.AssetMM())
            {
                // Lines are tied to a header through the shared ProdID value. This returns every
                // line posted for that header, or an empty array.
                lines = dbItem.ZProdLines.Where(x => x.ProdID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, lines);

                return response;
            }
        }

        [Route("create")]
        [HttpPost]
        public IHttpActionResult PostNewTransfer(ZProdHead transfer)
        {
            // A body that fails model binding or validation is rejected here, before any context
            // is opened.
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var dbItem = new Models.AssetMM())
            {
                // Only ProdID, CompanyID, CostCenter, ProdDate and DocumentInfo come from the
                // request. CreatedDate is the server's local time, and the unused text fields are
                // stored as the literal text "NULL".
                ZProdHead head = new ZProdHead
                {
                    ProdID = transfer.ProdID,
                    CompanyID = transfer.CompanyID,
                    CostCenter = transfer.CostCenter,
                    ProdDate = transfer.ProdDate,
                    DocumentInfo = transfer.DocumentInfo,
                    CreatedBy = "User",
                    CreatedDate = DateTime.Now,
                    IsActive = true,
                    DocTypeID = "NULL",
                    ProdRefID = "NULL",
                    QtyOrder = 0,
                    QtyFinish = 0,
                    Remark1 = "NULL",
                    Remark2 = "NULL",
                    LocID = "NULL",
                    SubLocID = "NULL",
                    Status = "Open",
                    IsPrint = false,
                    IsHold = false
                };

                // AddOrUpdate matches on the entity key. A posted header whose key already exists
                // replaces the stored row instead of adding a second one.
                dbItem.ZProdHeads.AddOrUpdate(head);
                dbItem.SaveChanges();
            }

            return Ok();
        }

        [HttpPost, Route("Delete")]
        public IHttpActionResult Delete(string id)
        {
            using (var dbItem = new Models.AssetMM())
            {
                // Find looks up by primary key, checking tracked entities before querying. An
                // unknown id ends in 404 without any write.
                var head = dbItem.ZProdHeads.Find(id);
                if (head == null)
                    return NotFound();
                // Only the header row is removed here. Lines with the same ProdID are not touched
                // by this method.
                dbItem.ZProdHeads.Remove(head);
                dbItem.SaveChanges();
            }
            return Ok();
        }

        [Route("GetLine"), HttpGet]
        public HttpResponseMessage GetLine(string loid)
        {

            List<AssetHeader> assets = new List<AssetHeader>();

            using (var dbItem = new Models.AssetMM())
            {
                // Assets are selected by CompanyID equal to the loid argument; an unmatched value
                // yields an empty array.
                assets = dbItem.AssetHeaders.Where(x => x.CompanyID == loid).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, assets);

                return response;
            }
        }

        [HttpPost, Route("transferLine")]
        public IHttpActionResult PostTransferLine(ZProdLine transferLine)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var dbItem = new Models.AssetMM())
            {
                // From the request come the item fields, CostCenter, DocTypeID, ProdDate, QtyOrder
                // and Packaging. Status is "OPEN" in upper case, while headers use "Open". Start,
                // end and label dates all take the same server time, and the finished and
                // remaining quantities start at 0.
                ZProdLine line = new ZProdLine
                {
                    ProdID = transferLine.ProdID,
                    RefLineNum = 0,
                    Sort = 99,
                    CompanyID = transferLine.CompanyID,
                    DocTypeID = transferLine.DocTypeID,
                    ProdDate = transferLine.ProdDate,
                    ProdIDRef = "NULL",
                    ItemID = transferLine.ItemID,
                    ItemName = transferLine.ItemName,
                    ItemTypeID = transferLine.ItemTypeID,
                    ItemCateID = transferLine.ItemCateID,
                    ItemGroupID = "NULL",
                    ItemAccGroup = "NULL",
                    AssignToUser = "NULL",
                    ReasonCode = "NULL",
                    CostCenter = transferLine.CostCenter,
                    VarianCode = "NULL",
                    Name2 = "NULL",
                    ProdStartDate = DateTime.Now,
                    ProdEndDate = DateTime.Now,
                    Weight = 0,
                    WUnit = "NULL",
                    QtyOrder = transferLine.QtyOrder,
                    QtyFinish = 0,
                    Unit = "NULL",
                    Packaging = transferLine.Packaging,
                    LocID = "NULL",
                    SubLocID = "NULL",
                    LotNo = "NULL",
                    SerialNo = "NULL",
                    BatchNo = "NULL",
                    Remark1 = "NULL",
                    Remark2 = "NULL",
                    IsComplete = false,
                    Status = "OPEN",
                    IsActive = true,
                    QtyRemaining = 0,
                    CountLot = 0,
                    CountPendingLink = 0,
                    IsPrintLabel = true,
                    PrintLabelDate = DateTime.Now,
                    PrintLabelTotalPieceQty = 0,
                    PrintLabelPerUnitQty = 0
                };

                dbItem.ZProdLines.AddOrUpdate(line);
                dbItem.SaveChanges();
            }

            return Ok();
        }

        [Route("Update"),HttpPost]
        public IHttpActionResult Update(AssetHeader asset)
        {
            try
            {
                if (!ModelState.IsValid)
                    return BadRequest("Not a valid model");

                using (var dbItem = new Models.AssetMM())
                {
                    // Only CompanyID is copied from the body; every other posted field is ignored.
                    // The response echoes the posted object, not the stored row.
                    var storedAsset = dbItem.AssetHeaders.FirstOrDefault(item => item.ID == asset.ID);
                    if (storedAsset == null)
                        return NotFound();
                    storedAsset.CompanyID = asset.CompanyID;
                    // storedAsset is already tracked by this context, so SaveChanges writes the
                    // changed CompanyID.
                    dbItem.AssetHeaders.AddOrUpdate(storedAsset);
                    dbItem.SaveChanges();
                }
            }
            catch (Exception)
            {
                // The rethrow keeps the original stack, and the error reaches the Web API pipeline
                // unchanged.
                throw;
            }
            return Ok(asset);
        }

        [HttpPost, Route("changeLocation")]
        public IHttpActionResult changeLocation(AssetHeader asset)
        {
            if(!ModelState.IsValid)
            {
                return BadRequest("Not a valid model");
            }    
            using (var dbItem = new Models.AssetMM())
            {
                // Looks up the asset by its key. ItemID, NameTH and CompanyID are then
                // overwritten; unlike Update, this action answers with an empty 200 body.
                AssetHeader storedAsset = dbItem.AssetHeaders.Find(asset.ID);
                if (storedAsset == null)
                    return NotFound();
                storedAsset.ItemID = asset.ItemID;
                storedAsset.NameTH = asset.NameTH;
                storedAsset.CompanyID = asset.CompanyID;
                dbItem.AssetHeaders.AddOrUpdate(storedAsset);
                dbItem.SaveChanges();
            }
            return Ok();
        }

    }
}
