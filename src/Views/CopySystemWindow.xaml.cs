/*
 * Copies the system shown in the selected tab under a new name the user types. The constructor
 * stores the tree, the tab control and a long set of lists and tables. OK_Btn_Click first checks
 * that the new name is neither blank nor already in the tree. It then reads the tab's ScrollViewer
 * content as an AirSupply or Smoke panel and turns it into a table inside a new ForSaveDataSet,
 * renaming the first row. Finally it adds the name under the source item's parent in the tree,
 * opens a tab built from that data set, raises CopySystemWindowPassValues with the new name and
 * closes the window.
 */
namespace RALTERIX.Views
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows;
	using System.Windows.Controls;
	using RALTERIX.DataSet;
	using RALTERIX.DeskTopClass;
	using RALTERIX.DesktopOperate;
	using RALTERIX.TalrobexRollingStock.SmokeInspection;

	public partial class CopySystemWindow : Window
	{
		/// <summary>
		/// Raised after the tree item and tab for the copy exist, carrying the new system name.
		/// OK_Btn_Click invokes it without a null check, so a handler must be attached before the
		/// user confirms.
		/// </summary>
		public event CopySystemWindowPassValuesEventHandle CopySystemWindowPassValues;

		/// <summary>
		/// Version number handed to the tab builder for the copied system.
		/// </summary>
		private double ThisVersion { get; set; }

		/// <summary>
		/// Text of the source item's parent in the tree, set during OK_Btn_Click. The copy is
		/// inserted under this parent. It is separate from the lower-case field that holds the
		/// source name itself.
		/// </summary>
		private string OldSystemName { get; set; }

		/// <summary>
		/// Panel kind for the tab builder: 0 for an air-supply panel, 1 for a smoke panel. The tree
		/// item kind is the separate local childKindNumber in OK_Btn_Click.
		/// </summary>
		private int KindNumber { get; set; }

		/// <summary>
		/// Stores every argument in a matching field. The lists and tables are kept as references,
		/// not copied, so later changes by the caller show through here. The lists are only handed
		/// on when OK is pressed.
		/// </summary>
		public CopySystemWindow(TreeView system_Tree, TabControl tabControl, string oldSystemName, double thisVersion, List<double> dblStairNoFrontRoomList, List<double> dblStairYesFrontRoomList, List<double> dblFireFrontRoomList, List<double> dblFrontRoomNoStairList, List<double> dblFrontRoomYesStairList, List<string> strStairList, List<string> strFrontRoomList, List<string> strRefugeLayerList, List<string> strRefugeAisleList, List<string> strRefugeFrontRoomList, List<string> strAirSupplyADList, List<int> intBackGroundList, List<int> intForeGroundList, List<int> intFontSizeList, List<string> strURLList, List<double> dblOfficeNoSpraySmokeFlowList, List<double> dblOfficeSpraySmokeFlowList, List<double> dblShopNoSpraySmokeFlowList, List<double> dblShopSpraySmokeFlowList, List<double> dblFactoryNoSpraySmokeFlowList, List<double> dblFactorySpraySmokeFlowList, List<double> dblStoreNoSpraySmokeFlowList, List<double> dblStoreSpraySmokeFlowList, List<double> dblOfficeHeatFreedRateList, List<double> dblShopHeatFreedRateList, List<double> dblFactoryHeatFreedRateList, List<double> dblStoreHeatFreedRateList, List<double> dblGarageHeatFreedRateList, List<double> dblFireRiseCoefficientList, List<string> strSmokeADList, List<int> intSmokeADBackGroundList, List<int> intSmokeADForeGroundList, List<int> intSmokeADFontSizeList, List<string> strSmokeADURLList, List<string> strOneList, List<string> strTwoList, List<string> strThreeList, List<string> strFourList, List<string> strFiveList, List<string> strSixList, List<string> strSevenList, ref DataTable SmokeSystemDataTable, ref DataTable NeighbourSmokeAreaDataTable)
		{
			this.InitializeComponent();
			this.ThisVersion = thisVersion;
			this.oldSystemName = oldSystemName;
			this.dblStairNoFrontRoomList = dblStairNoFrontRoomList;
			this.dblStairYesFrontRoomList = dblStairYesFrontRoomList;
			this.dblFireFrontRoomList = dblFireFrontRoomList;
			this.dblFrontRoomNoStairList = dblFrontRoomNoStairList;
			this.dblFrontRoomYesStairList = dblFrontRoomYesStairList;
			this.strStairList = strStairList;
			this.strFrontRoomList = strFrontRoomList;
			this.strRefugeLayerList = strRefugeLayerList;
			this.strRefugeAisleList = strRefugeAisleList;
			this.strRefugeFrontRoomList = strRefugeFrontRoomList;
			this.strAirSupplyADList = strAirSupplyADList;
			this.intBackGroundList = intBackGroundList;
			this.intForeGroundList = intForeGroundList;
			this.intFontSizeList = intFontSizeList;
			this.strURLList = strURLList;
			this.dblOfficeNoSpraySmokeFlowList = dblOfficeNoSpraySmokeFlowList;
			this.dblOfficeSpraySmokeFlowList = dblOfficeSpraySmokeFlowList;
			this.dblShopNoSpraySmokeFlowList = dblShopNoSpraySmokeFlowList;
			this.dblShopSpraySmokeFlowList = dblShopSpraySmokeFlowList;
			this.dblFactoryNoSpraySmokeFlowList = dblFactoryNoSpraySmokeFlowList;
			this.dblFactorySpraySmokeFlowList = dblFactorySpraySmokeFlowList;
			this.dblStoreNoSpraySmokeFlowList = dblStoreNoSpraySmokeFlowList;
			this.dblStoreSpraySmokeFlowList = dblStoreSpraySmokeFlowList;
			this.dblOfficeHeatFreedRateList = dblOfficeHeatFreedRateList;
			this.dblShopHeatFreedRateList = dblShopHeatFreedRateList;
			this.dblFactoryHeatFreedRateList = dblFactoryHeatFreedRateList;
			this.dblStoreHeatFreedRateList = dblStoreHeatFreedRateList;
			this.dblGarageHeatFreedRateList = dblGarageHeatFreedRateList;
			this.dblFireRiseCoefficientList = dblFireRiseCoefficientList;
			this.strSmokeADList = strSmokeADList;
			this.intSmokeADBackGroundList = intSmokeADBackGroundList;
			this.intSmokeADForeGroundList = intSmokeADForeGroundList;
			this.intSmokeADFontSizeList = intSmokeADFontSizeList;
			this.strSmokeADURLList = strSmokeADURLList;
			this.strOneList = strOneList;
			this.strTwoList = strTwoList;
			this.strThreeList = strThreeList;
			this.strFourList = strFourList;
			this.strFiveList = strFiveList;
			this.strSixList = strSixList;
			this.strSevenList = strSevenList;
			this.dtSmokeSystem = SmokeSystemDataTable;
			this.dtNeighbourSmokeArea = NeighbourSmokeAreaDataTable;
			// Shows the source name; the null check covers a layout in which this element is
			// absent.
			if (this.oldSystemName_TextBox != null)
			{
				this.oldSystemName_TextBox.Text = oldSystemName.ToString();
			}
			// Puts the caret in the new-name box so the user can type straight away.
			this.newSystemName_TextBox.Focus();
			// The caller's tree and tab control replace the empty placeholders created by the
			// field initialisers.
			this.system_Tree = system_Tree;
			this.tab_control = tabControl;
		}

		/// <summary>
		/// On invalid input the window stays open with focus back in the name box. Once both name
		/// checks pass, the window always closes, whether or not a copy was made.
		/// </summary>
		private void OK_Btn_Click(object sender, RoutedEventArgs e)
		{
			int childKindNumber = 0;
			// A name made only of spaces counts as empty, but the untrimmed text is what becomes
			// NewSystemName below.
			if (this.newSystemName_TextBox.Text.Trim() == "")
			{
				MessageBox.Show("系统名称不能为空！");
				this.newSystemName_TextBox.Focus();
			}
			else
			{
				this.NewSystemName = this.newSystemName_TextBox.Text;
				// Names must be unique across the whole tree; on a clash the box is cleared so the
				// user retypes.
				if (TalrobexRSmokeTreeViewHelper.CheckTvItemAlreadyExist(this.system_Tree, this.NewSystemName))
				{
					MessageBox.Show("已经存在此系统");
					this.newSystemName_TextBox.Text = "";
					this.newSystemName_TextBox.Focus();
				}
				else
				{
					// The copy source is the selected tab, not a tree lookup by oldSystemName.
					// Panels sit inside a ScrollViewer, and any other tab content skips the copy
					// and only closes the window.
					TabItem tabItem = (TabItem)this.tab_control.SelectedItem;
					object content = tabItem.Content;
					if (content.GetType() == typeof(ScrollViewer))
					{
						ScrollViewer scrollViewer = content as ScrollViewer;
						object scrollViewerContent = scrollViewer.Content;
						if (scrollViewerContent.GetType() == typeof(AirSupply))
						{
							AirSupply airSupply = scrollViewerContent as AirSupply;
							// The copy goes beside the source; for example, a source under item A
							// puts the copy under A too.
							this.OldSystemName = TalrobexRSmokeTreeViewHelper.GetTvItemParentText(this.system_Tree, this.oldSystemName);
							this.KindNumber = 0;
							// A new data set for each copy, so rows from an earlier copy never mix
							// in.
							this.forSaveDataSet = new ForSaveDataSet();
							DataTable dataTable = this.forSaveDataSet.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938)];
							DataTable dt = dataTable.Clone();
							// Reads the panel's current values into a table. It is merged into the
							// data set's table only when it has rows.
							dt = AirSupplyOperate.GetOneAirSupplyDataTable(airSupply, 1);
							if (dt.Rows.Count > 0)
							{
								dataTable.Merge(dt);
							}
							// Takes the first row as the system record and writes the new name
							// into it, so the saved copy no longer carries the source name. This
							// expects the merge above to have added at least one row.
							DataRow row = dataTable.Rows[0];
							row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)] = this.NewSystemName;
						}
						// Tested separately from the AirSupply case; at most one of the two type
						// tests can match one object.
						if (scrollViewerContent.GetType() == typeof(Smoke))
						{
							Smoke smoke = scrollViewerContent as Smoke;
							this.OldSystemName = TalrobexRSmokeTreeViewHelper.GetTvItemParentText(this.system_Tree, this.oldSystemName);
							// Kind 1 makes the tab builder rebuild a smoke panel from the data
							// set.
							this.KindNumber = 1;
							this.forSaveDataSet = new ForSaveDataSet();
							DataTable dataTable2 = this.forSaveDataSet.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)];
							DataTable dt2 = dataTable2.Clone();
							dt2 = SmokeOperate.GetOneSmokeDataTable(smoke, 1);
							if (dt2.Rows.Count > 0)
							{
								dataTable2.Merge(dt2);
							}
							DataRow dataRow = dataTable2.Rows[0];
							dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)] = this.NewSystemName;
							// The saved smoke category decides the tree item kind: 0 (mechanical) gives
							// child kind 0, any other value gives 1. The air-supply branch leaves it
							// at 0.
							if (Convert.ToInt32(dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)]) == 0)
							{
								childKindNumber = 0;
							}
							else
							{
								childKindNumber = 1;
							}
						}
						// Adds the new name as a child of OldSystemName, using the tree kind
						// worked out above.
						TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(this.system_Tree, this.OldSystemName, this.NewSystemName, childKindNumber);
						// Opens a tab for the new system from the renamed data set. KindNumber
						// picks the panel type, and every list stored by the constructor is passed
						// on in the order it was received.
						TabControlOperate.BuildOneTabItemByOpenDataSet(this.ThisVersion, this.tab_control, this.NewSystemName, this.KindNumber, true, this.forSaveDataSet, this.dblStairNoFrontRoomList, this.dblStairYesFrontRoomList, this.dblFireFrontRoomList, this.dblFrontRoomNoStairList, this.dblFrontRoomYesStairList, this.strStairList, this.strFrontRoomList, this.strRefugeLayerList, this.strRefugeAisleList, this.strRefugeFrontRoomList, this.strAirSupplyADList, this.intBackGroundList, this.intForeGroundList, this.intFontSizeList, this.strURLList, this.dblOfficeNoSpraySmokeFlowList, this.dblOfficeSpraySmokeFlowList, this.dblShopNoSpraySmokeFlowList, this.dblShopSpraySmokeFlowList, this.dblFactoryNoSpraySmokeFlowList, this.dblFactorySpraySmokeFlowList, this.dblStoreNoSpraySmokeFlowList, this.dblStoreSpraySmokeFlowList, this.dblOfficeHeatFreedRateList, this.dblShopHeatFreedRateList, this.dblFactoryHeatFreedRateList, this.dblStoreHeatFreedRateList, this.dblGarageHeatFreedRateList, this.dblFireRiseCoefficientList, this.strSmokeADList, this.intSmokeADBackGroundList, this.intSmokeADForeGroundList, this.intSmokeADFontSizeList, this.strSmokeADURLList, this.strOneList, this.strTwoList, this.strThreeList, this.strFourList, this.strFiveList, this.strSixList, this.strSevenList);
						// Raised only after the tree item and tab are in place, so a handler can
						// already find both.
						this.CopySystemWindowPassValues(this.NewSystemName);
					}
					// Also reached when the tab held no ScrollViewer, closing without a copy or an
					// event.
					base.Close();
				}
			}
		}

		/// <summary>
		/// Closes without touching the tree, the tabs or the event.
		/// </summary>
		private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Created anew on each copy that reaches a recognised panel, and null until then.
		/// </summary>
		private ForSaveDataSet forSaveDataSet;

		/// <summary>
		/// Source system name as passed to the constructor; used to find its parent item in the
		/// tree.
		/// </summary>
		private string oldSystemName;

		/// <summary>
		/// Placeholder, replaced by the caller's tree in the constructor.
		/// </summary>
		private TreeView system_Tree = new TreeView();

		/// <summary>
		/// Placeholder, replaced by the caller's tab control in the constructor.
		/// </summary>
		private TabControl tab_control = new TabControl();

		/// <summary>
		/// This class reads none of the elements of these lists; it only stores them and forwards
		/// them to the tab builder.
		/// </summary>
		private List<double> dblStairNoFrontRoomList = new List<double>();

		private List<double> dblStairYesFrontRoomList = new List<double>();

		private List<double> dblFireFrontRoomList = new List<double>();

		private List<double> dblFrontRoomNoStairList = new List<double>();

		private List<double> dblFrontRoomYesStairList = new List<double>();

		private List<string> strStairList = new List<string>();

		private List<string> strFrontRoomList = new List<string>();

		private List<string> strRefugeLayerList = new List<string>();

		private List<string> strRefugeAisleList = new List<string>();

		private List<string> strRefugeFrontRoomList = new List<string>();

		private List<string> strAirSupplyADList = new List<string>();

		private List<int> intBackGroundList = new List<int>();

		private List<int> intForeGroundList = new List<int>();

		private List<int> intFontSizeList = new List<int>();

		private List<string> strURLList = new List<string>();

		/// <summary>
		/// Smoke-flow and heat-release lists, forwarded unchanged with the rest.
		/// </summary>
		private List<double> dblOfficeNoSpraySmokeFlowList = new List<double>();

		private List<double> dblOfficeSpraySmokeFlowList = new List<double>();

		private List<double> dblShopNoSpraySmokeFlowList = new List<double>();

		private List<double> dblShopSpraySmokeFlowList = new List<double>();

		private List<double> dblFactoryNoSpraySmokeFlowList = new List<double>();

		private List<double> dblFactorySpraySmokeFlowList = new List<double>();

		private List<double> dblStoreNoSpraySmokeFlowList = new List<double>();

		private List<double> dblStoreSpraySmokeFlowList = new List<double>();

		private List<double> dblOfficeHeatFreedRateList = new List<double>();

		private List<double> dblShopHeatFreedRateList = new List<double>();

		private List<double> dblFactoryHeatFreedRateList = new List<double>();

		private List<double> dblStoreHeatFreedRateList = new List<double>();

		private List<double> dblGarageHeatFreedRateList = new List<double>();

		private List<double> dblFireRiseCoefficientList = new List<double>();

		private List<string> strSmokeADList = new List<string>();

		private List<int> intSmokeADBackGroundList = new List<int>();

		private List<int> intSmokeADForeGroundList = new List<int>();

		private List<int> intSmokeADFontSizeList = new List<int>();

		private List<string> strSmokeADURLList = new List<string>();

		/// <summary>
		/// Numbered lists, forwarded unchanged to the tab builder like the others.
		/// </summary>
		private List<string> strOneList = new List<string>();

		private List<string> strTwoList = new List<string>();

		private List<string> strThreeList = new List<string>();

		private List<string> strFourList = new List<string>();

		private List<string> strFiveList = new List<string>();

		private List<string> strSixList = new List<string>();

		private List<string> strSevenList = new List<string>();

		/// <summary>
		/// Taken from the text box once it is not blank. It is written into the copied row, the
		/// tree and the event argument.
		/// </summary>
		private string NewSystemName;

		/// <summary>
		/// Hold the two tables passed by reference to the constructor.
		/// </summary>
		private DataTable dtSmokeSystem = new DataTable();

		private DataTable dtNeighbourSmokeArea = new DataTable();
	}
}
