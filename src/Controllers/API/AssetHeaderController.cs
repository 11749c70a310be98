/*
 * Exposes Web API endpoints that read and write asset header records, plus the company and user
 * lookup tables, through the Models.AssetMM database context. Every action opens its own context
 * in a using block and disposes it before returning, so no state is shared between requests. The
 * read actions each run one LINQ query, load it with ToList and wrap the list in a 200 response.
 * New builds a header from some posted fields plus fixed defaults and timestamps, then saves it
 * with AddOrUpdate. getNameLocation loads all headers and passes each through ToViewModelName,
 * which opens a further context to replace codes with display names.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AssetMM.Models;
using AssetMM.viewModel;
using System.Data.Entity.Migrations;

namespace AssetMM.Controllers.API
{
    /// <summary>
    /// Each Route below is appended to this prefix, so for example GetAll answers at api/GetAlll,
    /// with the route string matched exactly as written.
    /// </summary>
    [RoutePrefix("api")]
    public class AssetHeaderController : ApiController
    {
        /// <summary>
        /// Returns every asset header with the highest ID first and applies no filter or paging.
        /// </summary>
        [HttpGet]
        [Route("GetAlll")]
        public HttpResponseMessage GetAll()
        {

            var objList = new List<AssetHeader>();
            using (var db = new Models.AssetMM())
            {
                // ToList runs the query while the context is still open, so the entities are
                // loaded before the using block disposes it.
                objList = db.AssetHeaders.OrderByDescending(m => m.ID).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, objList);

                return response;
            }


        }

        //Get IsPrint
        public HttpResponseMessage GetIsPrint(bool? isprint)
        {
            var objList = new List<AssetHeader>();
            using (var db = new Models.AssetMM())
            {
                // Keeps only the headers whose IsPrint equals the value passed in.
                objList = db.AssetHeaders.Where(m => m.IsPrint == isprint).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, objList);

                return response;
            }


        }
        [HttpGet]
        [Route("getid")]
        public HttpResponseMessage GetId(int Id)
        {
            var objList = new List<AssetHeader>();
            using (var db = new Models.AssetMM())
            {
                // A missing ID still gives 200 OK, with an empty list rather than a not-found
                // status.
                objList = db.AssetHeaders.Where(m => m.ID == Id).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, objList);

                return response;
            }


        }
        //get Item ID

        [Route("getItem")]
        [HttpGet]
        public HttpResponseMessage getItem(string Id)
        {
            var objList = new List<AssetHeader>();
            using (var db = new Models.AssetMM())
            {
                // ItemID is matched as an exact string, and every header with that ItemID is
                // returned.
                objList = db.AssetHeaders.Where(m => m.ItemID == Id).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, objList);

                return response;
            }



        }

        //add api
        [Route("New")]
        [HttpPost]
        public IHttpActionResult New(AssetHeader asset)
        {
            // Model binding has already validated the posted AssetHeader, and an invalid model
            // returns 400 before any database work starts.
            if (!this.ModelState.IsValid)
            {
                return BadRequest("Not a valid model");
            }
            using (var db = new Models.AssetMM())
            {

                // Only the identity, location, owner, date and vendor-name fields come from the
                // request. Category, brand, price, unit and audit fields are fixed here. ID is not
                // copied, so AddOrUpdate gets the key's default value and not the client's.
                AssetHeader assetH = new AssetHeader
                {
                    ItemID = asset.ItemID,
                    NameTH = asset.NameTH,
                    NameEN = asset.NameEN,
                    SerialNo = asset.SerialNo,
                    Barcode = asset.Barcode,
                    CompanyID = asset.CompanyID,
                    Department = asset.Department,
                    OwnerID = asset.OwnerID,
                    OwnerName = asset.OwnerName,
                    CostCenter = asset.CostCenter,
                    UseDate = asset.UseDate,
                    PurchaseDate = asset.PurchaseDate,
                    ExpireDate = asset.ExpireDate,
                    WarrantyDate = asset.WarrantyDate,
                    NextServiceDate = asset.NextServiceDate,
                    DisposalDate = asset.DisposalDate,
                    UseInLocation = asset.UseInLocation,
                    ExternalID = "null",
                    IsInsured = asset.IsInsured,
                    IsUnderMaintenance = asset.IsUnderMaintenance,
                    Building = asset.Building,
                    Floor = asset.Floor,
                    Room = asset.Room,
                    RefID = asset.RefID,
                    ItemType = "COMPUTER",
                    ItemCate = "COMPUTER",
                    ItemGroup1 = "COMPUTER",
                    ItemGroup2 = "COMPUTER",
                    ItemGroup3 = "COMPUTER",
                    Brand = "ACER",
                    Packing = "EA",
                    Price = 0.0M,
                    PriceAVG = 0.0M,
                    Unit = "EA",
                    Weight = 0.0M,
                    UnitWeight = "k",
                    VendorID = "null",
                    VendorName = asset.VendorName,
                    VatType = "null",
                    DataSoruce = "null",
                    Remark1 = "EA",
                    Remark2 = "EA",
                    IsPrint = false,
                    ImportDate = DateTime.Now,
                    CreatedBy = "Admin",
                    CreatedDate = DateTime.Now,
                    ModifiedBy = "Admin",
                    ModifiedDate = DateTime.Now,
                    IsActive = true
                    

                };

                // AddOrUpdate from System.Data.Entity.Migrations matches on the entity key to
                // choose insert or update. Nothing reaches the database until SaveChanges runs.
                db.AssetHeaders.AddOrUpdate(assetH);
                db.SaveChanges();

                // The response carries no body, so the caller does not receive the stored record
                // or its ID.
                return Ok();
            }


        }

        [HttpGet]
        [Route("getAlllocation")]
        public HttpResponseMessage GetAllLocation()
        {

            var locations = new List<CompanyInfo>();
            using (var db = new Models.AssetMM())
            {
                // Returns the whole CompanyInfo table sorted by ParentID, which is the same field
                // ToViewModelName compares with a header's CostCenter.
                locations = db.CompanyInfoes.OrderBy(m => m.ParentID).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, locations);

                return response;
            }


        }



        [HttpGet]
        [Route("getOwner")]
        public HttpResponseMessage GetOwner()
        {

           
            var owners = new List<UserInfo>();
            using (var db = new Models.AssetMM())
            {
                
                // Returns every user sorted by Username.
                owners = db.UserInfoes.OrderBy(m => m.Username).ToList();
                
                var response = Request.CreateResponse(HttpStatusCode.OK, owners);

                return response;
            }


        }


       [HttpGet]
        [Route("getOwnerID")]
        public HttpResponseMessage getOwnerID(string id)
        {

           
            var owners = new List<UserInfo>();
            using (var db = new Models.AssetMM())
            {
                
                // The id parameter is compared with Username, the same field ToViewModelName
                // compares with a header's OwnerID.
                owners = db.UserInfoes.Where(m => m.Username == id).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, owners);

                return response;
            }


        }




        [HttpGet]
        [Route("GetLocationID")]
        public HttpResponseMessage GetLocationID(string id)
        {

            
            var objList = new List<AssetHeader>();
            using (var db = new Models.AssetMM())
            {
                

                // Returns the headers whose CompanyID equals id.
                objList = db.AssetHeaders.Where(m => m.CompanyID == id).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, objList);

                return response;
            }


        }



         [HttpGet]
        [Route("GetExpire")]
        public HttpResponseMessage GetExpire()
        {


            var objList = new List<AssetHeader>();
            using (var db = new Models.AssetMM())
            {


                // Only checks that ExpireDate is set, with no date comparison, so assets that have
                // already expired and those not yet expired are both returned.
                objList = db.AssetHeaders.Where(m => m.ExpireDate != null).ToList();

                var response = Request.CreateResponse(HttpStatusCode.OK, objList);

                return response;
            }


        }




        [Route("getNameLocation")]
        [HttpGet]
        public HttpResponseMessage getNameLocation()
        {
            var objList = new List<AssetHeader>();

            var objmodelList = new List<AssetHeaderViewModel>();

            using (var db = new Models.AssetMM())
            {
                var viewModel = new AssetHeaderViewModel();


                // Sorted by CreatedDate, newest first. The ordering is kept because the loop below
                // appends in the same sequence.
                objList = db.AssetHeaders.OrderByDescending(m => m.CreatedDate).ToList();

                foreach (var model in objList)
                {


                   // Each header costs three more queries on a fresh context inside
                   // ToViewModelName. For example, 100 headers lead to 1 + 3×100 = 301 queries.
                   viewModel = ToViewModelName(model);
                   objmodelList.Add(viewModel);

                }

                var response = Request.CreateResponse(HttpStatusCode.OK, objmodelList);

                return response;
            }


        }
        /// <summary>
        /// Copies every column of the header into the view model, then overwrites three display
        /// fields with names looked up from the company and user tables.
        /// </summary>
        private AssetHeaderViewModel ToViewModelName(AssetHeader model)
        {
           
          
            var companies = new List<CompanyInfo>();
            var costCenters = new List<CompanyInfo>();
            var owners = new List<UserInfo>();

            AssetHeaderViewModel viewmodel = new AssetHeaderViewModel()
            {
                ID = model.ID,
                ItemID = model.ItemID,
                NameTH = model.NameTH,
                NameEN = model.NameEN,
                SerialNo = model.SerialNo,
                Barcode = model.Barcode,
                CompanyID = model.CompanyID,
                Department = model.Department,
                OwnerID = model.OwnerID,
                OwnerName = model.OwnerName,
                CostCenter = model.CostCenter,
                UseDate = model.UseDate,
                PurchaseDate = model.PurchaseDate,
                ExpireDate = model.ExpireDate,
                WarrantyDate = model.WarrantyDate,
                NextServiceDate = model.NextServiceDate,
                DisposalDate = model.DisposalDate,
                UseInLocation = model.UseInLocation,
                ExternalID = model.ExternalID,
                IsInsured = model.IsInsured,
                IsUnderMaintenance = model.IsUnderMaintenance,
                Building = model.Building,
                Floor = model.Floor,
                Room = model.Room,
                RefID = model.RefID,
                ItemType = model.ItemType,
                ItemCate = model.ItemCate,
                ItemGroup1 = model.ItemGroup1,
                ItemGroup2 = model.ItemGroup2,
                ItemGroup3 = model.ItemGroup3,
                Brand = model.Brand,
                Packing = model.Packing,
                Price = model.Price,
                PriceAVG = model.PriceAVG,
                Unit = model.Unit,
                Weight = model.Weight,
                UnitWeight = model.UnitWeight,
                VendorID = model.VendorID,
                VendorName = model.VendorName,
                VatType = model.VatType,
                DataSoruce = model.DataSoruce,
                Remark1 = model.Remark1,
                Remark2 = model.Remark2,
                IsPrint = model.IsPrint,
                ImportDate = model.ImportDate,
                CreatedBy = model.CreatedBy,
                CreatedDate = model.CreatedDate,
                ModifiedBy = model.ModifiedBy,
                ModifiedDate = model.ModifiedDate,
                IsActive = model.IsActive
            };
            // A context separate from the caller's is opened, used for the three lookups and
            // disposed before the view model is returned.
            using (var db = new Models.AssetMM())
            {
                companies = db.CompanyInfoes.Where(m => m.CompanyID == model.CompanyID).ToList();
                // The header's CostCenter code is matched against CompanyInfo.ParentID, not
                // CompanyID, so a cost center resolves through the parent link.
                costCenters = db.CompanyInfoes.Where(m => m.ParentID == model.CostCenter).ToList();
                owners = db.UserInfoes.Where(m => m.Username == model.OwnerID).ToList();

                    // With no OrderBy, "first match" is whatever row the database returns first.
                    // When there is no match, CompanyName stays unset and CostCenter and OwnerName
                    // keep the values copied from the header.
                    if (companies.Count != 0)
                    {
                        viewmodel.CompanyName = companies[0].Name1.ToString();
                    }
                    if (costCenters.Count != 0)
                    {
                        // After this assignment CostCenter holds a display name instead of the
                        // code. For example, a code with a matching row is replaced by that row's
                        // Name1.
                        viewmodel.CostCenter = costCenters[0].Name1.ToString();
                    }
                    if (owners.Count != 0)
                    {
                        // OwnerName is replaced by the user's FullName whenever OwnerID matches a
                        // Username, even if the header already stored an owner name.
                        viewmodel.OwnerName = owners[0].FullName.ToString();
                    }

            }

            return viewmodel;

        }
           
    }

}
