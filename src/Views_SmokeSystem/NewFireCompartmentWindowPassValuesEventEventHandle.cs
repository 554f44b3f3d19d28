/*
 * A void callback that passes one fire compartment name.
 */
namespace RALTERIX.Views_SmokeSystem
{
	public delegate void NewFireCompartmentWindowPassValuesEventHandle(string strFireCompartmentName);
}
