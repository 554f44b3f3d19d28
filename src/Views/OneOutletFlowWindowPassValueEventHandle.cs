/*
 * Passes one height and two outlet flow doubles to subscribers.
 */
namespace RALTERIX.Views
{
	public delegate void OneOutletFlowWindowPassValuesEventHandle(double dblOutletDownSmokeHeight_Two, 
		double dblOneOutletMaxFlow_Two_One, 
		double dblOneOutletMaxFlow_Two_PointFive);
}
