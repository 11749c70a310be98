/*
 * Serves a per-company summary of one asset count. GetSumLocation reads the count lines for a
 * count ID, keeps one line per company, and turns each into a view model through ToViewModelCate.
 * That mapping copies the line's fields, then opens its own database context to count the lines of
 * the same count and company that are flagged FoundInCompany. Each returned company therefore
 * costs one extra query. The response is a list with status 200, and the list is empty when no
 * lines match.
 */
using AssetMM.Models;
using AssetMM.viewModel;
using Microsoft.Ajax.Utilities;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace AssetMM.Controllers.API
{
    [RoutePrefix("FindFound")]
    public class ApiFindFoundController : ApiController
    {
        [HttpGet]
        [Route("GetSumLocation")]
        public HttpResponseMessage GetSumLocation(string id)
        {
            List<AssetCountLine> lines = new List<AssetCountLine>();
            var viewModels = new List<AssetCountLineViewModel>();

            using (Models.AssetMM context = new Models.AssetMM())
            {
                var viewModel = new AssetCountLineViewModel();
                // Keeps one line per CompanyID, so the descriptive fields of each result come from
                // a single representative line of that company; for example, three lines of
                // company A and two of company B give two view models.
                lines = context.AssetCountLines.Where(m => m.CountID == id).DistinctBy(m => m.CompanyID).ToList();
                foreach (AssetCountLine line in lines)
                {
                    // Each call runs its own count query against a fresh context, in addition to
                    // the query above.
                    viewModel = ToViewModelCate(line);
                    viewModels.Add(viewModel);
                }

                // Status is 200 even when no line has this count ID; the body is then an empty
                // list.
                var response = Request.CreateResponse<List<AssetCountLineViewModel>>(HttpStatusCode.OK, viewModels);
                return response;
            }
        }

        private AssetCountLineViewModel ToViewModelCate(AssetCountLine model)
        {
            var viewModel = new AssetCountLineViewModel()
            {
                ID = model.ID,
                CompanyID = model.CompanyID,
                CountID = model.CountID,
                CountUniqID = model.CountUniqID,
                LineNum = model.LineNum,
                ItemID = model.ItemID,
                NameTH = model.NameTH,
                ItemCate = model.ItemCate,
                ItemType = model.ItemType,
                IsUnderMaintenance = model.IsUnderMaintenance,
                CurrentSysLocation = model.CurrentSysLocation,
                FoundInCompany = model.FoundInCompany,
                FoundInLocation = model.FoundInLocation,
                CheckStatus = model.CheckStatus,
                BeginQty = model.BeginQty,
                FoundQty = model.FoundQty,
                FoundDate = model.FoundDate,
                FoundBy = model.FoundBy,
                LotNo = model.LotNo,
                SerialNo = model.SerialNo,
                OwnerID = model.OwnerID,
                OwnerName = model.OwnerName,
                CostCenter = model.CostCenter,
                Building = model.Building,
                Floor = model.Floor,
                Room = model.Room,
                RefID = model.RefID,
                VendorID = model.VendorID,
                VendorName = model.VendorName,
                Remark1 = model.Remark1,
                Remark2 = model.Remark2,
                CreatedBy = model.CreatedBy,
                CreatedDate = model.CreatedDate,
                ModifiedBy = model.ModifiedBy,
                ModifiedDate = model.ModifiedDate,
                IsLink = model.IsLink,
                LinkDate = model.LinkDate,
                LinkBy = model.LinkBy,
                IsActive = model.IsActive
            };

            using (Models.AssetMM context = new Models.AssetMM())
            {
                // The count covers every line of this count and company with FoundInCompany true,
                // not only the representative line; for example, five lines for the company, three
                // of them found, give Count 3.
                viewModel.Count = context.AssetCountLines.Where(m => m.CountID == model.CountID && m.CompanyID == model.CompanyID).Where(m => m.FoundInCompany == true).Count();
            }
                return viewModel;
        }
        private IEnumerable<AssetCountLineViewModel> ToViewModelCate(IEnumerable<AssetCountLine> models)
        {
            // Select is deferred, so the per-line count queries run only when the result is
            // enumerated; a null input yields an empty sequence instead of throwing.
            return models != null ? models.Select(ToViewModelCate) : Enumerable.Empty<AssetCountLineViewModel>();
        }
    }
}
