/*
 * Keeps one fire compartment's ordered list of smoke area names and the pairs of those areas
 * marked as neighbours, and turns them into the compartment's smoke flow. Each area's flow and
 * height come from the two public dictionaries, keyed by area name, and every name used in the
 * list or in a pair is looked up there. The up, down and delete buttons edit the list, rebuild the
 * checkbox panel through Checkbox_Methods and reset the neighbour combo box. Picking an area in
 * the combo box shows a checkbox for each other candidate area. Clicking one adds or removes a
 * NeighbourArea pair, recomputes the flow into the flow text box and asks the owning SmokeSystem
 * to recalculate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using RALTERIX.Views;
using RALTERIX.DesktopOperate;
using RALTERIX.BaseClass;
using ElbeRio;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// FireCompartment.xaml 的交互逻辑
    /// </summary>
    public partial class FireCompartment : UserControl
    {

        // FireCompartment 全局变量：
        // 储存所有烟气分区和它告警风量的字典，以及烟气分区和它吊顶高度的字典
        public Dictionary<string, double> AllSmokeAreaFlowDc;
        /// <summary>
        /// Keyed by smoke area name. Down, Up and Delete put an area into the neighbour candidate
        /// list only when its value here is 6 or less, and a name that is missing from this
        /// dictionary makes that lookup throw KeyNotFoundException.
        /// </summary>
        public Dictionary<string, double> AllSmokeAreaHeightDc;

        // FireCompartment 类成员变量：
        // 储存该防火分区所包含烟气分区名的列表，该列表的设定是为了确定每一个防火分区所包含的相关烟气分区
        private System.Collections.Generic.List<string> _SmokeAreaNameList;

        // 储存该防火分区所包含相邻烟气分区的列表
        private System.Collections.Generic.List<NeighbourArea> _NeighbourSmokeAreaList;

        // 该防火分区的名字
        private string _strFireCompartmentName;

        // 当前的防火分区的计算风量值（当所在烟气系统下所有的防火分区进行比较时，以风量值最大的即为重要的增加他的明智排烟量）
        private double _dblFireCompartmentSmokeFlow;

        // 选择添加相邻烟气分区时当前下拉框中的内容
        private int _intNeighbourSmokeAreaComboBoxSelectedIndex;

        // 当前选择到的名字
        private string _strNeighbourSmokeAreaComboBoxSelectedName;

        // 可供选择添加相邻烟气分区的名字列表
        private List<string> _ToBuildNeighbourSmokeAreaNameList;

        // FireCompartment 类构造函数：
        public FireCompartment()
        {
            // 初始化烟气分区名的列表、相邻烟气分区的列表
            AllSmokeAreaFlowDc=new Dictionary<string,double>();
            AllSmokeAreaHeightDc = new Dictionary<string, double>();
            SmokeAreaNameList = new List<string>();
            ToBuildNeighbourSmokeAreaNameList=new List<string>();
            NeighbourSmokeAreaList = new List<NeighbourArea>();
            // The collections are created before InitializeComponent runs, while the named
            // controls used below exist only after it.
            InitializeComponent();

            // 以当前相邻烟气分区的名字列表来设置防火分区中的下拉框
            if (NeighbourSmokeArea_ComboBox != null)
            {
                // Binds the combo box to the current list object. Down, Up and Delete later
                // replace ToBuildNeighbourSmokeAreaNameList with new lists, so each of them
                // assigns ItemsSource again.
                NeighbourSmokeArea_ComboBox.ItemsSource = ToBuildNeighbourSmokeAreaNameList;
                // -1 means no selection, which the SelectionChanged handler treats as the signal
                // to hide the neighbour group box.
                NeighbourSmokeArea_ComboBox.SelectedIndex = -1;
            }
        }

        #region 定义防火分区中包含的数据
        /// <summary>
        /// 该防火分区的名字
        /// </summary>
        public string strFireCompartmentName
        {
            set { _strFireCompartmentName = value; }
            get { return _strFireCompartmentName; }
        }

        /// <summary>
        /// 烟气分区名的列表
        /// </summary>
        public List<string> SmokeAreaNameList
        {
            set { _SmokeAreaNameList = value; }
            get { return _SmokeAreaNameList; }
        }

        /// <summary>
        /// 每一个防火分区相邻烟气分区的列表
        /// </summary>
        public List<NeighbourArea> NeighbourSmokeAreaList
        {
            set { _NeighbourSmokeAreaList = value; }
            get { return _NeighbourSmokeAreaList; }
        }

        /// <summary>
        /// 该防火分区的计算风量值
        /// </summary>
        public double dblFireCompartmentSmokeFlow
        {
            set { _dblFireCompartmentSmokeFlow = value; }
            get { return _dblFireCompartmentSmokeFlow; }
        }

        /// <summary>
        /// 选择相邻烟气分区下拉框的索引值
        /// </summary>
        public int intNeighbourSmokeAreaComboBoxSelectedIndex
        {
            // Holds -1 when no area is chosen; otherwise it is used as an index into
            // ToBuildNeighbourSmokeAreaNameList by the selection and checkbox handlers.
            set { _intNeighbourSmokeAreaComboBoxSelectedIndex = value; }
            get { return _intNeighbourSmokeAreaComboBoxSelectedIndex; }
        }

        /// <summary>
        /// 选择相邻烟气分区下拉框当前的选择的名字
        /// </summary>
        public string strNeighbourSmokeAreaComboBoxSelectedName
        {
            set { _strNeighbourSmokeAreaComboBoxSelectedName = value; }
            get { return _strNeighbourSmokeAreaComboBoxSelectedName; }
        }

        /// <summary>
        /// 选择相邻烟气分区的下拉框中的内容
        /// </summary>
        public List<string> ToBuildNeighbourSmokeAreaNameList
        {
            // Up, Down and Delete replace this with a new list rather than clearing it, so a
            // control bound to the old list keeps its old items until its ItemsSource is set
            // again.
            set { _ToBuildNeighbourSmokeAreaNameList = value; }
            get { return _ToBuildNeighbourSmokeAreaNameList; }
        }
#endregion

        /// <summary>
        /// 防烟分区名称发生变化的显示
        /// </summary>
        private void FireCompartmentName_TextBox_TextChanged_1(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// 防烟分区名称失去焦点时的处理
        /// </summary>
        private void FireCompartmentName_TextBox_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// 调整防火分区的顺序——下移
        /// </summary>
        private void Down_Btn_Click(object sender, RoutedEventArgs e)
        {          
                try
                {
                    // 如果防火分区的列表里面有烟气分区
                    if (FireCompartment_StackPanel != null && FireCompartment_StackPanel.Children.Count > 0)
                    {
                        // 将带有CheckBox的烟气分区的名称的列表保存 
                        System.Collections.Generic.List<string> strSelectedSmokeAreaNameList = null;
                        // The result is matched against entries of SmokeAreaNameList, so it is a
                        // list of area names.
                        strSelectedSmokeAreaNameList = Checkbox_Methods.RetrieveAllSelected(FireCompartment_StackPanel);

                        // 如果防火分区下所有的烟气分区的列表中也有嵌套checkbox
                        if (strSelectedSmokeAreaNameList.Count > 0)
                        {
                            // Set by a linear search of SmokeAreaNameList for each selected name,
                            // then used as the position to swap from.
                            int intSelectedSmokeAreaIndex = 0;
                            // Each selected zone is moved one step, from the bottom up, so that
                            // adjacent selected zones move down together.
                            strSelectedSmokeAreaNameList.Reverse();
                            foreach (string strTheSelectedSmokeArea in strSelectedSmokeAreaNameList)
                            {

                                for (int index=0;index<SmokeAreaNameList.Count;index++)
                                {
                                    if (SmokeAreaNameList[index] == strTheSelectedSmokeArea)
                                    {
                                        intSelectedSmokeAreaIndex = index;
                                        break;
                                    }
                                }
                                
                                # region 设置选择相邻烟气分区相关的列表
                                // The last area cannot move down. For [A,B,C,D] with C selected
                                // (index 2), the swap below gives [A,B,D,C]; with D selected
                                // nothing changes.
                                if (intSelectedSmokeAreaIndex <SmokeAreaNameList.Count-1)
                                {
                                    string strTemp;
                                    strTemp = SmokeAreaNameList[intSelectedSmokeAreaIndex + 1];
                                    SmokeAreaNameList[intSelectedSmokeAreaIndex + 1] = strTheSelectedSmokeArea;
                                    SmokeAreaNameList[intSelectedSmokeAreaIndex] = strTemp;

                                    // 以查找到的所有烟气分区的列表设置防火分区中的结构
                                    Checkbox_Methods.GlearCheckboxes(FireCompartment_StackPanel);
                                    // The panel is rebuilt from the reordered list. Only the moved
                                    // area's box is checked again, at its new index + 1.
                                    Checkbox_Methods.AddCheckBlocks(FireCompartment_StackPanel, SmokeAreaNameList);
                                    CheckBox c = Checkbox_Methods.FindCheckBox(FireCompartment_StackPanel, SmokeAreaNameList[intSelectedSmokeAreaIndex + 1]);
                                    c.IsChecked = true;

                                    
                                    // 将相应的与选择相邻烟气分区有关的状态重置
                                    intNeighbourSmokeAreaComboBoxSelectedIndex = -1;


                                    // 重置可供选择相邻烟气分区
                                    List<string> SmokeAreaNameList4 = new List<string>();
                                    ToBuildNeighbourSmokeAreaNameList = new List<string>();
                                    foreach (string strSmokeAreaName in SmokeAreaNameList)
                                    {
                                        // Only areas whose height in AllSmokeAreaHeightDc is 6 or
                                        // less become neighbour candidates, kept in their new list
                                        // order.
                                        if (AllSmokeAreaHeightDc[strSmokeAreaName] <= 6)
                                        {
                                            // 以烟气分区的名称为基准得到其已选择相邻烟气分区以外的列表
                                            ToBuildNeighbourSmokeAreaNameList.Add(strSmokeAreaName);
                                        }
                                    }

                                    // The index was just set to -1, so key != -1 holds for every
                                    // key and SmokeAreaNameList4 ends up as a full copy of the
                                    // candidate list.
                                    for (int key = 0; key < ToBuildNeighbourSmokeAreaNameList.Count; key++)
                                    {
                                        if (key != intNeighbourSmokeAreaComboBoxSelectedIndex)
                                        {
                                            SmokeAreaNameList4.Add(ToBuildNeighbourSmokeAreaNameList[key]);
                                        }
                                    }
                                    // Because the copy has the same items in the same order, an
                                    // index chosen in the combo box points to the same name in
                                    // ToBuildNeighbourSmokeAreaNameList, which the
                                    // SelectionChanged and CheckBox_Click handlers rely on.
                                    NeighbourSmokeArea_ComboBox.ItemsSource = SmokeAreaNameList4;
                                    // Setting -1 clears the selection. If the selection changes,
                                    // WPF raises SelectionChanged, which hides the group box and
                                    // clears the neighbour checkboxes.
                                    NeighbourSmokeArea_ComboBox.SelectedIndex = intNeighbourSmokeAreaComboBoxSelectedIndex;

                                    // Clears the neighbour checkboxes directly as well, since no
                                    // SelectionChanged event is raised when the selection was
                                    // already -1.
                                    RemoveAllCheckBoxFromStackPanel(NeighbourSmokeArea_StackPanel);
                                    #endregion
                                }
                            }

                        }
                    }
                }
                catch (Exception error)
                {
                    // Any exception, such as a name missing from the height dictionary, ends the
                    // remaining moves; swaps already done stay in SmokeAreaNameList.
                    MessageBox.Show(error.Message);
                }
        }

        /// <summary>
        /// 调整防火分区——重新计算当前防火分区的风量值
        /// </summary>
        private void FireCompartmentSmokeFlow_TextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            #region 改变防火分区的风量
            // Guards against the named text box not having been assigned yet when this handler
            // runs.
            if (FireCompartmentSmokeFlow_TextBox != null)
            {
                // Blank or whitespace-only text counts as a flow of 0.
                if (FireCompartmentSmokeFlow_TextBox.Text.Trim() == "")
                {
                    dblFireCompartmentSmokeFlow = 0;
                }
                else
                {
                    try
                    {
                        dblFireCompartmentSmokeFlow = Convert.ToDouble(FireCompartmentSmokeFlow_TextBox.Text);
                    }
                    catch (Exception error)
                    {
                        MessageBox.Show(error.Message);
                    }
                }
            }
            #endregion

            #region 得到防烟系统风量计算值
            SmokeSystem ss = FireCompartmentOperate.GetSmokeSystemByFireCompartment(this);
            // Calculate_SmokeSystemFlow is called on the system and is also passed that same
            // instance.
            ss.Calculate_SmokeSystemFlow(ss);

            SmokeSystemWindow smokeSystemWindow = SmokeSystemOperate.GetSmokeSystemWindowFromSmokeSystem(ss);
            // Copies this compartment's flow and the recalculated system flow into the owning
            // system's window.
            smokeSystemWindow.FireCompartmentFlow_TextBox.Text = dblFireCompartmentSmokeFlow.ToString();
            smokeSystemWindow.SmokeSystemFlow_TextBox.Text = ss.dblSmokeSystemFlow.ToString();
            #endregion
        }

        /// <summary>
        /// 选择增加相邻烟气分区的对象时将相邻烟气分区的名字设置到防火分区的结构里面
        /// </summary>
        private void NeighbourSmokeArea_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Stored so that CheckBox_Click later knows which area the clicked neighbour belongs
            // to.
            intNeighbourSmokeAreaComboBoxSelectedIndex = NeighbourSmokeArea_ComboBox.SelectedIndex;
            // 如果没有选择相邻烟气分区
            if (intNeighbourSmokeAreaComboBoxSelectedIndex == -1)
            {
                // With nothing selected, the neighbour group box is hidden and its checkboxes are
                // removed.
                GroupBox_Show.Visibility = Visibility.Hidden;
                // 清空相邻烟气分区的选择框
                RemoveAllCheckBoxFromStackPanel(NeighbourSmokeArea_StackPanel);  
            }
            else
            {

                GroupBox_Show.Visibility = Visibility.Visible;
                // Reads the name from ToBuildNeighbourSmokeAreaNameList at the combo box index,
                // which matches as long as the combo box shows that list or a full copy of it in
                // the same order.
                strNeighbourSmokeAreaComboBoxSelectedName = ToBuildNeighbourSmokeAreaNameList[intNeighbourSmokeAreaComboBoxSelectedIndex];
                #region 设置选择相邻烟气分区的显示
                // 给防火分区的相邻烟气分区设置相应的内容
                BuildNeighbourSmokeAreaCheckBox(ToBuildNeighbourSmokeAreaNameList, NeighbourSmokeArea_StackPanel, intNeighbourSmokeAreaComboBoxSelectedIndex, NeighbourSmokeAreaList);
                #endregion
            }   
       }

        /// <summary>
        /// 添加相邻烟气分区
        /// </summary>
        /// <param name="ToBuildNeighbourSmokeAreaNameList">选择相邻烟气分区中可选对象的列表</param>
        /// <param name="NeighbourSmokeArea_StackPanel">相邻烟气分区的Panel</param>
        /// <param name="intNeighbourSmokeAreaComboBoxSelectedIndex">添加相邻烟气分区中下拉框的当前值（即哪一个烟气分区需要添加相邻的烟气分区）</param>
        /// <param name="NeighbourSmokeAreaList">相邻烟气分区的列表</param>
        public void BuildNeighbourSmokeAreaCheckBox(List<string> ToBuildNeighbourSmokeAreaNameList, StackPanel NeighbourSmokeArea_StackPanel, int intNeighbourSmokeAreaComboBoxSelectedIndex, List<NeighbourArea> NeighbourSmokeAreaList)
        {
            // The parameters share their names with the class's properties and take precedence
            // over them here. This collects every candidate except the selected one; for
            // candidates [A,B,C] and index 1 it gives [A,C].
            List<string> piectedNeigbourSmokeAreaName = new List<string>();
            for (int i = 0; i < ToBuildNeighbourSmokeAreaNameList.Count; i++)
            {
                if (i != intNeighbourSmokeAreaComboBoxSelectedIndex)
                {
                    piectedNeigbourSmokeAreaName.Add(ToBuildNeighbourSmokeAreaNameList[i]);
                }
            }
            // Old boxes are removed first, so choosing another area replaces the checkboxes
            // instead of adding to them.
            RemoveAllCheckBoxFromStackPanel(NeighbourSmokeArea_StackPanel);
            AddNeighbourSmokeAreaCheckBoxToStackPanel(ToBuildNeighbourSmokeAreaNameList,piectedNeigbourSmokeAreaName, NeighbourSmokeArea_StackPanel, intNeighbourSmokeAreaComboBoxSelectedIndex, NeighbourSmokeAreaList); 
        }

        /// <summary>
        /// 移除容器中所有的CheckBox
        /// </summary>
        /// <param name="stackPanel">需要清除CheckBox的容器</param>
        private void RemoveAllCheckBoxFromStackPanel(StackPanel stackPanel)
        {
            // Removes one CheckBox per pass and then starts a new foreach, because removing from
            // Children while enumerating it would break the enumerator. For children [CheckBox,
            // TextBlock], pass 1 removes the CheckBox and pass 2 finds none and ends, leaving the
            // TextBlock.
            bool blnFound = true;
            while (blnFound)
            {
                // An empty panel ends the loop, because the foreach below would not run and so
                // would not reset the flag.
                if (stackPanel.Children.Count == 0)
                {
                    blnFound = false;
                }
                foreach (object child in stackPanel.Children)
                {
                    blnFound = false;
                    // The type comparison is exact, so only plain CheckBox children are removed
                    // and controls derived from CheckBox stay.
                    if (child.GetType() == typeof(CheckBox))
                    {
                        CheckBox checkBox = child as CheckBox;
                        stackPanel.Children.Remove(checkBox);
                        blnFound = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 将显示的按钮嵌套到相应的容器中
        /// </summary>
        /// <param name="ToBuildNeighbourSmokeAreaNameList"></param>
        /// <param name="piectedNeigbourSmokeAreaName"></param>
        /// <param name="NeighbourSmokeArea_StackPanel"></param>
        /// <param name="intNeighbourSmokeAreaComboBoxSelectedIndex"></param>
        /// <param name="NeighbourSmokeAreaList"></param>
        private void AddNeighbourSmokeAreaCheckBoxToStackPanel(List<string> ToBuildNeighbourSmokeAreaNameList, List<string> piectedNeigbourSmokeAreaName, StackPanel NeighbourSmokeArea_StackPanel, int intNeighbourSmokeAreaComboBoxSelectedIndex, List<NeighbourArea> NeighbourSmokeAreaList)
        {
            // Adds one checkbox for each candidate other than the selected area, each with a left
            // and top margin of 15.
            foreach (string strPicked in piectedNeigbourSmokeAreaName)
            {
                // 创建CheckBox控件并赋值
                CheckBox checkBox1 = new CheckBox();
                checkBox1.Content = strPicked;
                // 将相邻的烟气分区添加到防火分区中
                NeighbourSmokeArea_StackPanel.Children.Add(checkBox1);
                Thickness th = new Thickness();
                th.Left = 15;
                th.Top = 15;
                checkBox1.Margin = th;
                // Every box shares CheckBox_Click, which reads the box's Content as the neighbour
                // area's name.
                checkBox1.Click += new RoutedEventHandler(CheckBox_Click);
                // Each box starts unchecked and is checked below only when a stored pair joins it
                // to the selected area.
                checkBox1.IsChecked = false;
                foreach (NeighbourArea na in NeighbourSmokeAreaList)
                {
                    // Pairs match in either order. With A selected, a stored pair (B, A) checks
                    // the box for B.
                    if ((na.strAreaOne == strPicked && na.strAreaTwo == ToBuildNeighbourSmokeAreaNameList[intNeighbourSmokeAreaComboBoxSelectedIndex]) || (na.strAreaOne == ToBuildNeighbourSmokeAreaNameList[intNeighbourSmokeAreaComboBoxSelectedIndex] && na.strAreaTwo == strPicked))
                    {
                        checkBox1.IsChecked = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 点选已有CheckBox按钮设置两个烟气分区相邻时的处理操作
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            #region 选择相邻烟气分区
            CheckBox cb = sender as CheckBox;
            // IsChecked is a nullable bool. By the time Click is raised it holds the new state, so
            // true means the user just marked the two areas as neighbours.
            if (cb.IsChecked == true)
            {
                StackPanel parent1 = cb.Parent as StackPanel;
                DockPanel parent2 = parent1.Parent as DockPanel;
                NeighbourArea neighbourSmokeArea = new NeighbourArea();
                // A new pair is stored with the area selected in the combo box first and the
                // clicked area second.
                neighbourSmokeArea.strAreaOne = ToBuildNeighbourSmokeAreaNameList[intNeighbourSmokeAreaComboBoxSelectedIndex].ToString();
                neighbourSmokeArea.strAreaTwo = cb.Content.ToString();
                NeighbourSmokeAreaList.Add(neighbourSmokeArea);
            }
            #endregion

            #region 取消相邻烟气分区
            else
            {
                StackPanel parent1 = cb.Parent as StackPanel;
                DockPanel parent2 = parent1.Parent as DockPanel;
                NeighbourArea neighbourSmokeArea = new NeighbourArea();
                neighbourSmokeArea.strAreaOne = ToBuildNeighbourSmokeAreaNameList[intNeighbourSmokeAreaComboBoxSelectedIndex].ToString();
                neighbourSmokeArea.strAreaTwo = cb.Content.ToString();
                // Removes only the first stored pair that joins the two areas, in either order.
                for (int i = 0; i < NeighbourSmokeAreaList.Count; i++)
                {
                    if ((NeighbourSmokeAreaList[i].strAreaOne == neighbourSmokeArea.strAreaOne && NeighbourSmokeAreaList[i].strAreaTwo == neighbourSmokeArea.strAreaTwo) || (NeighbourSmokeAreaList[i].strAreaTwo == neighbourSmokeArea.strAreaOne && NeighbourSmokeAreaList[i].strAreaOne == neighbourSmokeArea.strAreaTwo))
                    {
                        NeighbourSmokeAreaList.Remove(NeighbourSmokeAreaList[i]);
                        break;
                    }
                }
            }
            #endregion

            #region 得到本防火分区的风量计算值
            // The flow is recomputed from the current area list and the pair list just updated.
            dblFireCompartmentSmokeFlow = Calculate_FireComportment(SmokeAreaNameList, NeighbourSmokeAreaList);
            // Changing the text raises FireCompartmentSmokeFlow_TextBox_TextChanged, which parses
            // the value back and updates the system window.
            FireCompartmentSmokeFlow_TextBox.Text = dblFireCompartmentSmokeFlow.ToString();
            SmokeSystem ss = FireCompartmentOperate.GetSmokeSystemByFireCompartment(this);
            // Also triggers the system recalculation directly.
            ss.Calculate_SmokeSystemFlow(ss);
            #endregion
        }

        /// <summary>
        /// 计算两个烟气分区相邻时的防火分区的总风量
        /// </summary>
        /// <param name="SmokeAreaNameList">该防火分区下所有烟气分区的列表</param>
        /// <param name="NeighbourSmokeAreaList">该防火分区下所有相邻烟气分区的列表</param>
        /// <returns></returns>
        public double Calculate_FireComportment(List<string> SmokeAreaNameList, List<NeighbourArea> NeighbourSmokeAreaList)
        {
            // The result is the largest single area flow or the largest sum over a neighbour pair,
            // whichever is bigger. With flows A=10000, B=8000, C=12000 and the pair (A,B), the
            // areas give 12000 and the pair gives 18000, so 18000 is returned. With both lists
            // empty, the result is 0.
            double dblFireCompartmentSmokeFlow = 0;
            #region 处理非相邻的烟气分区
            foreach (string item in SmokeAreaNameList)
            {
                if (dblFireCompartmentSmokeFlow < AllSmokeAreaFlowDc[item])
                {
                    dblFireCompartmentSmokeFlow = AllSmokeAreaFlowDc[item];
                }
            }
            #endregion

            #region 处理相邻的烟气分区
            // A pair counts as one fire spreading over both areas, so the two flows are added
            // together.
            foreach (NeighbourArea item in NeighbourSmokeAreaList)
            {
                if (dblFireCompartmentSmokeFlow < (AllSmokeAreaFlowDc[item.strAreaOne] + AllSmokeAreaFlowDc[item.strAreaTwo]))
                {
                    dblFireCompartmentSmokeFlow = AllSmokeAreaFlowDc[item.strAreaOne] + AllSmokeAreaFlowDc[item.strAreaTwo];
                }
            }
            #endregion

            return dblFireCompartmentSmokeFlow;
        }

        /// <summary>
        /// 调整防火分区顺序——上移
        /// </summary>
        private void Up_Btn_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors Down_Btn_Click. Here the selected names are used in the order they are
            // returned, without reversing, so that adjacent selected areas move up together.
            try
            {
                // 如果防火分区的列表里面有烟气分区
                if (FireCompartment_StackPanel != null && FireCompartment_StackPanel.Children.Count > 0)
                {
                    // 将带有CheckBox的烟气分区的名称的列表保存 
                    System.Collections.Generic.List<string> strSelectedSmokeAreaNameList = null;
                    strSelectedSmokeAreaNameList = Checkbox_Methods.RetrieveAllSelected(FireCompartment_StackPanel);

                    // 如果防火分区下所有的烟气分区的列表中也有嵌套checkbox
                    if (strSelectedSmokeAreaNameList.Count > 0)
                    {
                        // Set by a linear search of SmokeAreaNameList for each selected name, then
                        // used as the position to swap from.
                        int intSelectedSmokeAreaIndex = 0;
                        foreach (string strTheSelectedSmokeArea in strSelectedSmokeAreaNameList)
                        {

                            for (int index = 0; index < SmokeAreaNameList.Count; index++)
                            {
                                if (SmokeAreaNameList[index] == strTheSelectedSmokeArea)
                                {
                                    intSelectedSmokeAreaIndex = index;
                                    break;
                                }
                            }

                            # region 设置选择相邻烟气分区相关的列表
                            // The first area cannot move up. For [A,B,C] with B selected, the swap
                            // gives [B,A,C].
                            if (intSelectedSmokeAreaIndex >0)
                            {
                                string strTemp;
                                strTemp = SmokeAreaNameList[intSelectedSmokeAreaIndex - 1];
                                SmokeAreaNameList[intSelectedSmokeAreaIndex - 1] = strTheSelectedSmokeArea;
                                SmokeAreaNameList[intSelectedSmokeAreaIndex] = strTemp;

                                // 以查找到的所有烟气分区的列表设置防火分区中的结构
                                Checkbox_Methods.GlearCheckboxes(FireCompartment_StackPanel);
                                Checkbox_Methods.AddCheckBlocks(FireCompartment_StackPanel, SmokeAreaNameList);
                                // After the rebuild, the moved area's box at its new index - 1 is
                                // checked again.
                                CheckBox c = Checkbox_Methods.FindCheckBox(FireCompartment_StackPanel, SmokeAreaNameList[intSelectedSmokeAreaIndex - 1]);
                                c.IsChecked = true;


                                // 将相应的与选择相邻烟气分区有关的状态重置
                                intNeighbourSmokeAreaComboBoxSelectedIndex = -1;


                                // 重置可供选择相邻烟气分区
                                List<string> SmokeAreaNameList4 = new List<string>();
                                // Rebuilt as the list of areas with a height of 6 or less, and
                                // copied in full into SmokeAreaNameList4 because the index is -1.
                                ToBuildNeighbourSmokeAreaNameList = new List<string>();
                                foreach (string strSmokeAreaName in SmokeAreaNameList)
                                {
                                    if (AllSmokeAreaHeightDc[strSmokeAreaName] <= 6)
                                    {
                                        // 以烟气分区的名称为基准得到其已选择相邻烟气分区以外的列表
                                        ToBuildNeighbourSmokeAreaNameList.Add(strSmokeAreaName);
                                    }
                                }

                                for (int key = 0; key < ToBuildNeighbourSmokeAreaNameList.Count; key++)
                                {
                                    if (key != intNeighbourSmokeAreaComboBoxSelectedIndex)
                                    {
                                        SmokeAreaNameList4.Add(ToBuildNeighbourSmokeAreaNameList[key]);
                                    }
                                }
                                NeighbourSmokeArea_ComboBox.ItemsSource = SmokeAreaNameList4;
                                NeighbourSmokeArea_ComboBox.SelectedIndex = intNeighbourSmokeAreaComboBoxSelectedIndex;

                                RemoveAllCheckBoxFromStackPanel(NeighbourSmokeArea_StackPanel);
                                #endregion
                            }
                        }

                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// 删除防火分区中的烟气分区
        /// </summary>
        private void Del_Btn_Click(object sender, RoutedEventArgs e)
        {
            // 将防火分区下含有CheckBox的烟气分区名的列表保存
            System.Collections.Generic.List<string> strSelectedSmokeAreaNameList = null;
            // Collects the names of the areas whose boxes are checked; if there are none, the
            // method returns without changing anything.
            strSelectedSmokeAreaNameList = Checkbox_Methods.RetrieveAllSelected(FireCompartment_StackPanel);

            // 如果防火分区下的列表中带有烟气分区的名称，即该防火分区选择了其相应的烟气分区
            if (strSelectedSmokeAreaNameList.Count > 0)
            {
                # region 设置防火分区相关的列表
                // 给防火分区下的烟气分区重新设定列表（删除选择的烟气分区）
                List<string> SmokeAreaNameList2 = new List<string>();
                // Except removes every selected name. It also returns only distinct names, so any
                // duplicates left in the remaining list become one entry.
                SmokeAreaNameList2 = SmokeAreaNameList.Except(strSelectedSmokeAreaNameList).ToList();
                SmokeAreaNameList = SmokeAreaNameList2;

                // 给防火分区下的相邻烟气分区重新设定计算列表（删除选择的烟气分区）
                ToBuildNeighbourSmokeAreaNameList = new List<string>();
                // Rebuilds the candidates from the remaining areas, keeping only those with a
                // height of 6 or less.
                foreach (string strSmokeAreaName in SmokeAreaNameList)
                {
                    if (AllSmokeAreaHeightDc[strSmokeAreaName] <= 6)
                    {
                        // 以烟气分区的名称为基准得到已选择相邻烟气分区的列表
                        ToBuildNeighbourSmokeAreaNameList.Add(strSmokeAreaName);
                    }
                }


                // 以查找到的所有烟气分区的列表重置防火分区中的结构
                Checkbox_Methods.GlearCheckboxes(FireCompartment_StackPanel);
                Checkbox_Methods.AddCheckBlocks(FireCompartment_StackPanel, SmokeAreaNameList);

                // 将相应的与选择相邻烟气分区有关的状态重置
                NeighbourSmokeArea_ComboBox.ItemsSource = ToBuildNeighbourSmokeAreaNameList;
                intNeighbourSmokeAreaComboBoxSelectedIndex = -1;
                NeighbourSmokeArea_ComboBox.SelectedIndex = intNeighbourSmokeAreaComboBoxSelectedIndex;
                // Hides the neighbour group box even if setting the index to -1 raised no
                // SelectionChanged event.
                GroupBox_Show.Visibility = Visibility.Hidden;
                #endregion

                #region 检测是否删除了相邻烟气分区列表中的对象
                // 删除已选择相邻烟气分区列表中的对象
                foreach (string strDel in strSelectedSmokeAreaNameList)
                {
                    // For each deleted name, the list is scanned again from the start after every
                    // removal, because removing an item shifts the later indices. For pairs (A,B),
                    // (C,A), (B,C) and deleting A, pass 1 removes (A,B), pass 2 removes (C,A), and
                    // pass 3 finds no match, leaving [(B,C)].
                    bool Judge = true;
                    while (Judge == true)
                    {
                        // An empty list ends the loop, because the for loop below would not run
                        // and so would not clear the flag.
                        if (NeighbourSmokeAreaList.Count == 0)
                        {
                            Judge = false;
                        }
                        for (int i = 0; i < NeighbourSmokeAreaList.Count; i++)
                        {
                            Judge = false;
                            if (NeighbourSmokeAreaList[i].strAreaOne == strDel || NeighbourSmokeAreaList[i].strAreaTwo == strDel)
                            {
                                NeighbourSmokeAreaList.Remove(NeighbourSmokeAreaList[i]);
                                Judge = true;
                                break;
                            }
                        }
                    }
                }
                #endregion

                #region 得到烟气系统所包含的剩余烟气分区
                // 得到防火分区所在烟气分区的窗体
                SmokeSystem ss = FireCompartmentOperate.GetSmokeSystemByFireCompartment(this);
                // The owning system's window is found so that the deleted areas can be offered
                // there again.
                SmokeSystemWindow ssw = SmokeSystemOperate.GetSmokeSystemWindowFromSmokeSystem(ss);

                // 以删除的烟气分区的名称设置smokeSystemWindow中的列表
                foreach (string item in strSelectedSmokeAreaNameList)
                {
                    // Deleted names go back into the system window's FirstSmokeAreaList, which is
                    // then sorted with the default string order and used to rebuild its panel.
                    ssw.FirstSmokeAreaList.Add(item);
                }
                ssw.FirstSmokeAreaList.Sort();

                // 以修改的烟气分区的列表设置防烟系统结构
                Checkbox_Methods.GlearCheckboxes(ssw.StartSmokeArea_StackPanel);
                Checkbox_Methods.AddCheckBlocks(ssw.StartSmokeArea_StackPanel, ssw.FirstSmokeAreaList);

                #endregion

                #region 得到本防火分区的风量计算值
                // The flow is recomputed only after pairs involving deleted areas are gone, so it
                // reflects the remaining areas and pairs.
                dblFireCompartmentSmokeFlow = Calculate_FireComportment(SmokeAreaNameList, NeighbourSmokeAreaList);
                // Setting the text raises the TextChanged handler, which also refreshes the system
                // window's flow boxes.
                FireCompartmentSmokeFlow_TextBox.Text = dblFireCompartmentSmokeFlow.ToString();
                #endregion

                #region 得到防烟系统风量计算值
                // The system total is recalculated from the updated compartment.
                ss.Calculate_SmokeSystemFlow(ss);
                #endregion
            }
            else
            {
                // With no area selected there is nothing to delete, and no list or flow changes.
                return;
            }

        }

    }
}
