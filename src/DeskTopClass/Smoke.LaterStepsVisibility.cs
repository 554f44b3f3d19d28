/*
 * Switches the Smoke control's later calculation steps (four to seven) into view and reacts to the
 * building-use combo box and the natural-exhaust choice. Each ShowOrHidden_X method first hides
 * the parameter, result and outlet-flow groups of every other step and shows its own. It then
 * picks between natural and mechanical widgets for that step, using currSmokeCategory and that
 * step's intIsNatrualWindowCalculate field. Last, it sets the code header and loads two entries of
 * the step's string list into the two rich text boxes. The handlers recompute step-two values in a
 * fixed order, each result feeding the next, and write them to their text blocks.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : UserControl
    {
        /// <summary>
        /// Shows step four and hides steps one to three and five to seven. If
        /// CalculateParameter_One_Group is still null, the method returns before any element is
        /// touched, so no visibility or text changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowOrHidden_Four()
		{
			if (CalculateParameter_One_Group == null)
			{
				return;
			}
			CalculateParameter_One_Group.Visibility = Visibility.Hidden;
			CalculateResult_One_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Two_Group.Visibility = Visibility.Hidden;
			CalculateResult_Two_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;
			// AD3_Group is made visible in each of the step four to seven methods here, while the
			// step-two natural window group stays hidden.
			AD3_Group.Visibility = Visibility.Visible;
			NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Three_Group.Visibility = Visibility.Hidden;
			CalculateResult_Three_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Four_Group.Visibility = Visibility.Visible;
			CalculateResult_Four_Group.Visibility = Visibility.Visible;
			// The natural branch swaps the mechanical widgets for their natural counterparts; the
			// else branch, taken for any other category, does the reverse.
			if (currSmokeCategory == SmokeCategory.NaturalSmoke)
			{
				// A value of 0 hides the outlet-flow group and shows the window title and area
				// text blocks instead. Any non-zero value reverses all three.
				if (intIsNatrualWindowCalculate_Four == 0)
				{
					OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Hidden;
					NatrualWindowTitle_Four_TextBlock.Visibility = Visibility.Visible;
					NatrualWindowArea_Four_TextBlock.Visibility = Visibility.Visible;
				}
				else
				{
					OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Visible;
					NatrualWindowTitle_Four_TextBlock.Visibility = Visibility.Hidden;
					NatrualWindowArea_Four_TextBlock.Visibility = Visibility.Hidden;
				}
				SpillPlumeDeltaTemp_Four_TextBox.Visibility = Visibility.Hidden;
				SpillPlumeDeltaTemp_Natrual_Four_TextBox.Visibility = Visibility.Visible;
				// The header is set even when the zero case above has just hidden this group, so
				// the right text is already there if it is shown later.
				OneOutletMaxFlowRate_Four_Group.Header = "1层门一台机械排烟";
				Machine_Four_GroupBox.Visibility = Visibility.Hidden;
				Natrual_Four_GroupBox.Visibility = Visibility.Visible;
				MachineResult_Four_Group.Visibility = Visibility.Hidden;
				NaturalResult_Four_Group.Visibility = Visibility.Visible;
				// Unlike steps five and six, step four has no design-value widgets to switch; the
				// per-area smoke flow pair is switched instead.
				SmokeFlowEachArea_Four_TextBlock.Visibility = Visibility.Hidden;
				SmokeFlowEachArea_Four_TextBox.Visibility = Visibility.Hidden;
			}
			else
			{
				SpillPlumeDeltaTemp_Four_TextBox.Visibility = Visibility.Visible;
				SpillPlumeDeltaTemp_Natrual_Four_TextBox.Visibility = Visibility.Hidden;
				OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Four_Group.Header = "1层门排烟口风量";
				Machine_Four_GroupBox.Visibility = Visibility.Visible;
				Natrual_Four_GroupBox.Visibility = Visibility.Hidden;
				MachineResult_Four_Group.Visibility = Visibility.Visible;
				NaturalResult_Four_Group.Visibility = Visibility.Hidden;
				SmokeFlowEachArea_Four_TextBlock.Visibility = Visibility.Visible;
				SmokeFlowEachArea_Four_TextBox.Visibility = Visibility.Visible;
			}
			CalculateParameter_Five_Group.Visibility = Visibility.Hidden;
			CalculateResult_Five_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Six_Group.Visibility = Visibility.Hidden;
			CalculateResult_Six_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Seven_Group.Visibility = Visibility.Hidden;
			CalculateResult_Seven_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
			// Steps four, five and six set the same header text here; step seven sets a different
			// one.
			CodeTwo_Group.Header = "(5.5.8.3.3条)根据场所所处位置通风道宽向：(5.5.6.5.1)";
			if (BuildingCodeSmoke_RichTextBox != null)
			{
				// Index 0 of strFourList goes to the building-code box and index 1 to the
				// smoke-code box, so the list needs at least two entries. Each box is skipped when
				// null.
				SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strFourList[0]);
			}
			if (SmokeCodeSmoke_RichTextBox != null)
			{
				SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strFourList[1]);
			}
		}


		/// <summary>
		/// Same layout as step four, shown for step five. It has no early return on a null first
		/// group, so it expects the named elements to exist already.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowOrHidden_Five()
		{
			CalculateParameter_One_Group.Visibility = Visibility.Hidden;
			CalculateResult_One_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Two_Group.Visibility = Visibility.Hidden;
			CalculateResult_Two_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;
			AD3_Group.Visibility = Visibility.Visible;
			NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Three_Group.Visibility = Visibility.Hidden;
			CalculateResult_Three_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Four_Group.Visibility = Visibility.Hidden;
			CalculateResult_Four_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Five_Group.Visibility = Visibility.Visible;
			CalculateResult_Five_Group.Visibility = Visibility.Visible;
			if (currSmokeCategory == SmokeCategory.NaturalSmoke)
			{
				// With 0, step five shows the machine result group, the window title and area, and
				// the maximum smoke speed pair, and hides the outlet-flow group. A non-zero value
				// hides all of these and shows the outlet-flow group.
				if (intIsNatrualWindowCalculate_Five == 0)
				{
					OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Hidden;
					MachineResult_Five_Group.Visibility = Visibility.Visible;
					NatrualWindowTitle_Five_TextBlock.Visibility = Visibility.Visible;
					NatrualWindowArea_Five_TextBlock.Visibility = Visibility.Visible;
					NatrualMaxSmokeSpeed_Five_TextBlock.Visibility = Visibility.Visible;
					NatrualMaxSmokeSpeed_Five_TextBox.Visibility = Visibility.Visible;
				}
				else
				{
					OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Visible;
					MachineResult_Five_Group.Visibility = Visibility.Hidden;
					NatrualWindowTitle_Five_TextBlock.Visibility = Visibility.Hidden;
					NatrualWindowArea_Five_TextBlock.Visibility = Visibility.Hidden;
					NatrualMaxSmokeSpeed_Five_TextBlock.Visibility = Visibility.Hidden;
					NatrualMaxSmokeSpeed_Five_TextBox.Visibility = Visibility.Hidden;
				}
				// These settings apply in the natural case whatever the window flag is. The
				// design-value label and text block are hidden, so the design-value row only
				// appears for the mechanical category.
				SpillPlumeDeltaTemp_Five_TextBox.Visibility = Visibility.Hidden;
				SpillPlumeDeltaTemp_Natrual_Five_TextBox.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Five_Group.Header = "1层门一台机械排烟";
				Machine_Five_GroupBox.Visibility = Visibility.Hidden;
				Natrual_Five_GroupBox.Visibility = Visibility.Visible;
				NaturalResult_Five_Group.Visibility = Visibility.Visible;
				DesignValue_Five_Label.Visibility = Visibility.Hidden;
				DesignValue_Five_TextBlock.Visibility = Visibility.Hidden;
			}
			else
			{
				// In the mechanical branch, the natural maximum smoke speed pair is hidden
				// explicitly. The inner natural branch may have left it visible on an earlier
				// call.
				SpillPlumeDeltaTemp_Five_TextBox.Visibility = Visibility.Visible;
				SpillPlumeDeltaTemp_Natrual_Five_TextBox.Visibility = Visibility.Hidden;
				OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Five_Group.Header = "1层门排烟口风量";
				Machine_Five_GroupBox.Visibility = Visibility.Visible;
				Natrual_Five_GroupBox.Visibility = Visibility.Hidden;
				MachineResult_Five_Group.Visibility = Visibility.Visible;
				NaturalResult_Five_Group.Visibility = Visibility.Hidden;
				DesignValue_Five_Label.Visibility = Visibility.Visible;
				DesignValue_Five_TextBlock.Visibility = Visibility.Visible;
				NatrualMaxSmokeSpeed_Five_TextBlock.Visibility = Visibility.Hidden;
				NatrualMaxSmokeSpeed_Five_TextBox.Visibility = Visibility.Hidden;
			}
			CalculateParameter_Six_Group.Visibility = Visibility.Hidden;
			CalculateResult_Six_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Seven_Group.Visibility = Visibility.Hidden;
			CalculateResult_Seven_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
			CodeTwo_Group.Header = "(5.5.8.3.3条)根据场所所处位置通风道宽向：(5.5.6.5.1)";
			if (BuildingCodeSmoke_RichTextBox != null)
			{
				// Index 0 and index 1 of strFiveList feed the two rich text boxes, so the list
				// needs at least two entries.
				SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strFiveList[0]);
			}
			if (SmokeCodeSmoke_RichTextBox != null)
			{
				SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strFiveList[1]);
			}
		}

		/// <summary>
		/// Step six mirrors step five element for element. The only difference in naming is that
		/// the speed pair here is NatrualSmokeMaxSpeed_Six rather than NatrualMaxSmokeSpeed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowOrHidden_Six()
		{
			CalculateParameter_One_Group.Visibility = Visibility.Hidden;
			CalculateResult_One_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Two_Group.Visibility = Visibility.Hidden;
			CalculateResult_Two_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;
			AD3_Group.Visibility = Visibility.Visible;
			NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Three_Group.Visibility = Visibility.Hidden;
			CalculateResult_Three_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Four_Group.Visibility = Visibility.Hidden;
			CalculateResult_Four_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Five_Group.Visibility = Visibility.Hidden;
			CalculateResult_Five_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Six_Group.Visibility = Visibility.Visible;
			CalculateResult_Six_Group.Visibility = Visibility.Visible;
			if (currSmokeCategory == SmokeCategory.NaturalSmoke)
			{
				// With 0, step six shows the machine result, the window title and area, and the
				// maximum speed pair, and hides the outlet-flow group. A non-zero value flips all
				// six settings.
				if (intIsNatrualWindowCalculate_Six == 0)
				{
					OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Hidden;
					MachineResult_Six_Group.Visibility = Visibility.Visible;
					NatrualWindowTitle_Six_TextBlock.Visibility = Visibility.Visible;
					NatrualWindowArea_Six_TextBlock.Visibility = Visibility.Visible;
					NatrualSmokeMaxSpeed_Six_TextBlock.Visibility = Visibility.Visible;
					NatrualSmokeMaxSpeed_Six_TextBox.Visibility = Visibility.Visible;
				}
				else
				{
					OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Visible;
					MachineResult_Six_Group.Visibility = Visibility.Hidden;
					NatrualWindowTitle_Six_TextBlock.Visibility = Visibility.Hidden;
					NatrualWindowArea_Six_TextBlock.Visibility = Visibility.Hidden;
					NatrualSmokeMaxSpeed_Six_TextBlock.Visibility = Visibility.Hidden;
					NatrualSmokeMaxSpeed_Six_TextBox.Visibility = Visibility.Hidden;
				}
				SpillPlumeDeltaTemp_Six_TextBox.Visibility = Visibility.Hidden;
				SpillPlumeDeltaTemp_Natrual_Six_TextBox.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Six_Group.Header = "1层门一台机械排烟";
				Machine_Six_GroupBox.Visibility = Visibility.Hidden;
				Natrual_Six_GroupBox.Visibility = Visibility.Visible;
				NaturalResult_Six_Group.Visibility = Visibility.Visible;
				DesignValue_Six_Label.Visibility = Visibility.Hidden;
				DesignValue_Six_TextBlock.Visibility = Visibility.Hidden;
			}
			else
			{
				// The mechanical branch shows the design-value row and hides the natural speed
				// pair, so a switch back from natural leaves no natural widgets showing.
				SpillPlumeDeltaTemp_Six_TextBox.Visibility = Visibility.Visible;
				SpillPlumeDeltaTemp_Natrual_Six_TextBox.Visibility = Visibility.Hidden;
				OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Six_Group.Header = "1层门排烟口风量";
				Machine_Six_GroupBox.Visibility = Visibility.Visible;
				Natrual_Six_GroupBox.Visibility = Visibility.Hidden;
				MachineResult_Six_Group.Visibility = Visibility.Visible;
				NaturalResult_Six_Group.Visibility = Visibility.Hidden;
				DesignValue_Six_Label.Visibility = Visibility.Visible;
				DesignValue_Six_TextBlock.Visibility = Visibility.Visible;
				NatrualSmokeMaxSpeed_Six_TextBlock.Visibility = Visibility.Hidden;
				NatrualSmokeMaxSpeed_Six_TextBox.Visibility = Visibility.Hidden;
			}
			CalculateParameter_Seven_Group.Visibility = Visibility.Hidden;
			CalculateResult_Seven_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
			CodeTwo_Group.Header = "(5.5.8.3.3条)根据场所所处位置通风道宽向：(5.5.6.5.1)";
			if (BuildingCodeSmoke_RichTextBox != null)
			{
				// strSixList must hold at least two entries, read at indexes 0 and 1.
				SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strSixList[0]);
			}
			if (SmokeCodeSmoke_RichTextBox != null)
			{
				SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strSixList[1]);
			}
		}

		/// <summary>
		/// Shows step seven and hides every group of steps one to six. Step seven is the last, so
		/// there are no later groups to hide.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowOrHidden_Seven()
		{
			CalculateParameter_One_Group.Visibility = Visibility.Hidden;
			CalculateResult_One_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Two_Group.Visibility = Visibility.Hidden;
			CalculateResult_Two_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;
			AD3_Group.Visibility = Visibility.Visible;
			NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Three_Group.Visibility = Visibility.Hidden;
			CalculateResult_Three_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Four_Group.Visibility = Visibility.Hidden;
			CalculateResult_Four_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Five_Group.Visibility = Visibility.Hidden;
			CalculateResult_Five_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Six_Group.Visibility = Visibility.Hidden;
			CalculateResult_Six_Group.Visibility = Visibility.Hidden;
			OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Hidden;
			CalculateParameter_Seven_Group.Visibility = Visibility.Visible;
			CalculateResult_Seven_Group.Visibility = Visibility.Visible;
			if (currSmokeCategory == SmokeCategory.NaturalSmoke)
			{
				// In the natural case, both values of the window flag hide
				// MachineResult_Seven_Group, so only the outlet-flow group and the window text
				// blocks change with the flag. In steps five and six, a value of 0 instead shows
				// the machine result.
				if (intIsNatrualWindowCalculate_Seven == 0)
				{
					OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
					MachineResult_Seven_Group.Visibility = Visibility.Hidden;
					NatrualWindowTitle_Seven_TextBlock.Visibility = Visibility.Visible;
					NatrualWindowArea_Seven_TextBlock.Visibility = Visibility.Visible;
				}
				else
				{
					OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Visible;
					MachineResult_Seven_Group.Visibility = Visibility.Hidden;
					NatrualWindowTitle_Seven_TextBlock.Visibility = Visibility.Hidden;
					NatrualWindowArea_Seven_TextBlock.Visibility = Visibility.Hidden;
				}
				// Step seven has no design-value or maximum-speed widgets to switch, so its
				// natural and mechanical branches are shorter than those of steps five and six.
				SpillPlumeDeltaTemp_Seven_TextBox.Visibility = Visibility.Hidden;
				SpillPlumeDeltaTemp_Natrual_Seven_TextBox.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Seven_Group.Header = "1层门一台机械排烟";
				Machine_Seven_GroupBox.Visibility = Visibility.Hidden;
				Natrual_Seven_GroupBox.Visibility = Visibility.Visible;
				NaturalResult_Seven_Group.Visibility = Visibility.Visible;
			}
			else
			{
				SpillPlumeDeltaTemp_Seven_TextBox.Visibility = Visibility.Visible;
				SpillPlumeDeltaTemp_Natrual_Seven_TextBox.Visibility = Visibility.Hidden;
				OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Visible;
				OneOutletMaxFlowRate_Seven_Group.Header = "1层门排烟口风量";
				Machine_Seven_GroupBox.Visibility = Visibility.Visible;
				Natrual_Seven_GroupBox.Visibility = Visibility.Hidden;
				MachineResult_Seven_Group.Visibility = Visibility.Visible;
				NaturalResult_Seven_Group.Visibility = Visibility.Hidden;
			}
			// Step seven uses its own header text with different clause numbers from the one
			// shared by steps four to six.
			CodeTwo_Group.Header = "(5.5.7.3条)根据场所所处位置通风道宽向：(5.5.6.5.2)";
			if (BuildingCodeSmoke_RichTextBox != null)
			{
				// strSevenList, like the other step lists, must have entries at indexes 0 and 1.
				SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strSevenList[0]);
			}
			if (SmokeCodeSmoke_RichTextBox != null)
			{
				SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strSevenList[1]);
			}
		}

		/// <summary>
		/// Rebuilds the step-two chain when the building use changes. The order is: table heat
		/// release rate, outlet-down smoke height, code table value by height, spill plume, smoke
		/// velocity table value, optional natural window area, the two outlet flows, then the
		/// minimum outlet spacing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuildingUse_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// The selected index and item text are stored in fields for later use. SelectedItem is
			// dereferenced without a check, so an item must be selected when this runs.
			intBuildingCategroySelctedIndex_Two = BuildingUse_ComboBox.SelectedIndex;
			strBuildingCategroyName_Two = BuildingUse_ComboBox.SelectedItem.ToString();
			// The table lookup uses both the selected building category index and
			// currHasSpray_Two. A change to either one needs this lookup repeated to stay in step.
			dblHeatFreedRateCodeTableValue_Two = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Two, currHasSpray_Two);
			if (HeatFreedRate_Two_TextBox != null)
			{
				// The rate is written with the default double format, while the code table value
				// and flows below use fixed two-decimal formatting.
				HeatFreedRate_Two_TextBox.Text = dblHeatFreedRateCodeTableValue_Two.ToString();
			}
			// The code table lookup by height comes right after this call, and the flow calls
			// later pass dblOutletDownSmokeHeight_Two. That is why this recomputation sits ahead
			// of them.
			CalculateOutletDownSmokeHeight_Two();
			dblCodeTableValue_Two = GetCodeTableValueByHeight_Two();
			if (CodeTableValue_Two_TextBlock != null)
			{
				CodeTableValue_Two_TextBlock.Text = dblCodeTableValue_Two.ToString("F2");
			}
			CalculateSpillPlume_Two();
			// The velocity table value is stored in its field only; this handler writes it to no
			// text block.
			dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();
			// The window area is recomputed only under the natural category, so a mechanical
			// selection leaves the earlier window result as it was.
			if (currSmokeCategory == SmokeCategory.NaturalSmoke)
			{
				CalculateNatrualWindowArea_Two();
			}
			// Both flow variants take the same step-two smoke height and spill plume temperature
			// difference, so they must run after those values are refreshed above.
			dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
			if (Flow_Two_1_TextBlock != null)
			{
				Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F2");
			}
			dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
			if (Flow_Two_05_TextBlock != null)
			{
				Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F2");
			}
			// The minimum spacing between two outlets comes from the _1 flow result, not the _05
			// one, and is shown to three decimals.
			dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
			if (MinDistanceTwoOutlet_Two_TextBlock != null)
			{
				MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("F3");
			}
		}

		/// <summary>
		/// Clicking the label checks the natural radio button, which raises its Checked handler
		/// when the button was not already checked. The value 2 is then stored under this control's
		/// strName in the main window's SmokeDictionary. If no main window is found, the dictionary
		/// is left unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NaturalSmoke_Label_Click(object sender, RoutedEventArgs e)
		{
			NaturalSmoke_RadioBtn.IsChecked = true;
			MainWindow mainWindow = RALTERIX.DesktopOperate.TabControlOperate.GetMainWindowFromSmoke(this);
			if (mainWindow != null)
			{
				mainWindow.SmokeDictionary[strName] = 2;
			}
		}

		/// <summary>
		/// Switches the whole control to the natural category. It then refreshes the layout, the
		/// minimum smoke heights of steps one and three to seven, and the step-two flow chain.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void NaturalSmoke_RadioBtn_Checked(object sender, RoutedEventArgs e)
		{
			// The category is set first, because the tree icon call below receives
			// currSmokeCategory and the later step-two calculations run after it.
			currSmokeCategory = SmokeCategory.NaturalSmoke;
			TreeView treeView = FindTreeView();
			// Gives this control's item under the smoke root the icon of the new exhaust category,
			// as the mechanical handler does.
			RALTERIX.TalrobexRollingStock.SmokeInspection.TalrobexRSmokeTreeViewHelper.ChangeTvItemIcon(treeView, StringDecoder.GetString(98368), strName, currSmokeCategory);
			ShowOrHidden();
			// The minimum smoke height is 20 percent of the building height, with a floor of 0.5.
			// For example, a height of 10 gives max(0.5, 2) = 2, while a height of 2 gives
			// max(0.5, 0.4) = 0.5.
			dblMinSmokeHeight_One = Math.Max(0.5, dblBuildingHeight_One * 0.2);
			if (MinSmokeHeight_One_TextBox != null)
			{
				MinSmokeHeight_One_TextBox.Text = dblMinSmokeHeight_One.ToString();
			}
			// Unlike the combo box handler, this path repeats neither the heat release lookup nor
			// the code table lookup. Those fields keep their last values, and only the height,
			// plume, window area, flows and spacing are recomputed.
			CalculateOutletDownSmokeHeight_Two();
			CalculateSpillPlume_Two();
			// The window area is recomputed without a category check, since the category has just
			// been set to natural above.
			CalculateNatrualWindowArea_Two();
			dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
			if (Flow_Two_1_TextBlock != null)
			{
				Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F2");
			}
			dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
			if (Flow_Two_05_TextBlock != null)
			{
				Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F2");
			}
			// As in the combo box handler, the spacing is derived from the _1 flow and shown with
			// three decimals.
			dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
			if (MinDistanceTwoOutlet_Two_TextBlock != null)
			{
				MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("F3");
			}
			// Steps three to seven repeat the step-one rule with their own building heights. Step
			// two gets no minimum smoke height here.
			dblMinSmokeHeight_Three = Math.Max(0.5, dblBuildingHeight_Three * 0.2);
			if (MinSmokeHeight_Three_TextBox != null)
			{
				MinSmokeHeight_Three_TextBox.Text = dblMinSmokeHeight_Three.ToString();
			}
			dblMinSmokeHeight_Four = Math.Max(0.5, dblBuildingHeight_Four * 0.2);
			if (MinSmokeHeight_Four_TextBox != null)
			{
				MinSmokeHeight_Four_TextBox.Text = dblMinSmokeHeight_Four.ToString();
			}
			dblMinSmokeHeight_Five = Math.Max(0.5, dblBuildingHeight_Five * 0.2);
			if (MinSmokeHeight_Five_TextBox != null)
			{
				MinSmokeHeight_Five_TextBox.Text = dblMinSmokeHeight_Five.ToString();
			}
			dblMinSmokeHeight_Six = Math.Max(0.5, dblBuildingHeight_Six * 0.2);
			if (MinSmokeHeight_Six_TextBox != null)
			{
				MinSmokeHeight_Six_TextBox.Text = dblMinSmokeHeight_Six.ToString();
			}
			dblMinSmokeHeight_Seven = Math.Max(0.5, dblBuildingHeight_Seven * 0.2);
			if (MinSmokeHeight_Seven_TextBox != null)
			{
				MinSmokeHeight_Seven_TextBox.Text = dblMinSmokeHeight_Seven.ToString();
			}
		}
	}
}
