/*
 * Opens a height-calculation dialog for two groups of fields on this Smoke control, the _Six group
 * and the _One group, and copies the dialog's results back into them. Each click handler creates a
 * new CalculateHqForHeightSixWindow from the group's stored values and the current smoke category.
 * It subscribes that group's OnPassValues handler and then blocks in ShowDialog. When the window
 * raises its event, the handler stores all eighteen returned values and picks four displayed
 * heights from either the single-building set or the double-building set. After the dialog closes,
 * the click handler fills the text boxes and derives the minimum smoke height from the building
 * height and the smoke category.
 */
using RALTERIX.Views;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
	public partial class Smoke : UserControl
	{
		/// <summary>
		/// Handles the _Six group: it shows the dialog, then pushes the resulting heights into the
		/// _Six text boxes. It also recomputes dblMinSmokeHeight_Six, which the dialog itself never
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateSixButton_Click(object sender, RoutedEventArgs e)
		{
			// The last returned values are passed back in, so the dialog reopens with what it
			// produced before. The argument order must match the window constructor, with
			// currSmokeCategory placed between the fuel-face-to-bottom height and the
			// single-building values.
			CalculateHqForHeightSixWindow calculateHqForHeightSixWindow = new CalculateHqForHeightSixWindow(this.dblSingle_DoubleBuildingHeight_Six, this.dblDoubleBuildingMinNoSmokeHeight_Six, this.dblDoubleBuildingDesignNoSmokeHeight_Six, this.dblDoubleBuildingDesignSmokeHeight_Six, this.dblDeltaHeight_Six, this.dblTopLayerBuildingHeight_Six, this.dblTopLayerMinNoSmokeHeight_Six, this.dblTopLayerDesignNoSmokeHeight_Six, this.dblTopLayerMinSmokeHeight_Six, this.dblTopLayerDesignSmokeHeight_Six, this.dblFuelFaceToBottomHeight_Six, this.currSmokeCategory, this.dblSingleBuildingFuelFaceToBottomHeight_Six, this.dblSingleBuildingMinNoSmokeHeight_Six, this.dblSingleBuildingDesignNoSmokeHeight_Six, this.dblSingleBuildingFuelFaceToSmokeHeight_Six, this.dblSingleBuildingMinSmokeHeight_Six, this.dblSingleBuildingDesignSmokeHeight_Six, this.isSingleBuilding_Six);
			// The handler is attached only to this new window instance, so handlers do not pile up
			// across repeated clicks.
			calculateHqForHeightSixWindow.CalculateHqForHeightSixWindowPassValues += new CalculateHqForHeightSixWindowPassValuesEventHandle(OnPassValuesSix);
			// ShowDialog blocks until the window closes, so the code below reads fields that
			// OnPassValuesSix has already set. If the window never raises its event, those fields
			// keep their earlier values, and the boxes show them again.
			calculateHqForHeightSixWindow.ShowDialog();
			// Each box is checked for null separately, so a missing box is skipped without
			// stopping the other updates.
			if (this.BuildingHeight_Six_TextBox != null)
			{
				this.BuildingHeight_Six_TextBox.Text = this.dblBuildingHeight_Six.ToString();
			}
			if (this.MinNoSmokeHeight_Six_TextBox != null)
			{
				this.MinNoSmokeHeight_Six_TextBox.Text = this.dblMinNoSmokeHeight_Six.ToString();
			}
			if (this.DesignNoSmokeHeight_Six_TextBox != null)
			{
				this.DesignNoSmokeHeight_Six_TextBox.Text = this.dblDesignNoSmokeHeight_Six.ToString();
			}
			if (this.DesignSmokeHeight_Six_TextBox != null)
			{
				this.DesignSmokeHeight_Six_TextBox.Text = this.dblDesignSmokeHeight_Six.ToString();
			}
			// For the _Six group there is no lower bound. A building height of 30 gives 3 for
			// machine smoke and 6 otherwise, and a height of 0 gives 0.
			if (this.currSmokeCategory == SmokeCategory.MachineSmoke)
			{
				this.dblMinSmokeHeight_Six = this.dblBuildingHeight_Six * 0.1;
				if (this.MinSmokeHeight_Six_TextBox != null)
				{
					this.MinSmokeHeight_Six_TextBox.Text = this.dblMinSmokeHeight_Six.ToString();
				}
			}
			else
			{
				this.dblMinSmokeHeight_Six = this.dblBuildingHeight_Six * 0.2;
				if (this.MinSmokeHeight_Six_TextBox != null)
				{
					this.MinSmokeHeight_Six_TextBox.Text = this.dblMinSmokeHeight_Six.ToString();
				}
			}
		}

		/// <summary>
		/// Receives the dialog's results for the _Six group. It stores every value so the next
		/// dialog starts from them, then fills the four display fields that
		/// CalculateSixButton_Click reads after ShowDialog returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPassValuesSix(double dblSingle_DoubleBuildingHeight, double dblDoubleBuildingMinNoSmokeHeight, double dblDoubleBuildingDesignNoSmokeHeight, double dblDoubleBuildingDesignSmokeHeight, double dblDeltaHeight, double dblTopLayerBuildingHeight, double dblTopLayerMinNoSmokeHeight, double dblTopLayerDesignNoSmokeHeight, double dblTopLayerMinSmokeHeight, double dblTopLayerDesignSmokeHeight, double dblFuelFaceToBottomHeight, double dblSingleBuildingFuelFaceToBottomHeight, double dblSingleBuildingMinNoSmokeHeight, double dblSingleBuildingDesignNoSmokeHeight, double dblSingleBuildingFuelFaceToSmokeHeight, double dblSingleBuildingMinSmokeHeight, double dblSingleBuildingDesignSmokeHeight, bool isSingleBuilding)
		{
			this.dblSingle_DoubleBuildingHeight_Six = dblSingle_DoubleBuildingHeight;
			this.dblDoubleBuildingMinNoSmokeHeight_Six = dblDoubleBuildingMinNoSmokeHeight;
			this.dblDoubleBuildingDesignNoSmokeHeight_Six = dblDoubleBuildingDesignNoSmokeHeight;
			this.dblDoubleBuildingDesignSmokeHeight_Six = dblDoubleBuildingDesignSmokeHeight;
			this.dblDeltaHeight_Six = dblDeltaHeight;
			this.dblTopLayerBuildingHeight_Six = dblTopLayerBuildingHeight;
			this.dblTopLayerMinNoSmokeHeight_Six = dblTopLayerMinNoSmokeHeight;
			this.dblTopLayerDesignNoSmokeHeight_Six = dblTopLayerDesignNoSmokeHeight;
			this.dblTopLayerMinSmokeHeight_Six = dblTopLayerMinSmokeHeight;
			this.dblTopLayerDesignSmokeHeight_Six = dblTopLayerDesignSmokeHeight;
			this.dblFuelFaceToBottomHeight_Six = dblFuelFaceToBottomHeight;
			this.dblSingleBuildingFuelFaceToBottomHeight_Six = dblSingleBuildingFuelFaceToBottomHeight;
			this.dblSingleBuildingMinNoSmokeHeight_Six = dblSingleBuildingMinNoSmokeHeight;
			this.dblSingleBuildingDesignNoSmokeHeight_Six = dblSingleBuildingDesignNoSmokeHeight;
			this.dblSingleBuildingFuelFaceToSmokeHeight_Six = dblSingleBuildingFuelFaceToSmokeHeight;
			this.dblSingleBuildingMinSmokeHeight_Six = dblSingleBuildingMinSmokeHeight;
			this.dblSingleBuildingDesignSmokeHeight_Six = dblSingleBuildingDesignSmokeHeight;
			this.isSingleBuilding_Six = isSingleBuilding;
			// The isSingleBuilding flag selects which stored set feeds the display fields. When it
			// is false, the double-building minimum, design no-smoke and design smoke heights are
			// used.
			if (!this.isSingleBuilding_Six)
			{
				this.dblBuildingHeight_Six = this.dblSingle_DoubleBuildingHeight_Six;
				this.dblMinNoSmokeHeight_Six = this.dblDoubleBuildingMinNoSmokeHeight_Six;
				this.dblDesignNoSmokeHeight_Six = this.dblDoubleBuildingDesignNoSmokeHeight_Six;
				this.dblDesignSmokeHeight_Six = this.dblDoubleBuildingDesignSmokeHeight_Six;
			}
			else
			{
				// Both branches take the building height from the same combined field, so only the
				// other three displayed heights depend on the flag.
				this.dblBuildingHeight_Six = this.dblSingle_DoubleBuildingHeight_Six;
				this.dblMinNoSmokeHeight_Six = this.dblSingleBuildingMinNoSmokeHeight_Six;
				// In the single-building case, the displayed design no-smoke height comes from the
				// fuel-face-to-smoke value. dblSingleBuildingDesignNoSmokeHeight_Six is only
				// stored and passed back to the dialog.
				this.dblDesignNoSmokeHeight_Six = this.dblSingleBuildingFuelFaceToSmokeHeight_Six;
				this.dblDesignSmokeHeight_Six = this.dblSingleBuildingDesignSmokeHeight_Six;
			}
		}

		/// <summary>
		/// Handles the _One group with the same window class and the same flow as the _Six handler.
		/// The only difference is a lower bound of 0.5 on the derived minimum smoke height.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalculateOneButton_Click(object sender, RoutedEventArgs e)
		{
			CalculateHqForHeightSixWindow calculateHqForHeightSixWindow = new CalculateHqForHeightSixWindow(this.dblSingle_DoubleBuildingHeight_One, this.dblDoubleBuildingMinNoSmokeHeight_One, this.dblDoubleBuildingDesignNoSmokeHeight_One, this.dblDoubleBuildingDesignSmokeHeight_One, this.dblDeltaHeight_One, this.dblTopLayerBuildingHeight_One, this.dblTopLayerMinNoSmokeHeight_One, this.dblTopLayerDesignNoSmokeHeight_One, this.dblTopLayerMinSmokeHeight_One, this.dblTopLayerDesignSmokeHeight_One, this.dblFuelFaceToBottomHeight_One, this.currSmokeCategory, this.dblSingleBuildingFuelFaceToBottomHeight_One, this.dblSingleBuildingMinNoSmokeHeight_One, this.dblSingleBuildingDesignNoSmokeHeight_One, this.dblSingleBuildingFuelFaceToSmokeHeight_One, this.dblSingleBuildingMinSmokeHeight_One, this.dblSingleBuildingDesignSmokeHeight_One, this.isSingleBuilding_One);
			// OnPassValuesOne writes only _One fields, so the two groups never overwrite each
			// other even though they share the window type.
			calculateHqForHeightSixWindow.CalculateHqForHeightSixWindowPassValues += new CalculateHqForHeightSixWindowPassValuesEventHandle(OnPassValuesOne);
			calculateHqForHeightSixWindow.ShowDialog();
			if (this.BuildingHeight_One_TextBox != null)
			{
				this.BuildingHeight_One_TextBox.Text = this.dblBuildingHeight_One.ToString();
			}
			if (this.MinNoSmokeHeight_One_TextBox != null)
			{
				this.MinNoSmokeHeight_One_TextBox.Text = this.dblMinNoSmokeHeight_One.ToString();
			}
			if (this.DesignNoSmokeHeight_One_TextBox != null)
			{
				this.DesignNoSmokeHeight_One_TextBox.Text = this.dblDesignNoSmokeHeight_One.ToString();
			}
			if (this.DesignSmokeHeight_One_TextBox != null)
			{
				this.DesignSmokeHeight_One_TextBox.Text = this.dblDesignSmokeHeight_One.ToString();
			}
			// Math.Max applies a floor of 0.5. For machine smoke, a height of 3 gives max(0.3,
			// 0.5) = 0.5, while a height of 10 gives 1. Otherwise, a height of 2 gives max(0.4,
			// 0.5) = 0.5, while a height of 10 gives 2.
			if (this.currSmokeCategory == SmokeCategory.MachineSmoke)
			{
				this.dblMinSmokeHeight_One = Math.Max(this.dblBuildingHeight_One * 0.1, 0.5);
				if (this.MinSmokeHeight_One_TextBox != null)
				{
					this.MinSmokeHeight_One_TextBox.Text = this.dblMinSmokeHeight_One.ToString();
				}
			}
			else
			{
				this.dblMinSmokeHeight_One = Math.Max(this.dblBuildingHeight_One * 0.2, 0.5);
				if (this.MinSmokeHeight_One_TextBox != null)
				{
					this.MinSmokeHeight_One_TextBox.Text = this.dblMinSmokeHeight_One.ToString();
				}
			}
		}

		/// <summary>
		/// Receives the dialog's results for the _One group and stores them exactly as
		/// OnPassValuesSix does for the _Six group. It then chooses the displayed heights that
		/// CalculateOneButton_Click writes to the text boxes after the dialog closes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPassValuesOne(double dblSingle_DoubleBuildingHeight, double dblDoubleBuildingMinNoSmokeHeight, double dblDoubleBuildingDesignNoSmokeHeight, double dblDoubleBuildingDesignSmokeHeight, double dblDeltaHeight, double dblTopLayerBuildingHeight, double dblTopLayerMinNoSmokeHeight, double dblTopLayerDesignNoSmokeHeight, double dblTopLayerMinSmokeHeight, double dblTopLayerDesignSmokeHeight, double dblFuelFaceToBottomHeight, double dblSingleBuildingFuelFaceToBottomHeight, double dblSingleBuildingMinNoSmokeHeight, double dblSingleBuildingDesignNoSmokeHeight, double dblSingleBuildingFuelFaceToSmokeHeight, double dblSingleBuildingMinSmokeHeight, double dblSingleBuildingDesignSmokeHeight, bool isSingleBuilding)
		{
			this.dblSingle_DoubleBuildingHeight_One = dblSingle_DoubleBuildingHeight;
			this.dblDoubleBuildingMinNoSmokeHeight_One = dblDoubleBuildingMinNoSmokeHeight;
			this.dblDoubleBuildingDesignNoSmokeHeight_One = dblDoubleBuildingDesignNoSmokeHeight;
			this.dblDoubleBuildingDesignSmokeHeight_One = dblDoubleBuildingDesignSmokeHeight;
			this.dblDeltaHeight_One = dblDeltaHeight;
			this.dblTopLayerBuildingHeight_One = dblTopLayerBuildingHeight;
			this.dblTopLayerMinNoSmokeHeight_One = dblTopLayerMinNoSmokeHeight;
			this.dblTopLayerDesignNoSmokeHeight_One = dblTopLayerDesignNoSmokeHeight;
			this.dblTopLayerMinSmokeHeight_One = dblTopLayerMinSmokeHeight;
			this.dblTopLayerDesignSmokeHeight_One = dblTopLayerDesignSmokeHeight;
			this.dblFuelFaceToBottomHeight_One = dblFuelFaceToBottomHeight;
			this.dblSingleBuildingFuelFaceToBottomHeight_One = dblSingleBuildingFuelFaceToBottomHeight;
			this.dblSingleBuildingMinNoSmokeHeight_One = dblSingleBuildingMinNoSmokeHeight;
			this.dblSingleBuildingDesignNoSmokeHeight_One = dblSingleBuildingDesignNoSmokeHeight;
			this.dblSingleBuildingFuelFaceToSmokeHeight_One = dblSingleBuildingFuelFaceToSmokeHeight;
			this.dblSingleBuildingMinSmokeHeight_One = dblSingleBuildingMinSmokeHeight;
			this.dblSingleBuildingDesignSmokeHeight_One = dblSingleBuildingDesignSmokeHeight;
			this.isSingleBuilding_One = isSingleBuilding;
			// As in the _Six handler, a false flag selects the double-building values. A true flag
			// takes the design no-smoke height from the fuel-face-to-smoke value, and the building
			// height is the same in both branches.
			if (!this.isSingleBuilding_One)
			{
				this.dblBuildingHeight_One = this.dblSingle_DoubleBuildingHeight_One;
				this.dblMinNoSmokeHeight_One = this.dblDoubleBuildingMinNoSmokeHeight_One;
				this.dblDesignNoSmokeHeight_One = this.dblDoubleBuildingDesignNoSmokeHeight_One;
				this.dblDesignSmokeHeight_One = this.dblDoubleBuildingDesignSmokeHeight_One;
			}
			else
			{
				this.dblBuildingHeight_One = this.dblSingle_DoubleBuildingHeight_One;
				this.dblMinNoSmokeHeight_One = this.dblSingleBuildingMinNoSmokeHeight_One;
				this.dblDesignNoSmokeHeight_One = this.dblSingleBuildingFuelFaceToSmokeHeight_One;
				this.dblDesignSmokeHeight_One = this.dblSingleBuildingDesignSmokeHeight_One;
			}
		}
	}
}
