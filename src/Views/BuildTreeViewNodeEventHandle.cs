namespace RALTERIX.Views
{
	/// <summary>
	/// Takes no arguments. The handler rebuilds the tree from state it already holds.
	/// </summary>
	public delegate void BuildTreeViewBaseNodeEventHandler();
	/// <summary>
	/// This type is separate from RALTERIX.View_MaxFlowRate.BuildTreeViewNodeEventHandler even though
	/// the signature is the same.
	/// </summary>
	public delegate void BuildTreeViewNodeEventHandler();
}
