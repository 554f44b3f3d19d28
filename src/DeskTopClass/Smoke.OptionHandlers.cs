/*
 * Recomputes the smoke-exhaust figures on this control whenever an option button is checked or an
 * input box changes. Each handler stores the choice in a shared field or parses text into a dbl
 * field, then reruns the dependent calculations and writes each result to its display element. For
 * the second section the order is fixed: code-table values, CalculateOutletDownSmokeHeight_Two,
 * CalculateSpillPlume_Two, velocity value, natural-window area, both per-outlet flows, then outlet
 * spacing. Later steps read fields written by earlier ones. The first section's totals come from
 * CalNatrualWindowArea.
 */
using Microsoft.Win32;
using MySql.Data.MySqlClient;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace RALTERIX.DeskTopClass
{
    public partial class Smoke : UserControl
    {
        #region ① MachineSmoke_RadioBtn_Checked+ShowOrHideEvent机械排烟系统排烟量
        // 选中机械排烟系统并记录到主窗口
        private void MechanicalSmoke_Click(object sender, RoutedEventArgs e)
        {
            // Setting IsChecked raises the Checked event only when the button was not already
            // checked, so a repeat click does not recalculate but still refreshes the main
            // window's record below.
            MechanicalSmoke_RadioBtn.IsChecked = true;
            // The lookup can yield null, for example when the control is not hosted where the
            // helper expects; the choice is then simply not recorded.
            MainWindow mainWindow = RALTERIX.DesktopOperate.TabControlOperate.GetMainWindowFromSmoke(this);
            if (mainWindow != null)
            {
                // The indexer assignment stores 1 under this control's strName key, so clicking
                // again writes the same key rather than adding another entry.
                mainWindow.SmokeDictionary[strName] = 1;
            }
        }

        //——机械排烟系统排烟量——//
        // ① (1)机械排烟系统排烟量
        private void MachineSmoke_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // 赋值
            currSmokeCategory = SmokeCategory.MachineSmoke;

            // 切换右侧表单绘制为机械排烟系统绘制
            TreeView tree = FindTreeView();

            // 修改消防力组件值
            RALTERIX.TalrobexRollingStock.SmokeInspection.TalrobexRSmokeTreeViewHelper.ChangeTvItemIcon(tree, StringDecoder.GetString(98368), strName, currSmokeCategory);

            // 展示或隐藏表单
            ShowOrHidden();
            

            // Minimum smoke height is 10% of the building height but never below 0.5: a height of
            // 3 gives 0.3, which is raised to 0.5, while a height of 8 gives 0.8. Sections three
            // to seven below use the same rule on their own heights.
            dblMinSmokeHeight_One = Math.Max(0.5, dblBuildingHeight_One * 0.1);
            if (MinSmokeHeight_One_TextBox != null) MinSmokeHeight_One_TextBox.Text = dblMinSmokeHeight_One.ToString();

            // ②【防烟分区内火灾烟气的羽流质量流量】---防烟分区朝下
            CalculateOutletDownSmokeHeight_Two();

            // ③ 烟羽流的结构形式
            CalculateSpillPlume_Two();

            //---机械排烟系统屋顶风机--No.2-1 屋顶风机排烟量Vf
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            // Format "F" prints fixed-point with the current culture's default number of decimals,
            // so 1234.5 typically shows as 1234.50.
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            // Both flows take the same two inputs, which are only valid after the two Calculate
            // calls above have refreshed them.
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            //—机械排烟系统排烟量（屋顶风机）——防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            // Format "0.##" shows at most two decimals and drops trailing zeros: 2.50 prints as
            // "2.5" and 3 as "3".
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");

            // Sections three to seven get only the minimum smoke height refreshed here; none of
            // their other values are recomputed in this handler.
            dblMinSmokeHeight_Three = Math.Max(0.5, dblBuildingHeight_Three * 0.1);
            if (MinSmokeHeight_Three_TextBox != null) MinSmokeHeight_Three_TextBox.Text = dblMinSmokeHeight_Three.ToString();

            dblMinSmokeHeight_Four = Math.Max(0.5, dblBuildingHeight_Four * 0.1);
            if (MinSmokeHeight_Four_TextBox != null) MinSmokeHeight_Four_TextBox.Text = dblMinSmokeHeight_Four.ToString();

            dblMinSmokeHeight_Five = Math.Max(0.5, dblBuildingHeight_Five * 0.1);
            if (MinSmokeHeight_Five_TextBox != null) MinSmokeHeight_Five_TextBox.Text = dblMinSmokeHeight_Five.ToString();

            dblMinSmokeHeight_Six = Math.Max(0.5, dblBuildingHeight_Six * 0.1);
            if (MinSmokeHeight_Six_TextBox != null) MinSmokeHeight_Six_TextBox.Text = dblMinSmokeHeight_Six.ToString();

            dblMinSmokeHeight_Seven = Math.Max(0.5, dblBuildingHeight_Seven * 0.1);
            if (MinSmokeHeight_Seven_TextBox != null) MinSmokeHeight_Seven_TextBox.Text = dblMinSmokeHeight_Seven.ToString();
        }
        #endregion

        #region ② HasSpray_RadioBtn_Checked+PostSmokeAmount排烟量计算
        // 选中有喷淋
        private void Spray_Click(object sender, RoutedEventArgs e)
        {
            // Checking the button hands the recalculation to its Checked handler; nothing happens
            // if it is already checked.
            Spray_RadioBtn.IsChecked = true;
        }

        //——机械排烟系统排烟量——//
        // ② (2-1) 屋顶风机--有喷淋
        private void Spray_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // The spray state is stored first because the heat-release lookup below takes it as an
            // argument and the rest of the chain follows from these lookups.
            currHasSpray_Two = HasSpray.Spray;

            // ① 【屋顶风机排烟量】---代码规范给定的计算值（/h）(有喷淋)
            dblCodeTableValue_Two = GetCodeTableValueByHeight_Two();
            // The code-table value is refreshed before the plume steps even though those steps do
            // not take it as an argument here.
            if (CodeTableValue_Two_TextBlock != null) CodeTableValue_Two_TextBlock.Text = dblCodeTableValue_Two.ToString("F");

            // 同时改变生成火灾热释放速率的选择值
            dblHeatFreedRateCodeTableValue_Two = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Two, currHasSpray_Two);
            // ToString() without a format shows the full value, unlike the "F" results, so table
            // values keep whatever precision they have.
            if (HeatFreedRate_Two_TextBox != null) HeatFreedRate_Two_TextBox.Text = dblHeatFreedRateCodeTableValue_Two.ToString();

            // ②【防烟分区内火灾烟气的羽流质量流量】---防烟分区朝下
            CalculateOutletDownSmokeHeight_Two();

            // ③ 烟羽流的结构形式
            CalculateSpillPlume_Two();

            //——所确定的排烟量沿高度方向经过顶棚内凸部的修正值（/h）——//
            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();

            // 判断防烟分区朝下的最大排烟量
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            // Flows are recomputed after the velocity and natural-window steps; those steps do not
            // take these flows as inputs in this handler, so only the flow-then-spacing order
            // matters.
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            // 防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");
        }

        // 选中无喷淋
        private void NoSpray_Click(object sender, RoutedEventArgs e)
        {
            NoSpray_RadioBtn.IsChecked = true;
        }

        // ② (2-2) 屋顶风机--无喷淋
        private void NoSpray_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // Same sequence as the spray handler; only the stored spray state differs, which
            // changes the heat-release value passed into the plume calculations.
            currHasSpray_Two = HasSpray.NoSpray;

            // ① 【屋顶风机排烟量】---代码规范给定的计算值（/h）(无喷淋)
            dblCodeTableValue_Two = GetCodeTableValueByHeight_Two();
            if (CodeTableValue_Two_TextBlock != null) CodeTableValue_Two_TextBlock.Text = dblCodeTableValue_Two.ToString("F");

            // 同时改变生成火灾热释放速率的选择值
            dblHeatFreedRateCodeTableValue_Two = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Two, currHasSpray_Two);
            // When the building category index has not changed, this is the only input to the
            // heat-release lookup that differs from the spray case.
            if (HeatFreedRate_Two_TextBox != null) HeatFreedRate_Two_TextBox.Text = dblHeatFreedRateCodeTableValue_Two.ToString();

            // ②【防烟分区内火灾烟气的羽流质量流量】---防烟分区朝下
            CalculateOutletDownSmokeHeight_Two();

            // ③ 烟羽流的结构形式
            CalculateSpillPlume_Two();

            // ④ 【5 排烟量速度计算】
            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();

            // 判断防烟分区朝下的最大排烟量
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            // 防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");
        }
        #endregion

        #region ③ AxisPlume_RadioBtn_Checked排烟量计算
        //——机械排烟系统排烟量——//
        // ③ (3-1) 烟雾结构--轴对称型烟羽流的质量流量公式（用于设防烟分区内火灾烟气的羽流质量流量）
        private void AxisPlume_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // The button is already checked when this handler runs, so setting it again raises no
            // second Checked event and causes no recursion.
            AxisPlume_RadioBtn.IsChecked = true;
            currSpillPlume = SpillPlume.AxisPlume;

            // The matching parameter group is shown before recalculating, so the visible inputs
            // correspond to the plume type now used.
            ShowAxisExpander();

            // Smoke height is recomputed before the plume so CalculateSpillPlume_Two sees the
            // current value; the two calls stay in this order in every handler.
            CalculateOutletDownSmokeHeight_Two();
            CalculateSpillPlume_Two();

            // Only the axisymmetric case copies DesignNoSmokeHeight_Two_TextBox's text into
            // FuelFaceToSmokeHeight_Two_TextBox, and it happens after the plume has already been
            // calculated.
            if (FuelFaceToSmokeHeight_Two_TextBox != null) FuelFaceToSmokeHeight_Two_TextBox.Text = DesignNoSmokeHeight_Two_TextBox.Text;

            // The velocity value is refreshed after the plume so it reflects the plume type just
            // selected.
            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();

            // 判断防烟分区朝下的最大排烟量
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            // 防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");
        }

        // ③ (3-2) 烟雾结构--阳台、挑檐为主下方环境型烟羽流的质量流量公式（用于设计防烟分区内火灾烟气的羽流质量流量）
        private void BalconyPlume_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // As with the axisymmetric handler, the button is already checked, so this assignment
            // raises no further event.
            BalconyPlume_RadioBtn.IsChecked = true;
            // The stored plume type is read by the Calculate methods called below, so it must be
            // set before them.
            currSpillPlume = SpillPlume.BalconyPlum;

            ShowBalconyExpander();

            CalculateOutletDownSmokeHeight_Two();
            CalculateSpillPlume_Two();

            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();

            // 判断防烟分区朝下的最大排烟量
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            // 防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");
        }

        // ③ (3-3) 烟雾结构--窗下溢出型烟羽流的质量流量公式（用于设防烟分区内火灾烟气的羽流质量流量）
        private void WindowPlume_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // Same flow as the other plume handlers: store the type, show its group, then rerun
            // the chain.
            WindowPlume_RadioBtn.IsChecked = true;
            currSpillPlume = SpillPlume.WindowPlume;

            ShowWindowExpander();
            CalculateOutletDownSmokeHeight_Two();
            CalculateSpillPlume_Two();

            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();

            // 判断防烟分区朝下的最大排烟量
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            // 防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");
        }

        /// <summary>
        /// Walks up the visual parents expecting exactly ScrollViewer, TabItem, TabControl and
        /// Grid, then scans the Grid's children for a ScrollViewer whose content is a TreeView.
        /// Each match uses exact GetType() comparison, so subclasses of these types do not match.
        /// </summary>
        private TreeView FindTreeView()
        {
            // This detached, empty TreeView is what gets returned when the layout does not match
            // after the first parent.
            TreeView tree = new TreeView();

            // 获取Tab页
            DependencyObject objectParent = this.Parent;
            // Null is returned only when the control has no parent at all.
            if (objectParent == null) return null;

            if (objectParent.GetType() == typeof(ScrollViewer))
            {
                ScrollViewer scroll = objectParent as ScrollViewer;
                objectParent = scroll.Parent;
                if (objectParent.GetType() == typeof(TabItem))
                {
                    TabItem tabItem = objectParent as TabItem;
                    objectParent = tabItem.Parent;
                    if (objectParent.GetType() == typeof(TabControl))
                    {
                        TabControl tabControl = objectParent as TabControl;
                        objectParent = tabControl.Parent;
                        if (objectParent.GetType() == typeof(Grid))
                        {
                            Grid grid = objectParent as Grid;
                            // Children are scanned in order and the first ScrollViewer holding a
                            // TreeView wins.
                            foreach (Object item in grid.Children)
                            {
                                if (item.GetType() == typeof(ScrollViewer))
                                {
                                    ScrollViewer itemScroll = item as ScrollViewer;
                                    Object Obj = itemScroll.Content;
                                    if (Obj.GetType() == typeof(TreeView))
                                    {
                                        tree = Obj as TreeView;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Returns the found tree, or the empty one created at the start.
            return tree;
        }
        #endregion

        #region ③子功能 显示排烟量计算的Expander
        // 轴对称烟雾结构 可见、其他隐藏
        private void ShowAxisExpander()
        {
            // 显示轴对称型烟羽流
            AxisSpillPlume_Group.Visibility = Visibility.Visible;

            // 隐藏阳台、挑檐为主下方环境型烟羽流
            BalconySpillPlume_Group.Visibility = Visibility.Hidden;

            // 隐藏窗下溢出型烟羽流
            WindowSpillPlume_Group.Visibility = Visibility.Hidden;
        }

        // 阳台 可见、其他隐藏
        private void ShowBalconyExpander()
        {
            // 隐藏轴对称型烟羽流
            AxisSpillPlume_Group.Visibility = Visibility.Hidden;

            // 显示阳台、挑檐为主下方环境型烟羽流
            BalconySpillPlume_Group.Visibility = Visibility.Visible;

            // 隐藏窗下溢出型烟羽流
            WindowSpillPlume_Group.Visibility = Visibility.Hidden;
        }

        // 窗下 可见、其他隐藏
        private void ShowWindowExpander()
        {
            // 隐藏轴对称型烟羽流
            AxisSpillPlume_Group.Visibility = Visibility.Hidden;

            // 隐藏阳台、挑檐为主下方环境型烟羽流
            BalconySpillPlume_Group.Visibility = Visibility.Hidden;

            // 显示窗下溢出型烟羽流
            WindowSpillPlume_Group.Visibility = Visibility.Visible;
        }
        #endregion

        #region ⑤ NatrualWindow_RadioBtn_Checked自然排烟系统通风有效面积计算
        // ⑤ （1-1）烟雾结构--自然排烟系统通风有效面积--自然排烟窗（口）设置在外墙的顶部时：
        private void TopWindow_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // The button is already checked here, so this raises no further event; the stored
            // position is what the velocity lookup below distinguishes.
            TopWindow_RadioBtn.IsChecked = true;
            // Only the velocity and natural-window area are refreshed for a position change; plume
            // and flow values are left as they were.
            currNatrualWindowPosition_Two = NatrualWindowPosition.Top;

            // 公式v值
            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();
            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();
        }

        // ⑤ （1-2） 烟雾结构--自然排烟系统通风有效面积--自然排烟窗（口）设置在外墙的侧面时：
        private void SideWindow_RadioBtn_Checked(object sender, RoutedEventArgs e)
        {
            // Mirror of the top-window handler with the side position; the same two refreshes
            // follow.
            SideWindow_RadioBtn.IsChecked = true;
            currNatrualWindowPosition_Two = NatrualWindowPosition.Side;

            // 公式v值
            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();
        }
        #endregion

        #region NatrualWindowAreaCalc——自然排烟系统----自然排烟窗（口）的总面积（单位m2）
        // ④自然排烟系统通风有效面积计算
        private void SmokeArea_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on every keystroke, so partial or invalid text has to be tolerated.
            if (SmokeArea_One_TextBox != null)
            {
                double dblInput;
                // Clearing the box counts as an area of 0, which then drives every derived value
                // in CalNatrualWindowArea to its zero-area result.
                if(SmokeArea_One_TextBox.Text == "")
                {
                    dblSomkeArea_One = 0;
                }
                else if (!double.TryParse(SmokeArea_One_TextBox.Text, out dblInput))
                {
                    // Text that does not parse leaves the stored area unchanged and skips the
                    // recalculation, so the displayed results keep their last values.
                    return;
                }
                else if (dblInput > 1000)
                {
                    // Setting Text raises TextChanged again right away, so a nested run with
                    // "1000" stores the area and recalculates before this run continues. Entering
                    // 1500 shows the message, resets the box to "1000", and the area becomes 1000.
                    MessageBox.Show("注意：保护面积最大计算值为1000平方米,否则需增设机械排烟！！！");
                    SmokeArea_One_TextBox.Text = "1000";
                    dblNatrualWindowArea_One = 1000;
                }
                else
                {
                    // TryParse has already succeeded on this text, so the second parse gives the
                    // same number.
                    dblSomkeArea_One = Convert.ToDouble(SmokeArea_One_TextBox.Text);
                }

                // 计算通风有效面积
                CalNatrualWindowArea();
            }
        }
        #endregion

        #region ③ BuildingHeight_TextBox_TextChanged 棓及平台高度改变回调
        private void BuildingHeight_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
        }
        #endregion

        #region SmokeFlowEachArea 单位面积排烟量
        // 单位面积排烟量改变
        private void SmokeFlowEachArea_One_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (SmokeFlowEachArea_One_TextBox != null)
            {
                // An empty box is reset to 60 with a message; setting Text raises this handler
                // again with "60", which then takes the else branch.
                if (SmokeFlowEachArea_One_TextBox.Text == "")
                {
                    MessageBox.Show("注意：单位面积排烟量最小值为60！");
                    dblSmokeFlowEachArea_One = 60;
                    SmokeFlowEachArea_One_TextBox.Text = dblSmokeFlowEachArea_One.ToString();
                }
                else
                {
                    // Non-empty text goes through ParseOrKeep, with the current value passed as
                    // the second argument.
                    dblSmokeFlowEachArea_One = ParseOrKeep(SmokeFlowEachArea_One_TextBox.Text, dblSmokeFlowEachArea_One);
                }
            }

            // Recalculation runs even when the text box is missing, using whatever values are
            // already stored.
            CalNatrualWindowArea();
        }

        // 单位面积排烟量失去焦点时校验最小值
        private void SmokeFlowEachArea_One_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if (SmokeFlowEachArea_One_TextBox != null)
            {
                // The minimum of 60 is enforced here on leaving the box rather than while typing,
                // so partial entries such as "6" are not overwritten mid-edit. A value of 60 or
                // more is left as typed, and text that is not a number is left alone.
                double dblInput;
                if (double.TryParse(SmokeFlowEachArea_One_TextBox.Text, out dblInput) && dblInput < 60)
                {
                    MessageBox.Show("注意：单位面积排烟量最小值为60！");
                    dblSmokeFlowEachArea_One = 60;
                    SmokeFlowEachArea_One_TextBox.Text = dblSmokeFlowEachArea_One.ToString();
                }

                // The totals are recalculated on every loss of focus, whether or not the value was
                // corrected.
                CalNatrualWindowArea();
            }
        }
        #endregion

        #region NatrualWindowAreaCalc 计算通风有效面积（单位m2）
        // 计算自然排烟系统通风有效面积
        private void CalNatrualWindowArea()
        {
            // 01 公式计算
            dblFormuleValue_One = dblSomkeArea_One * dblSmokeFlowEachArea_One;
            // For an area of 200 and a per-area flow of 60 the formula value is 12000.
            if (FormuleValue_One_TextBlock != null) FormuleValue_One_TextBlock.Text = dblFormuleValue_One.ToString("F");

            // 02 代码规定--15000
            dblCodeTableValue_One = 15000;
            // The fixed table value of 15000 is written without a format string, so it prints as
            // "15000".
            if (CodeTableValue_One_TextBlock != null) CodeTableValue_One_TextBlock.Text = dblCodeTableValue_One.ToString();

            // 03 较大者 根据上述计算    
            dblSystemValue_One = Math.Max(dblFormuleValue_One, dblCodeTableValue_One);
            // Taking the larger value means 15000 is the floor: with 12000 from the formula the
            // system value is 15000, and only areas large enough to exceed it raise the result.
            if (SystemValue_One_TextBlock != null) SystemValue_One_TextBlock.Text = dblSystemValue_One.ToString("F");

            // 04 确定值--同时确定最终值
            dblDesignValue_One = dblSystemValue_One * 1.2;
            // The design value is 1.2 times the system value, so 15000 becomes 18000.
            if (DesignValue_One_TextBlock != null) DesignValue_One_TextBlock.Text = dblDesignValue_One.ToString("F");

            // 自然排烟系统通风有效面积==>防烟分区总面积的2%
            dblNatrualWindowArea_One = dblSomkeArea_One * 0.02;
            // Window area is 2% of the area: 200 gives 4, shown with five decimals as "4.00000".
            // It depends only on the area, not on the flow values above.
            if (NatrualWindowArea_One_TextBlock != null) NatrualWindowArea_One_TextBlock.Text = dblNatrualWindowArea_One.ToString("0.00000");

            // The explicit return does not change behaviour; all results have already been written
            // to their fields and display elements.
            return;
        }
        #endregion

        #region TreeView数据绑定 -- 机械排烟系统排烟量
        // 屋顶风机 -- 参数改变
        private void BuildingHeight_Two_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (BuildingHeight_Two_TextBox != null)
            {
                // Empty text and "0" both give a height of 0, which the step below turns into the
                // 0.5 minimum.
                if (BuildingHeight_Two_TextBox.Text == "" || BuildingHeight_Two_TextBox.Text == "0")
                {
                    dblBuildingHeight_Two = 0;
                }
                else
                {
                    try
                    {
                        dblBuildingHeight_Two = Convert.ToDouble(BuildingHeight_Two_TextBox.Text);
                    }
                    catch (System.Exception err)
                    {
                        // After an error message the handler still recomputes everything below
                        // from the previous height, so results stay consistent with the last valid
                        // entry.
                        MessageBox.Show(err.Message);
                    }
                }
            }

            // 防烟分区朝下凸出下挡水高度计算
            dblOutletDownSmokeHeight_Two = Math.Max(dblBuildingHeight_Two * 0.1, 0.5);
            // Height 12 gives 1.2, while heights up to 5 give 0.5. This writes the smoke height,
            // but CalculateOutletDownSmokeHeight_Two below also runs, so its result is what the
            // flow calculations receive.
            if (OutletDownSmokeHeight_Two_TextBox != null) OutletDownSmokeHeight_Two_TextBox.Text = dblOutletDownSmokeHeight_Two.ToString();

            // 火灾热释放速率Qc code Table 代码规范给定的计算值（/MW）
            dblHeatFreedRateCodeTableValue_Two = GetHeatFreedRateFromCodeTable(intBuildingCategroySelctedIndex_Two, currHasSpray_Two);
            // The heat release is refreshed here as well, because the building category index and
            // spray state it depends on may have changed since the last lookup.
            if (HeatFreedRate_Two_TextBox != null) HeatFreedRate_Two_TextBox.Text = dblHeatFreedRateCodeTableValue_Two.ToString();

            // ① 【屋顶风机排烟量】---代码规范给定的计算值（/h）
            dblCodeTableValue_Two = GetCodeTableValueByHeight_Two();
            // The code-table value is looked up again because the building height it is named for
            // has just changed.
            if (CodeTableValue_Two_TextBlock != null) CodeTableValue_Two_TextBlock.Text = dblCodeTableValue_Two.ToString("F");

            // ②【防烟分区内火灾烟气的羽流质量流量】---防烟分区朝下
            CalculateOutletDownSmokeHeight_Two();

            // ③ 烟羽流的结构形式
            CalculateSpillPlume_Two();

            //——所确定的排烟量沿高度方向经过顶棚内凸部的修正值（/h）——//
            dblSmokeVelocityCodeTableValue_Two = GetSmokeVelocityCodeTableValue_Two();

            // 结构形式改变导致烟流 公式值变化
            if (currSmokeCategory == SmokeCategory.NaturalSmoke) CalculateNatrualWindowArea_Two();

            // 判断防烟分区朝下的最大排烟量
            dblOneOutletMaxFlow_Two_1 = CalculateOneOutletMaxFlow_1(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            // From here on the steps repeat the shared chain, so height changes reach the flows
            // and the outlet spacing.
            if (Flow_Two_1_TextBlock != null) Flow_Two_1_TextBlock.Text = dblOneOutletMaxFlow_Two_1.ToString("F");
            dblOneOutletMaxFlow_Two_05 = CalculateOneOutletMaxFlow_05(dblOutletDownSmokeHeight_Two, dblSpillPlumeDeltaTemp_Two);
            if (Flow_Two_05_TextBlock != null) Flow_Two_05_TextBlock.Text = dblOneOutletMaxFlow_Two_05.ToString("F");

            // 防烟分区内两个排烟系统吸入口最小水平距离X（单位m）
            dblMinDistanceTwoOutlet_Two = CalculateMinDistanceTwoOutlet(dblOneOutletMaxFlow_Two_1);
            // The spacing is the last value in the chain; every handler that changes the second
            // section ends by refreshing it.
            if (MinDistanceTwoOutlet_Two_TextBlock != null) MinDistanceTwoOutlet_Two_TextBlock.Text = dblMinDistanceTwoOutlet_Two.ToString("0.##");
        }
        #endregion
    }
}
