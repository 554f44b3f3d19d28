/*
 * Handles the smoke tool's menu buttons and its two smoke-position combo boxes, and changes which
 * calculation panels are visible. Menu handlers either open a modal picture window or show a
 * message from the resources. A change in either combo box stores its selected index and name in
 * shared fields and then calls ShowOrHidden, which reads both indexes to pick a layout method.
 * Each layout method here shows one numbered panel set and hides the others, swaps natural and
 * non-natural controls by currSmokeCategory, and loads code text from a string list into the two
 * rich text boxes. The beam-deep natural layout also recomputes plume, outlet-flow and distance
 * values.
 */
using RALTERIX.Views;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : UserControl
    {
        #region 菜单按钮事件
        #region 标注说明
        /// <summary>
        /// Opens the annotation window modally. ShowDialog blocks this handler until the window
        /// closes, and each click builds a new window instance.
        /// </summary>
        private void BtnAnnotationDescription_Click(object sender, RoutedEventArgs e)
        {
            SpillPlumeWindow spillPlumeWindow = new SpillPlumeWindow();
            spillPlumeWindow.ShowDialog();
        }
        #endregion

        #region 计算
        private void BtnCalculate_Click(object sender, RoutedEventArgs e)
        {
            // Shows the shared resource message and performs no calculation. The plane-figure and
            // section-picture buttons show the same message.
            MessageBox.Show(Properties.Resources.FunctionDevelop);
        }
        #endregion

        #region 示意图
        private void BtnPerspective_Click(object sender, RoutedEventArgs e)
        {
            // Opens the axis picture window modally and builds a new instance on every click.
            AxisPictureWindow axisPictureWindow = new AxisPictureWindow();
            axisPictureWindow.ShowDialog();
        }
        #endregion

        #region 平面图
        private void BtnPlaneFigure_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(Properties.Resources.FunctionDevelop);
        }
        #endregion

        #region 开窗溢出羽流示意图
        private void BtnSpillPlumeArea_Click(object sender, RoutedEventArgs e)
        {
            // Opens the window plume picture modally. Nothing on the form is read or changed.
            WindowPlumePictureWindow windowPlumnePictureWindow = new WindowPlumePictureWindow();
            windowPlumnePictureWindow.ShowDialog();
        }
        #endregion

        #region 开窗溢出羽流示意图
        private void BtnSpillPlumeWindow_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region 截面图
        private void BtnSectionPicture_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(Properties.Resources.FunctionDevelop);
        }
        #endregion

        #region 挡烟垂壁高度要求示意图
        private void BtnClearHeightPicture_Click(object sender, RoutedEventArgs e)
        {
            // Opens the clear-height picture window modally, in the same way as the other picture
            // buttons.
            ClearHeightPictureWindow spillPlumeWindow = new ClearHeightPictureWindow();
            spillPlumeWindow.ShowDialog();
        }
        #endregion

        #region 建筑高度提示
        private void BuildingHeight_Tips_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Tip buttons show fixed resource text and do not read or change any field or control.
            MessageBox.Show(Properties.Resources.BuildingHeightTips);
        }
        #endregion

        #region 燃料面至烟层底部高度提示
        private void FuelToSmokeBottom_Tips_Btn_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show(Properties.Resources.FuelToSmokeBottomTips);
        }
        #endregion
        #endregion

        #region 斟酌参数改变事件
        /// <summary>
        /// Stores the position index and its display text, then refills the secondary combo box
        /// with the option list for that position. Index 0 uses CurrentAsFourSpillPlumeList, 1 uses
        /// CurrentAsHeatReleaseRateComboBoxList and 2 uses CurrentAsFourOptionComboBoxList. Index 3
        /// hides the secondary box.
        /// </summary>
        private void SmokePosition_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            intSmokePositionSelectedIndex = SmokePosition_ComboBox.SelectedIndex;
            // The name is the selected item's ToString, so a string item gives its own text.
            strSmokePositionName = SmokePosition_ComboBox.SelectedItem.ToString();
            if (intSmokePositionSelectedIndex == 0)
            {
                AboutSmokePosition_TextBlock.Visibility = Visibility.Visible;
                AboutSmokePosition_ComboBox.Visibility = Visibility.Visible;
                // Replacing ItemsSource clears the secondary selection, and setting SelectedIndex
                // to 0 selects the first option. Both changes can raise
                // AboutSmokePosition_ComboBox_SelectionChanged, which also calls ShowOrHidden. The
                // assigned list needs at least one item so that index 0 has a SelectedItem.
                AboutSmokePosition_ComboBox.ItemsSource = CurrentAsFourSpillPlumeList;
                AboutSmokePosition_ComboBox.SelectedIndex = 0;
                // The fields are read back here so that the ShowOrHidden call below sees the first
                // option of the new list, whether or not the selection events have already updated
                // them.
                intAboutSmokePositionSelectedIndex = AboutSmokePosition_ComboBox.SelectedIndex;
                strAboutSmokePositionName = AboutSmokePosition_ComboBox.SelectedItem.ToString();
                ShowOrHidden();
            }
            // These index checks are separate ifs, but they test the same value, so at most one
            // branch runs.
            if (intSmokePositionSelectedIndex == 1)
            {
                AboutSmokePosition_TextBlock.Visibility = Visibility.Visible;
                AboutSmokePosition_ComboBox.Visibility = Visibility.Visible;
                AboutSmokePosition_ComboBox.ItemsSource = CurrentAsHeatReleaseRateComboBoxList;
                AboutSmokePosition_ComboBox.SelectedIndex = 0;
                intAboutSmokePositionSelectedIndex = AboutSmokePosition_ComboBox.SelectedIndex;
                strAboutSmokePositionName = AboutSmokePosition_ComboBox.SelectedItem.ToString();
                ShowOrHidden();
            }
            if (intSmokePositionSelectedIndex == 2)
            {
                AboutSmokePosition_TextBlock.Visibility = Visibility.Visible;
                AboutSmokePosition_ComboBox.Visibility = Visibility.Visible;
                AboutSmokePosition_ComboBox.ItemsSource = CurrentAsFourOptionComboBoxList;
                AboutSmokePosition_ComboBox.SelectedIndex = 0;
                intAboutSmokePositionSelectedIndex = AboutSmokePosition_ComboBox.SelectedIndex;
                strAboutSmokePositionName = AboutSmokePosition_ComboBox.SelectedItem.ToString();
                ShowOrHidden();
            }
            if (intSmokePositionSelectedIndex == 3)
            {
                // Position 3 keeps the old secondary index in intAboutSmokePositionSelectedIndex.
                // ShowOrHidden does not read that index for this position.
                AboutSmokePosition_TextBlock.Visibility = Visibility.Hidden;
                AboutSmokePosition_ComboBox.Visibility = Visibility.Hidden;
                ShowOrHidden();
            }
        }

        /// <summary>
        /// Runs when the user picks an option and also when the position handler changes this box's
        /// items or selection.
        /// </summary>
        private void AboutSmokePosition_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The null check covers a SelectionChanged raised while the XAML is still loading,
            // before this control's field has been assigned.
            if (AboutSmokePosition_ComboBox != null)
            {
                // An index of -1 appears after ItemsSource is replaced. Forcing 0 raises this
                // handler again, so the nested call updates the fields and runs ShowOrHidden
                // before the outer call repeats the same work.
                if (AboutSmokePosition_ComboBox.SelectedIndex == -1)
                {
                    AboutSmokePosition_ComboBox.SelectedIndex = 0;
                }
                intAboutSmokePositionSelectedIndex = AboutSmokePosition_ComboBox.SelectedIndex;
                strAboutSmokePositionName = AboutSmokePosition_ComboBox.SelectedItem.ToString();
                ShowOrHidden();
            }
        }
        #endregion

        #region 界面控制
        /// <summary>
        /// Picks a layout from the two stored indexes. Position 0 with option 0 calls
        /// ShowOrHidden_Four, and with option 1 it calls CloseSelectedSmoke_Natural. Position 1
        /// calls ShowOrHidden_Five or ShowOrHidden_Six. Position 2 calls
        /// CloseSelectedSmoke_Machine_Deppest, or CloseSelectedSmoke_Natural_Deep followed by
        /// recalculation. Position 3 calls ShowOrHidden_Seven whatever the option is. Any other
        /// pair of indexes leaves the layout as it was.
        /// </summary>
        public void ShowOrHidden()
        {
            if (intSmokePositionSelectedIndex == 0)//紧贴棚顶
            {
                if (intAboutSmokePositionSelectedIndex == 0)
                {
                    ShowOrHidden_Four();
                }
                else if (intAboutSmokePositionSelectedIndex == 1)
                {
                    CloseSelectedSmoke_Natural();
                }
            }
            if (intSmokePositionSelectedIndex == 1)//梁下外凸
            {
                if (intAboutSmokePositionSelectedIndex == 0)
                {
                    ShowOrHidden_Five();
                }
                else if (intAboutSmokePositionSelectedIndex == 1)
                {
                    ShowOrHidden_Six();
                }
            }
            if (intSmokePositionSelectedIndex == 2)//梁面深入
            {
                if (intAboutSmokePositionSelectedIndex == 0)
                {
                    CloseSelectedSmoke_Machine_Deppest();
                    // Position index 2 shows step One or Two and then recomputes that step's
                    // natural vent area (the handler's body; it reads no sender or arguments).
                    SpillPlumeFlow_Natrual_One_TextBox_TextChanged(null, null);//自然排烟条件下两种情况均特殊计算两次个数
                }
                else if (intAboutSmokePositionSelectedIndex == 1)
                {
                    // The layout runs first, so the control states, including the two radio
                    // buttons, are set before the Two step is recomputed.
                    CloseSelectedSmoke_Natural_Deep();
                    // Invokes the Two text-changed handler directly, in the same way the option 0
                    // branch invokes the One handler.
                    SpillPlumeFlow_Natrual_Two_TextBox_TextChanged(null, null);

                    // The table value is stored in its field and then shown with three decimals,
                    // so 0.12345 displays as "0.123". The display step is skipped while the text
                    // block is null.
                    dblCodeTableValue_Two = GetCodeTableValueByHeight_Two();
                    if (CodeTableValue_Two_TextBlock != null)
                    {
                        CodeTableValue_Two_TextBlock.Text = dblCodeTableValue_Two.ToString("0.000");
                    }
                    // Runs after the table value has been stored and before the velocity table
                    // value and the flows below are computed.
                    CalculateSpillPlume_Two();
                    dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();
                    // The natural vent area is recomputed only for the natural category. The two
                    // flow values below are recomputed for every category.
                    if (currSmokeCategory == SmokeCategory.NaturalSmoke)
                    {
                        CalculateNatrualWindowArea_Two();
                    }

                    // Both outlet flows take the same height and delta-temperature fields. They
                    // differ only in which method computes them, and each is shown with three
                    // decimals.
                    dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
                    if (Flow_Two_1_TextBlock != null)
                    {
                        Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("0.000");
                    }
                    dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
                    if (Flow_Two_05_TextBlock != null)
                    {
                        Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("0.000");
                    }
                    // The minimum distance is derived from the _1 flow, so it must come after
                    // dblOneOutletMaxFlow_Two_1 is updated. Moving it earlier would use the
                    // previous flow.
                    dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
                    if (MinDistanceTwoOutlet_Two_TextBlock != null)
                    {
                        MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.000");
                    }
                }
            }
            if (intSmokePositionSelectedIndex == 3)//悬窗卷帘
            {
                // Position 3 ignores the secondary index, which its handler leaves unchanged.
                ShowOrHidden_Seven();
            }
        }
        #endregion

        #region 需要【紧贴棚顶】【自然排烟设自然通风口，有防烟垂壁、隔墙时】
        /// <summary>
        /// Layout for position 0 with option 1. It shows panel set Three with AD3, hides sets One,
        /// Two and Four to Seven, and loads the code texts from strThreeList.
        /// </summary>
        private void CloseSelectedSmoke_Natural()
        {
            #region 参数计算组界面
            // Sets One and Two, including the Two window-calculation group, are hidden for every
            // category.
            CalculateParameter_One_Group.Visibility = Visibility.Hidden;
            CalculateResult_One_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
            CalculateParameter_Two_Group.Visibility = Visibility.Hidden;
            CalculateResult_Two_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;
            // AD3 is shown in this layout for every smoke category.
            AD3_Group.Visibility = Visibility.Visible;
            NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
            CalculateParameter_Three_Group.Visibility = Visibility.Visible;
            CalculateResult_Three_Group.Visibility = Visibility.Visible;
            // For the natural category, a manual natural-window calculation shows the
            // window-area text in place of the outlet-flow group. Any other calculation mode shows
            // the flow group and hides the area text. The flow group header also changes between
            // the natural and non-natural wording.
            if (currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                //根据是人工还是烟羽机测量
                if (intIsNatrualWindowCalculate_Three == (int)IsNatrualWindowCalculate.Manual)
                {
                    OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Hidden;
                    NatrualWindowTitle_Three_TextBlock.Visibility = Visibility.Visible;
                    NatrualWindowArea_Three_TextBlock.Visibility = Visibility.Visible;
                }
                else
                {
                    OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Visible;
                    NatrualWindowTitle_Three_TextBlock.Visibility = Visibility.Hidden;
                    NatrualWindowArea_Three_TextBlock.Visibility = Visibility.Hidden;
                }
                // In the natural category the natural delta-temperature box replaces the standard
                // one, and the natural input and result groups replace the machine ones.
                SpillPlumeDeltaTemp_Three_TextBox.Visibility = Visibility.Hidden;
                SpillPlumeDeltaTemp_Natrual_Three_TextBox.Visibility = Visibility.Visible;
                // The first-area header is set even when manual mode has hidden this group.
                OneOutletMaxFlowRate_Three_Group.Header = Properties.Resources.SmokeFlowAtFirstArea;
                Machine_Three_GroupBox.Visibility = Visibility.Hidden;
                Natrual_Three_GroupBox.Visibility = Visibility.Visible;
                MachineResult_Three_Group.Visibility = Visibility.Hidden;
                NaturalResult_Three_Group.Visibility = Visibility.Visible;
            }
            else
            {
                // Non-natural categories show the standard delta-temperature box, the flow group
                // under the max-height header, and the machine input and result groups.
                SpillPlumeDeltaTemp_Three_TextBox.Visibility = Visibility.Visible;
                SpillPlumeDeltaTemp_Natrual_Three_TextBox.Visibility = Visibility.Hidden;
                OneOutletMaxFlowRate_Three_Group.Visibility = Visibility.Visible;
                OneOutletMaxFlowRate_Three_Group.Header = Properties.Resources.SmokeFlowAtMaxHeight;
                Machine_Three_GroupBox.Visibility = Visibility.Visible;
                Natrual_Three_GroupBox.Visibility = Visibility.Hidden;
                MachineResult_Three_Group.Visibility = Visibility.Visible;
                NaturalResult_Three_Group.Visibility = Visibility.Hidden;
            }
            // Sets Four to Seven are hidden, so set Three is the only numbered panel set left on
            // screen.
            CalculateParameter_Four_Group.Visibility = Visibility.Hidden;
            CalculateResult_Four_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Four_Group.Visibility = Visibility.Hidden;
            CalculateParameter_Five_Group.Visibility = Visibility.Hidden;
            CalculateResult_Five_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Five_Group.Visibility = Visibility.Hidden;
            CalculateParameter_Six_Group.Visibility = Visibility.Hidden;
            CalculateResult_Six_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Six_Group.Visibility = Visibility.Hidden;
            CalculateParameter_Seven_Group.Visibility = Visibility.Hidden;
            CalculateResult_Seven_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
            #endregion

            #region 条文说明
            // The code group header uses the WindowPlume resource here and in both other layouts
            // in this file. Each rich text box is filled only when its control is not null.
            CodeTwo_Group.Header = Properties.Resources.WindowPlume;
            //窗溢出大烟条文
            if (BuildingCodeSmoke_RichTextBox != null)
            {
                // strThreeList must hold at least two entries: [0] is for the building
                // code box and [1] for the smoke code box.
                SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strThreeList[0]);
            }
            //窗溢出大烟机械条文
            if (SmokeCodeSmoke_RichTextBox != null)
            {
                SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strThreeList[1]);
            }
            #endregion
        }
        #endregion

        #region 需要【梁面深入】【机械排烟】和【自然排烟无自然通风排烟的防烟垂壁、隔墙时】
        /// <summary>
        /// Layout for the beam-deep position with mechanical exhaust, or natural exhaust without
        /// vents. Only panel set One is shown. The per-area smoke flow inputs are visible only
        /// outside the natural category.
        /// </summary>
        private void CloseSelectedSmoke_Machine_Deppest()
        {
            #region 参数计算组界面
            // Set One's input and result groups are shown for every category. Which inner controls
            // appear depends on the category below.
            CalculateParameter_One_Group.Visibility = Visibility.Visible;
            CalculateResult_One_Group.Visibility = Visibility.Visible;
            // The natural category uses the manual or calculated mode to choose between the
            // window-area text and the outlet-flow group.
            if (currSmokeCategory == SmokeCategory.NaturalSmoke)//自然
            {
                //根据是人工还是烟羽机测量
                if (intIsNatrualWindowCalculate_One == (int)IsNatrualWindowCalculate.Manual)
                {
                    OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
                    NatrualWindowTitle_One_TextBlock.Visibility = Visibility.Visible;
                    NatrualWindowArea_One_TextBlock.Visibility = Visibility.Visible;
                }
                else//烟羽
                {
                    OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Visible;
                    NatrualWindowTitle_One_TextBlock.Visibility = Visibility.Hidden;
                    NatrualWindowArea_One_TextBlock.Visibility = Visibility.Hidden;
                }
                // The first-area header is applied in both modes, though only the calculated mode
                // shows the group.
                OneOutletMaxFlowRate_One_Group.Header = Properties.Resources.SmokeFlowAtFirstArea;
                SpillPlumeDeltaTemp_One_TextBox.Visibility = Visibility.Hidden;
                SpillPlumeDeltaTemp_Natrual_One_TextBox.Visibility = Visibility.Visible;
                Machine_One_GroupBox.Visibility = Visibility.Hidden;
                Natrual_One_GroupBox.Visibility = Visibility.Visible;
                MachineResult_One_Group.Visibility = Visibility.Hidden;
                NaturalResult_One_Group.Visibility = Visibility.Visible;
                SmokeFlowEachArea_One_TextBlock.Visibility = Visibility.Hidden;
                SmokeFlowEachArea_One_TextBox.Visibility = Visibility.Hidden;
            }
            else//机械和自然兼结合
            {
                // Any category other than NaturalSmoke takes this branch. It uses the max-height
                // header and the machine input and result groups.
                OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Visible;
                OneOutletMaxFlowRate_One_Group.Header = Properties.Resources.SmokeFlowAtMaxHeight;
                SpillPlumeDeltaTemp_One_TextBox.Visibility = Visibility.Visible;
                SpillPlumeDeltaTemp_Natrual_One_TextBox.Visibility = Visibility.Hidden;
                Machine_One_GroupBox.Visibility = Visibility.Visible;
                Natrual_One_GroupBox.Visibility = Visibility.Hidden;
                MachineResult_One_Group.Visibility = Visibility.Visible;
                NaturalResult_One_Group.Visibility = Visibility.Hidden;
                SmokeFlowEachArea_One_TextBlock.Visibility = Visibility.Visible;
                SmokeFlowEachArea_One_TextBox.Visibility = Visibility.Visible;
            }
            // Set Two and its window-calculation group are hidden, while AD3 stays visible, as in
            // the position 0 natural layout.
            CalculateParameter_Two_Group.Visibility = Visibility.Hidden;
            CalculateResult_Two_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;
            AD3_Group.Visibility = Visibility.Visible;
            NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
            // Sets Three to Seven are hidden, so set One is the only numbered panel set on screen.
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
            CalculateParameter_Seven_Group.Visibility = Visibility.Hidden;
            CalculateResult_Seven_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
            #endregion

            #region 条文说明
            // The header is set first, then the two rich text boxes are filled from strOneList,
            // each skipped while its control is null.
            CodeTwo_Group.Header = Properties.Resources.WindowPlume;
            //梁面深入大烟条文
            if (BuildingCodeSmoke_RichTextBox != null)
            {
                // strOneList must hold at least two entries, using the same [0] and
                // [1] split as above.
                SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strOneList[0]);
            } 
            //梁面深入大烟机械条文
            if (SmokeCodeSmoke_RichTextBox != null)
            {
                SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strOneList[1]);
            } 
            #endregion
        }
        #endregion

        #region 需要【梁面深入】【自然排烟设自然通风口，有防烟垂壁、隔墙时】
        /// <summary>
        /// Layout for the beam-deep position with natural vents, using panel set Two. In the
        /// natural category the manual or calculated mode decides which of AD3 and the
        /// window-calculation group is shown. The two radio buttons are set to match that mode, and
        /// the design-value display is hidden.
        /// </summary>
        private void CloseSelectedSmoke_Natural_Deep()
        {
            #region 参数计算组界面
            // Set One is hidden and set Two is shown for every category. Set Two's inner controls
            // depend on the category and the mode.
            CalculateParameter_One_Group.Visibility = Visibility.Hidden;
            CalculateResult_One_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_One_Group.Visibility = Visibility.Hidden;
            CalculateParameter_Two_Group.Visibility = Visibility.Visible;
            CalculateResult_Two_Group.Visibility = Visibility.Visible;
            if (currSmokeCategory == SmokeCategory.NaturalSmoke)
            {
                // In the natural category the outlet-flow group is hidden in both modes, unlike
                // the position 0 natural layout, where the calculated mode shows it.
                OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Hidden;

                if (intIsNatrualWindowCalculate_Two == (int)IsNatrualWindowCalculate.Manual)
                {
                    // Manual mode shows AD3, the machine result group, the window-area text and
                    // the top-and-side group. The natural delta-temperature text replaces the
                    // standard one.
                    AD3_Group.Visibility = Visibility.Visible;
                    NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
                    MachineResult_Two_Group.Visibility = Visibility.Visible;
                    NatrualWindowTitle_Two_TextBlock.Visibility = Visibility.Visible;
                    NatrualWindowArea_Two_TextBlock.Visibility = Visibility.Visible;
                    TopAndSide_Group.Visibility = Visibility.Visible;

                    SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock.Visibility = Visibility.Visible;
                    SpillPlumeDeltaTemp_Two_TextBlock.Visibility = Visibility.Hidden;

                    // The radio buttons are set from intIsNatrualWindowCalculate_Two so the view
                    // matches the stored mode, with one button checked and the other cleared.
                    CodeNatrualWindow_Two_RadioButton.IsChecked = true;
                    CalculateNatrualWindow_Two_RadioButton.IsChecked = false;
                }
                else
                {
                    // Calculated mode reverses each of those visibilities and shows the
                    // window-calculation group in place of AD3.
                    AD3_Group.Visibility = Visibility.Hidden;
                    NatrualWindowCalculate_Two_Group.Visibility = Visibility.Visible;
                    MachineResult_Two_Group.Visibility = Visibility.Hidden;
                    NatrualWindowTitle_Two_TextBlock.Visibility = Visibility.Hidden;
                    NatrualWindowArea_Two_TextBlock.Visibility = Visibility.Hidden;
                    TopAndSide_Group.Visibility = Visibility.Hidden;

                    SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock.Visibility = Visibility.Hidden;
                    SpillPlumeDeltaTemp_Two_TextBlock.Visibility = Visibility.Visible;

                    CodeNatrualWindow_Two_RadioButton.IsChecked = false;
                    CalculateNatrualWindow_Two_RadioButton.IsChecked = true;
                }
                // The natural result group is shown in both natural modes.
                NaturalResult_Two_Group.Visibility = Visibility.Visible;
                DesignValue_Two_Label.Visibility = Visibility.Hidden;
                DesignValue_Two_TextBlock.Visibility = Visibility.Hidden;
            }
            else
            {
                // Outside the natural category, AD3 and the window-calculation group are hidden,
                // and the outlet-flow, machine result and design-value controls are shown.
                // TopAndSide_Group and the window-area text keep whatever visibility they already
                // had.
                SpillPlumeDeltaTemp_Two_TextBlock.Visibility = Visibility.Visible;
                SpillPlumeDeltaTemp_Natrual_Two_Two_TextBlock.Visibility = Visibility.Hidden;
                OneOutletMaxFlowRate_Two_Group.Visibility = Visibility.Visible;
                NatrualWindowCalculate_Two_Group.Visibility = Visibility.Hidden;
                AD3_Group.Visibility = Visibility.Hidden;
                MachineResult_Two_Group.Visibility = Visibility.Visible;
                NaturalResult_Two_Group.Visibility = Visibility.Hidden;
                DesignValue_Two_Label.Visibility = Visibility.Visible;
                DesignValue_Two_TextBlock.Visibility = Visibility.Visible;
            }
            // Sets Three to Seven are hidden, leaving set Two as the only visible numbered set.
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
            CalculateParameter_Seven_Group.Visibility = Visibility.Hidden;
            CalculateResult_Seven_Group.Visibility = Visibility.Hidden;
            OneOutletMaxFlowRate_Seven_Group.Visibility = Visibility.Hidden;
            #endregion

            #region 中部羽流
            // Recomputes the plume by its type. WindowPlume calls WindowCalc, BalconyPlum calls
            // ComputeBalconySpillPlumeFlow, and any other value of currSpillPlume calls
            // ComputeAxisSpillPlumeFlow. This runs before the Two calculations that ShowOrHidden
            // performs after this method returns.
            if (currSpillPlume == SpillPlume.WindowPlume)
            {
                WindowCalc();
            }
            else if (currSpillPlume == SpillPlume.BalconyPlum)
            {
                ComputeBalconySpillPlumeFlow();
            }
            else
            {
                ComputeAxisSpillPlumeFlow();
            }
            #endregion

            #region 条文说明
            // The code texts for this layout come from strTwoList, after the shared WindowPlume
            // header has been set.
            CodeTwo_Group.Header = Properties.Resources.WindowPlume;
            //梁面深入大烟条文
            if (BuildingCodeSmoke_RichTextBox != null)
            {
                // strTwoList must hold at least two entries: [0] for the building
                // code box and [1] for the smoke code box.
                SetRichTextBoxText(BuildingCodeSmoke_RichTextBox, strTwoList[0]);
            } 
            //梁面深入大烟可自然条文
            if (SmokeCodeSmoke_RichTextBox != null)
            {
                SetRichTextBoxText(SmokeCodeSmoke_RichTextBox, strTwoList[1]);
            } 
            #endregion
        }
        #endregion
    }
}
