/*
 * Passes five independent bool selections in a fixed positional order.
 */
namespace RALTERIX.Views
{
	public delegate void PrintSelectWindowPassValuesEventHandle(bool IsAirSupply, 
		bool IsNaturalSmoke, 
		bool IsMachineSmoke, 
		bool IsSmokeSystem,
		bool IsDoorCheck);
}
