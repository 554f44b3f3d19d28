/*
 * Passes a category index, its name and four heat-rate doubles to subscribers.
 */
namespace RALTERIX.Views
{
	public delegate void HeatFreedRateWindowPassValuesEventHandle(int intFireCategorySelectedIndex_Two,
		string strFireCategoryName_Two,
		double dblFireRiseCoefficient_Two,
		double dblFireRiseTime_Two,
		double dblHeatFreedRateCalculateValue_Two,
		double dblHeatFreedRateValue_Two);
}
