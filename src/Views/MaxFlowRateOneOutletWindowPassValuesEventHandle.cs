/*
 * Hands subscribers one SmokeFlowRate list by reference, not a copy.
 */
using System.Collections.Generic;

namespace RALTERIX.Views
{
	public delegate void MaxFlowRateOneOutletWindowPassValuesEventHandle(List<DeskTopClass.SmokeFlowRate> smokeFlowRateList);
}
