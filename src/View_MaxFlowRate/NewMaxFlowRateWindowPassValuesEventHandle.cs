namespace RALTERIX.View_MaxFlowRate
{
	/// <summary>
	/// Handlers receive only the system name, so anything else the main view needs must be looked
	/// up from that name.
	/// </summary>
	public delegate void NewMaxFlowRateWindowPassValuesEventHandle(string strSystemName);
	/// <summary>
	/// This type is separate from the delegate of the same name in RALTERIX.Views. The two are not
	/// interchangeable, so a handler must match the one its event declares.
	/// </summary>
	public delegate void BuildTreeViewNodeEventHandler();
}
