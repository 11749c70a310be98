/*
 * Defines the contract for turning an AssetCountLine model into its view model.
 */
using AssetMM.viewModel;

namespace AssetMM.Mapper
{
    public interface IAssetCountLineMapper
    {
        AssetCountLineViewModel ToViewModel(Models.AssetCountLine model);
    }
}
