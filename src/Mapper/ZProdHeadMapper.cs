/*
 * Builds a ZProdHeadViewModel from a production header entity by copying its fields, then swaps
 * two code fields for display names from CompanyInfoes. CompanyID is looked up by CompanyID and
 * CostCenter by ParentID, both in one short-lived context. When a lookup finds nothing, the
 * original code stays in place, so the view may show either a name or a raw code.
 */
using AssetMM.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Mvc;
using AssetMM.viewModel;

namespace AssetMM.Mapper
{
    public class ZProdHeadMapper : IZProdHeadMapper
    {
        public ZProdHeadViewModel ToViewModel(ZProdHead model)
        {
            ZProdHeadViewModel d = new ZProdHeadViewModel();
            d.ID = model.ID;
            d.ProdID = model.ProdID;
            d.CompanyID = model.CompanyID;
            d.DocTypeID = model.DocTypeID;
            d.ProdDate = model.ProdDate;
            d.ProdRefID = model.ProdRefID;
            d.DocumentInfo = model.DocumentInfo;
            d.QtyOrder = model.QtyOrder;
            d.QtyFinish = model.QtyFinish;
            d.QtyRemaining = model.QtyRemaining;
            d.CountLine = model.CountLine;
            d.CountLot = model.CountLot;
            d.CountPendingLink = model.CountPendingLink;
            d.IsCheckOverQty = model.IsCheckOverQty;
            d.Remark1 = model.Remark1;
            d.Remark2 = model.Remark2;
            d.LocID = model.LocID;
            d.SubLocID = model.SubLocID;
            d.Erp_Ref1 = model.Erp_Ref1;
            d.Erp_Ref2 = model.Erp_Ref2;
            d.CostCenter = model.CostCenter;
            d.AssignToUser = model.AssignToUser;
            d.ReasonCode = model.ReasonCode;
            d.Status = model.Status;
            d.IsLink = model.IsLink;
            d.LinkDate = model.LinkDate;
            d.LinkBy = model.LinkBy;
            d.CreatedBy = model.CreatedBy;
            d.CreatedDate = model.CreatedDate;
            d.ModifiedBy = model.ModifiedBy;
            d.ModifiedDate = model.ModifiedDate;
            d.IsPrint = model.IsPrint;
            d.PrintDate = model.PrintDate;
            d.IsHold = model.IsHold;
            d.Source = model.Source;
            d.IsActive = model.IsActive;

            // Both lists start empty and are replaced by the query results, so the Count checks
            // below never see null.
            List<CompanyInfo> companies = new List<CompanyInfo>();
            List<CompanyInfo> costCenters = new List<CompanyInfo>();
            using (Models.AssetMM db = new Models.AssetMM())
            {
                /////////////////////////////////////CompanyID
                companies = db.CompanyInfoes
                    .Where(m => m.CompanyID == model.CompanyID).ToList();

                // Cost-center names come from rows whose ParentID equals the header's CostCenter
                // code, not from a CostCenter column.
                costCenters = db.CompanyInfoes
                    .Where(m => m.ParentID == model.CostCenter).ToList();


                // Only the first match is used, so with several rows the winner depends on the
                // order the query returns. A null Name1 would throw on ToString.
                if (companies.Count != 0)
                {
                    //ดึงชื่อกลับมาแสดง
                    d.CompanyID = companies[0].Name1.ToString();
                }

                if (costCenters.Count != 0)
                {
                    //ดึงชื่อกลับมาแสดง
                    d.CostCenter = costCenters[0].Name1.ToString();
                }

            }
            return d;
        }
    }
}
