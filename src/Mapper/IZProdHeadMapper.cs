/*
 * Defines the contract for turning a ZProdHead model into its view model.
 */
using AssetMM.Models;
using AssetMM.viewModel;

namespace AssetMM.Mapper
{
    public interface IZProdHeadMapper
    {
        ZProdHeadViewModel ToViewModel(ZProdHead model);
    }
}
