/*
 * A void callback passing seventeen height values followed by one flag, all positionally.
 */
namespace RALTERIX.Views
{
	/// <summary>
	/// The trailing isSingleBuilding flag is the only non-double, and every height group is always
	/// passed. Since all arguments are value types, a handler's changes to them stay local.
	/// </summary>
	public delegate void CalculateHqForHeightSixWindowPassValuesEventHandle(double dblSingle_DoubleBuildingHeight,
		double dblDoubleBuildingMinNoSmokeHeight,
		double dblDoubleBuildingDesignNoSmokeHeight,
		double dblDoubleBuildingDesignSmokeHeight,
		double dblDeltaHeight,
		double dblTopLayerBuildingHeight,
		double dblTopLayerMinNoSmokeHeight,
		double dblTopLayerDesignNoSmokeHeight,
		double dblTopLayerMinSmokeHeight,
		double dblTopLayerDesignSmokeHeight,
		double dblFuelFaceToBottomHeight,
		double dblSingleBuildingFuelFaceToBottomHeight,
		double dblSingleBuildingMinNoSmokeHeight,
		double dblSingleBuildingDesignNoSmokeHeight,
		double dblSingleBuildingFuelFaceToSmokeHeight,
		double dblSingleBuildingMinSmokeHeight,
		double dblSingleBuildingDesignSmokeHeight,
		bool isSingleBuilding);
}
