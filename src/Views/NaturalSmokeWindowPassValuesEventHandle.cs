/*
 * Passes four doubles: inlet area, outlet coefficient, height, then outlet area.
 */
namespace RALTERIX.Views
{
	public delegate void NatrualSmokeWindowPassValuesEventHandler(double dblAirInletTotalArea,
		double dblSmokeOutletWindowCoefficient,
		double dblNatrualDownSmokyHeight,
		double dblSmokeOutletTotalArea);
}
