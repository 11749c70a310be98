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
            List<ZProdHead> m = new List<ZProdHead>();

            using (var dbItem = new Models.AssetMM())
            {
                m = dbItem.ZProdHeads.OrderByDescending(x => x.ID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, m);

                return response;
            }
        }

        [HttpGet, Route("GetHistory")]
        public HttpResponseMessage GetHistory()
        {
            List<ZProdLine> m = new List<ZProdLine>();

            using (var dbItem = new Models.AssetMM())
            {
                m = dbItem.ZProdLines.OrderByDescending(x => x.ID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, m);

                return response;
            }
        }

        [Route("getid"),HttpGet]
        public HttpResponseMessage getid(string id)
        {
            List<ZProdHead> m = new List<ZProdHead>();

            using (var dbItem = new Models.AssetMM())
            {
                m = dbItem.ZProdHeads.Where(x => x.ProdID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, m);

                return response;
            }
        }

        [Route("getLineID"), HttpGet]
        public HttpResponseMessage getLineID(string id)
        {
            List<ZProdLine> m = new List<ZProdLine>();

            using (var dbItem = new Models.AssetMM())
            {
                m = dbItem.ZProdLines.Where(x => x.ProdID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, m);

                return response;
            }
        }

        [Route("create")]
        [HttpPost]
        public IHttpActionResult PostNewAsset(ZProdHead asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var dbItem = new Models.AssetMM())
            {
                ZProdHead m = new ZProdHead
                {
                    ProdID = asset.ProdID,
                    CompanyID = asset.CompanyID,
                    CostCenter = asset.CostCenter,
                    ProdDate = asset.ProdDate,
                    DocumentInfo = asset.DocumentInfo,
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

                dbItem.ZProdHeads.AddOrUpdate(m);
                dbItem.SaveChanges();
            }

            return Ok();
        }

        [HttpPost, Route("Delete")]
        public IHttpActionResult Delete(string id)
        {
            using (var dbItem = new Models.AssetMM())
            {
                var m = dbItem.ZProdHeads.Find(id);
                if (m == null)
                    return NotFound();
                dbItem.ZProdHeads.Remove(m);
                dbItem.SaveChanges();
            }
            return Ok();
        }

        [Route("GetLine"), HttpGet]
        public HttpResponseMessage GetLine(string loid)
        {

            List<AssetHeader> m = new List<AssetHeader>();

            using (var dbItem = new Models.AssetMM())
            {
                m = dbItem.AssetHeaders.Where(x => x.CompanyID == loid).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, m);

                return response;
            }
        }

        [HttpPost, Route("transferLine")]
        public IHttpActionResult PosttransferLine(ZProdLine asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var dbItem = new Models.AssetMM())
            {
                ZProdLine m = new ZProdLine
                {
                    ProdID = asset.ProdID,
                    RefLineNum = 0,
                    Sort = 99,
                    CompanyID = asset.CompanyID,
                    DocTypeID = asset.DocTypeID,
                    ProdDate = asset.ProdDate,
                    ProdIDRef = "NULL",
                    ItemID = asset.ItemID,
                    ItemName = asset.ItemName,
                    ItemTypeID = asset.ItemTypeID,
                    ItemCateID = asset.ItemCateID,
                    ItemGroupID = "NULL",
                    ItemAccGroup = "NULL",
                    AssignToUser = "NULL",
                    ReasonCode = "NULL",
                    CostCenter = asset.CostCenter,
                    VarianCode = "NULL",
                    Name2 = "NULL",
                    ProdStartDate = DateTime.Now,
                    ProdEndDate = DateTime.Now,
                    Weight = 0,
                    WUnit = "NULL",
                    QtyOrder = asset.QtyOrder,
                    QtyFinish = 0,
                    Unit = "NULL",
                    Packaging = asset.Packaging,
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

                dbItem.ZProdLines.AddOrUpdate(m);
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
                    var m = dbItem.AssetHeaders.FirstOrDefault(item => item.ID == asset.ID);
                    if (m == null)
                        return NotFound();
                    m.CompanyID = asset.CompanyID;
                    dbItem.AssetHeaders.AddOrUpdate(m);
                    dbItem.SaveChanges();
                }
            }
            catch (Exception)
            {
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
                AssetHeader m = dbItem.AssetHeaders.Find(asset.ID);
                if (m == null)
                    return NotFound();
                m.ItemID = asset.ItemID;
                m.NameTH = asset.NameTH;
                m.CompanyID = asset.CompanyID;
                dbItem.AssetHeaders.AddOrUpdate(m);
                dbItem.SaveChanges();
            }
            return Ok();
        }

    }
}
