/*
 * Serves a Web API under the "Project" prefix for asset counts, with heads (one record per count)
 * and lines (one per asset in a count, linked by CountID). Each action opens its own AssetMM
 * context in a using block and builds its response before the context is disposed, so queries are
 * materialised with ToList first. Some reads return entities as they are. Others map lines to
 * AssetCountLineViewModel through ToViewModelLocation or ToViewModelCate, which add names and
 * counts by querying a fresh context per line. The create actions stamp the creator "Admin" and
 * the server's current time themselves.
 */
using AssetMM.Models;
using AssetMM.viewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Data.Entity.Migrations;
using Microsoft.Ajax.Utilities;

namespace AssetMM.Controllers.API
{
    [RoutePrefix("Project")]
    public class AssetCountController : ApiController
    {
        /// <summary>
        /// Returns every head, newest CreatedDate first; an empty table gives an empty array with
        /// 200 OK.
        /// </summary>
        [Route("GetAll")]
        [HttpGet]
        public HttpResponseMessage GetAll()
        {
            List<AssetCountHead> heads = new List<AssetCountHead>();
            using (AssetMM.Models.AssetMM database = new AssetMM.Models.AssetMM())
            {
                heads = database.AssetCountHeads.OrderByDescending(m => m.CreatedDate).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, heads);
                return response;
            }
        }

        /// <summary>
        /// Returns the same heads as GetAll, but in ascending CreatedDate order, oldest first.
        /// </summary>
        [Route("GetFind")]
        [HttpGet]
        public HttpResponseMessage GetFind()
        {
            List<AssetCountHead> heads = new List<AssetCountHead>();
            using (var database = new AssetMM.Models.AssetMM())
            {
                heads = database.AssetCountHeads.OrderBy(m => m.CreatedDate).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, heads);
                return response;
            }
        }

        /// <summary>
        /// Returns a list rather than a single head, so an unknown id gives an empty array with 200
        /// OK, not 404.
        /// </summary>
        [HttpGet]
        [Route("GetHeadCountID")]
        public HttpResponseMessage GetHeadCountID(string id)
        {
            List<AssetCountHead> heads = new List<AssetCountHead>();
            using (var database = new AssetMM.Models.AssetMM())
            {
                heads = database.AssetCountHeads.Where(m => m.CountID == id).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, heads);
                return response;
            }
        }

        [Route("GetLine")]
        [HttpGet]
        public HttpResponseMessage GetLine()
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            using (AssetMM.Models.AssetMM database = new AssetMM.Models.AssetMM())
            {
                lines = database.AssetCountLines.OrderBy(m => m.CountID).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, lines);
                return response;
            }
        }

        /// <summary>
        /// Returns the lines of one count, each enriched by ToViewModelLocation. That helper runs
        /// four queries per line, so a count with 50 lines costs 1 + 4 × 50 = 201 queries.
        /// </summary>
        [HttpGet]
        [Route("GetLineID")]
        public HttpResponseMessage GetLineID(string id)
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            List<AssetCountLineViewModel> viewModels = new List<AssetCountLineViewModel>();
            using (AssetMM.Models.AssetMM database = new AssetMM.Models.AssetMM())
            {
                var viewModel = new AssetCountLineViewModel();

                lines = database.AssetCountLines.Where(m => m.CountID == id).ToList();
                foreach (AssetCountLine m in lines)
                {
                    viewModel = ToViewModelLocation(m);
                    viewModels.Add(viewModel);
                }

                var response = Request.CreateResponse(HttpStatusCode.OK, viewModels);
                return response;
            }
        }

        /// <summary>
        /// Inserts or updates a head from the posted body; an invalid model state returns 400
        /// before any database work.
        /// </summary>
        [HttpPost]
        [Route("Create")]
        public IHttpActionResult NewProject(AssetCountHead asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var dbModels = new AssetMM.Models.AssetMM())
            {
                // CreatedBy, CompanyID, CreatedDate and IsActive are set here whatever the request
                // holds. CreatedDate is reset to now on every call, even when the call updates an
                // existing head.
                AssetCountHead head = new AssetCountHead
                {
                    CountID = asset.CountID,
                    CountDate = asset.CountDate,
                    CountDesc = asset.CountDesc,
                    CreatedBy = "Admin",
                    Status = asset.Status,
                    CompanyID = "0010",
                    CreatedDate = System.DateTime.Now,
                    ModifiedDate = asset.ModifiedDate,
                    IsActive = true

                };

                // AddOrUpdate from System.Data.Entity.Migrations matches on the entity key. It
                // inserts when no row has that key and otherwise overwrites the stored row with
                // these values.
                dbModels.AssetCountHeads.AddOrUpdate(head);
                dbModels.SaveChanges();
            }
            return Ok();
        }

        /// <summary>
        /// Changes only FoundInCompany, FoundInLocation and IsUnderMaintenance on a stored line
        /// found by CountUniqID; other fields in the body are ignored.
        /// </summary>
        [HttpPost]
        [Route("Update")]
        public IHttpActionResult Update(AssetCountLine asset)
        {
            try
            {
                if (!ModelState.IsValid)
                    return BadRequest("Not a valid model");

                using (var dbModels = new AssetMM.Models.AssetMM())
                {                    
                    // FirstOrDefault picks one row, so if several lines share a CountUniqID only
                    // one of them is changed. A missing match returns 404.
                    AssetCountLine line = dbModels.AssetCountLines.FirstOrDefault(item => item.CountUniqID == asset.CountUniqID);
                    if (line == null)
                        return NotFound();
                    line.FoundInCompany = asset.FoundInCompany;
                    line.FoundInLocation = asset.FoundInLocation;
                    line.IsUnderMaintenance = asset.IsUnderMaintenance;
                    // The line was loaded by this context and is already tracked, so SaveChanges
                    // writes the three assigned fields.
                    dbModels.AssetCountLines.AddOrUpdate(line);
                    dbModels.SaveChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Echoes the posted object back, not the stored row.
            return Ok(asset);
        }

        /// <summary>
        /// Deletes a head and all its lines. The head is found by primary key and the lines by
        /// CountID; a missing head returns 404 before anything is removed.
        /// </summary>
        [Route("DeleteProject")]
        [HttpPost]
        public IHttpActionResult DeleteProject(string id)
        {
            using (var dbModels = new AssetMM.Models.AssetMM())
            {
                AssetCountHead head = dbModels.AssetCountHeads.Find(id);
                if (head == null)
                    return NotFound();

                List<AssetCountLine> lines = dbModels.AssetCountLines.Where(m => m.CountID == id).ToList();

                // Lines go before the head, and each removal is saved on its own. If a save fails
                // partway, the lines already saved stay deleted and the head remains.
                for (int i = 0; i < lines.Count; i++)
                {
                    dbModels.AssetCountLines.Remove(lines[i]);
                    dbModels.SaveChanges();
                }

                // The head is removed last, after its lines are gone.
                dbModels.AssetCountHeads.Remove(head);
                dbModels.SaveChanges();
            }
            return Ok();
        }

        /// <summary>
        /// Adds one line to a count from the posted body, after the same model-state check as
        /// Create.
        /// </summary>
        [HttpPost]
        [Route("CreateLineTable")]
        public IHttpActionResult CreateLineTable(AssetCountLine asset)
        {
            if (!ModelState.IsValid)
                return BadRequest("Not a valid model");

            using (var dbModels = new AssetMM.Models.AssetMM())
            {
                // New lines start with CheckStatus "NO CHECK", IsUnderMaintenance false, creator
                // "Admin" and the current time; LineNum and the quantity fields are not copied
                // from the request.
                AssetCountLine line = new AssetCountLine
                {
                    CompanyID = asset.CompanyID,
                    CountID = asset.CountID,
                    CountUniqID = asset.CountUniqID,
                    ItemID = asset.ItemID,
                    NameTH = asset.NameTH,
                    ItemCate = asset.ItemCate,
                    ItemType = asset.ItemType,
                    IsUnderMaintenance = false,
                    CurrentSysLocation = asset.CurrentSysLocation,
                    CheckStatus = "NO CHECK",
                    OwnerID = asset.OwnerID,
                    CostCenter = asset.CostCenter,
                    Building = asset.Building,
                    Floor = asset.Floor,
                    CreatedBy = "Admin",
                    CreatedDate = System.DateTime.Now,
                    IsActive = true,
                    FoundInLocation = asset.FoundInLocation,
                    FoundInCompany = asset.FoundInCompany,
                    MissLocation = asset.MissLocation
                };

                // When MissLocation has a value, the line is upserted by key, so a repeated post
                // replaces the earlier row. Otherwise it is queued as a plain insert of a new row.
                if (line.MissLocation.HasValue)
                {
                    dbModels.AssetCountLines.AddOrUpdate(line);
                    dbModels.SaveChanges();
                }
                else
                {
                    dbModels.AssetCountLines.Add(line);
                    dbModels.SaveChanges();
                }
                
            }
            return Ok();
        }

        /// <summary>
        /// Returns one sample line per ItemCate within the given count, for listing the categories
        /// present.
        /// </summary>
        [Route("getCate")]
        [HttpGet]
        public HttpResponseMessage getCate(string id)
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            using (var database = new AssetMM.Models.AssetMM())
            {
                IQueryable<AssetCountLine> itemCategory = database.AssetCountLines.Where(m => m.CountID == id);
                // DistinctBy from Microsoft.Ajax.Utilities works on IEnumerable, so every line of
                // the count is loaded and filtered in memory. It keeps the first line seen for
                // each ItemCate, and with no OrderBy, which line is kept depends on the order the
                // database returns.
                lines = itemCategory.DistinctBy(m => m.ItemCate).ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, lines);
                return response;
            }
        }

        /// <summary>
        /// Returns the lines of the given count whose CompanyID is not the empty string.
        /// </summary>
        [HttpGet]
        [Route("getFound")]
        public HttpResponseMessage getFound(string id)
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            using (AssetMM.Models.AssetMM database = new AssetMM.Models.AssetMM())
            {
                lines = database.AssetCountLines.Where(m => m.CountID == id && m.CompanyID != "").ToList();
                var response = Request.CreateResponse(HttpStatusCode.OK, lines);
                return response;
            }
        }

        /// <summary>
        /// Builds one view model per ItemCate across all lines of all counts, each carrying that
        /// category's line total.
        /// </summary>
        [Route("getCount")]
        [HttpGet]
        public HttpResponseMessage getCount()
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            List<AssetCountLineViewModel> viewModels = new List<AssetCountLineViewModel>();
            using (AssetMM.Models.AssetMM database = new AssetMM.Models.AssetMM())
            {
                var viewModel = new AssetCountLineViewModel();
                // DistinctBy runs in memory here too, so the whole AssetCountLines table is loaded
                // before it is narrowed to one line per category.
                lines = database.AssetCountLines.DistinctBy(m => m.ItemCate).ToList();
                foreach (AssetCountLine model in lines)
                {
                    viewModel = ToViewModelCate(model);
                    viewModels.Add(viewModel);
                }
                var response = Request.CreateResponse(HttpStatusCode.OK, viewModels);
                return response;
            }
        }

        /// <summary>
        /// Copies every field of the line and sets Count to the number of lines with the same
        /// ItemCate in all counts, not only this line's count. For example, a category with 3 lines
        /// in count A and 2 in count B gives 5.
        /// </summary>
        private AssetCountLineViewModel ToViewModelCate(AssetCountLine model)
        {
            AssetCountLineViewModel viewModel = new AssetCountLineViewModel();
            viewModel.ID = model.ID;
            viewModel.CompanyID = model.CompanyID;
            viewModel.CountID = model.CountID;
            viewModel.CountUniqID = model.CountUniqID;
            viewModel.LineNum = model.LineNum;
            viewModel.ItemID = model.ItemID;
            viewModel.NameTH = model.NameTH;
            viewModel.ItemCate = model.ItemCate;
            viewModel.ItemType = model.ItemType;
            viewModel.IsUnderMaintenance = model.IsUnderMaintenance;
            viewModel.CurrentSysLocation = model.CurrentSysLocation;
            viewModel.FoundInCompany = model.FoundInCompany;
            viewModel.FoundInLocation = model.FoundInLocation;
            viewModel.CheckStatus = model.CheckStatus;
            viewModel.BeginQty = model.BeginQty;
            viewModel.FoundQty = model.FoundQty;
            viewModel.FoundDate = model.FoundDate;
            viewModel.FoundBy = model.FoundBy;
            viewModel.LotNo = model.LotNo;
            viewModel.SerialNo = model.SerialNo;
            viewModel.OwnerID = model.OwnerID;
            viewModel.OwnerName = model.OwnerName;
            viewModel.CostCenter = model.CostCenter;
            viewModel.Building = model.Building;
            viewModel.Floor = model.Floor;
            viewModel.Room = model.Room;
            viewModel.RefID = model.RefID;
            viewModel.VendorID = model.VendorID;
            viewModel.VendorName = model.VendorName;
            viewModel.Remark1 = model.Remark1;
            viewModel.Remark2 = model.Remark2;
            viewModel.CreatedBy = model.CreatedBy;
            viewModel.CreatedDate = model.CreatedDate;
            viewModel.ModifiedBy = model.ModifiedBy;
            viewModel.ModifiedDate = model.ModifiedDate;
            viewModel.IsLink = model.IsLink;
            viewModel.LinkDate = model.LinkDate;
            viewModel.LinkBy = model.LinkBy;
            viewModel.IsActive = model.IsActive;

            // Uses a separate context from the caller's, so each mapped line costs one extra
            // connection and query.
            using (var database = new AssetMM.Models.AssetMM())
            {
                int countAll = database.AssetCountLines.Count(m => m.ItemCate == model.ItemCate);
                viewModel.Count = countAll;
            }

            return viewModel;
        }

        /// <summary>
        /// Maps lazily through Select, so the count queries run only when the result is enumerated;
        /// null input gives an empty sequence.
        /// </summary>
        private IEnumerable<AssetCountLineViewModel> ToViewModelCate(IEnumerable<AssetCountLine> models)
        {
            return models != null ? models.Select(ToViewModelCate) : Enumerable.Empty<AssetCountLineViewModel>();
        }

        /// <summary>
        /// Builds one view model per CompanyID across all lines, each carrying company, cost-centre
        /// and owner names plus that company's line total.
        /// </summary>
        [HttpGet]
        [Route("getCountLocation")]
        public HttpResponseMessage getCountLocation()
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            List<AssetCountLineViewModel> viewModels = new List<AssetCountLineViewModel>();
            using (AssetMM.Models.AssetMM database = new AssetMM.Models.AssetMM())
            {
                var viewModel = new AssetCountLineViewModel();
                // Loads the whole line table and keeps the first line seen for each CompanyID, in
                // memory.
                lines = database.AssetCountLines.DistinctBy(m => m.CompanyID).ToList();
                foreach (AssetCountLine model in lines)
                {
                    viewModel = ToViewModelLocation(model);
                    viewModels.Add(viewModel);
                }
                var response = Request.CreateResponse(HttpStatusCode.OK, viewModels);
                return response;
            }
        }

        /// <summary>
        /// Copies every field of the line, then replaces codes with display names looked up in a
        /// fresh context.
        /// </summary>
        private AssetCountLineViewModel ToViewModelLocation(AssetCountLine model)
        {
            AssetCountLineViewModel viewModel = new AssetCountLineViewModel();
            viewModel.ID = model.ID;
            viewModel.CompanyID = model.CompanyID;
            viewModel.CountID = model.CountID;
            viewModel.CountUniqID = model.CountUniqID;
            viewModel.LineNum = model.LineNum;
            viewModel.ItemID = model.ItemID;
            viewModel.NameTH = model.NameTH;
            viewModel.ItemCate = model.ItemCate;
            viewModel.ItemType = model.ItemType;
            viewModel.IsUnderMaintenance = model.IsUnderMaintenance;
            viewModel.CurrentSysLocation = model.CurrentSysLocation;
            viewModel.FoundInCompany = model.FoundInCompany;
            viewModel.FoundInLocation = model.FoundInLocation;
            viewModel.CheckStatus = model.CheckStatus;
            viewModel.BeginQty = model.BeginQty;
            viewModel.FoundQty = model.FoundQty;
            viewModel.FoundDate = model.FoundDate;
            viewModel.FoundBy = model.FoundBy;
            viewModel.LotNo = model.LotNo;
            viewModel.SerialNo = model.SerialNo;
            viewModel.OwnerID = model.OwnerID;
            viewModel.OwnerName = model.OwnerName;
            viewModel.CostCenter = model.CostCenter;
            viewModel.Building = model.Building;
            viewModel.Floor = model.Floor;
            viewModel.Room = model.Room;
            viewModel.RefID = model.RefID;
            viewModel.VendorID = model.VendorID;
            viewModel.VendorName = model.VendorName;
            viewModel.Remark1 = model.Remark1;
            viewModel.Remark2 = model.Remark2;
            viewModel.CreatedBy = model.CreatedBy;
            viewModel.CreatedDate = model.CreatedDate;
            viewModel.ModifiedBy = model.ModifiedBy;
            viewModel.ModifiedDate = model.ModifiedDate;
            viewModel.IsLink = model.IsLink;
            viewModel.LinkDate = model.LinkDate;
            viewModel.LinkBy = model.LinkBy;
            viewModel.IsActive = model.IsActive;

            using (var database = new AssetMM.Models.AssetMM())
            {
                // Looks up the company by the line's CompanyID, the cost-centre record by ParentID
                // equal to the line's CostCenter, and the owner by Username equal to OwnerID.
                List<CompanyInfo> companies = database.CompanyInfoes.Where(m => m.CompanyID == model.CompanyID).ToList();
                List<CompanyInfo> costCenters = database.CompanyInfoes.Where(m => m.ParentID == model.CostCenter).ToList();
                List<UserInfo> owners = database.UserInfoes.Where(m => m.Username == model.OwnerID).ToList();
                // Counts the lines with the same CompanyID in every count, not just this line's
                // count.
                int countAll = database.AssetCountLines.Count(m => m.CompanyID == model.CompanyID);

                // The first match wins in each lookup. With no match, CompanyName stays unset,
                // CostCenter keeps the line's raw code, and OwnerName keeps the line's own value.
                if (companies.Count != 0) { viewModel.CompanyName = companies[0].Name1.ToString(); }
                // This overwrites the code in CostCenter with a display name, so callers receive
                // the name rather than the code from this field.
                if (costCenters.Count != 0) { viewModel.CostCenter = costCenters[0].Name1.ToString(); }
                if (owners.Count != 0) { viewModel.OwnerName = owners[0].FullName.ToString(); }
                viewModel.Count = countAll;
            }

            return viewModel;
        }

        /// <summary>
        /// Same lazy mapping as the ToViewModelCate overload: null gives an empty sequence, and
        /// each element's four lookups run only as it is enumerated.
        /// </summary>
        private IEnumerable<AssetCountLineViewModel> ToViewModelLocation(IEnumerable<AssetCountLine> models)
        {
            return models != null ? models.Select(ToViewModelLocation) : Enumerable.Empty<AssetCountLineViewModel>();
        }
    }
}
