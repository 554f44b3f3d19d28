/*
 * Lets a user group smoke areas into fire compartments within smoke systems, shown as nested tab
 * controls, and hands the result back to the owner as two DataTables. The constructor takes
 * per-area flow and height dictionaries, an initial system table and a neighbour-pair table. It
 * puts the areas missing from the table into the left checkbox panel (FirstSmokeAreaList), then
 * rebuilds the tabs through BuildDataTable. PlugIn_Click and PlugOut_Click move checked areas
 * between that panel and the selected compartment, refresh the neighbour candidates and recompute
 * compartment and system flow. Several handlers first call c_Timer, which compares this machine's
 * MAC with the one stored for strUserName, and a ten-minute DispatcherTimer repeats that check.
 * SaveExit_Click rebuilds both tables from the tabs and raises the two events.
 */
using RALTERIX.BaseClass;
using RALTERIX.DataSet;
using RALTERIX.DeskTopClass;
using RALTERIX.DesktopOperate;
using RALTERIX.Obfuscation;
using RALTERIX.TalrobexRollingStock.SmokeInspection;
using RALTERIX.Views_SmokeSystem;
using ElbeRio;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace RALTERIX.Views
{
    /// <summary>
    /// SmokeSystemWindow.xaml 的交互逻辑
    /// </summary>
    public partial class SmokeSystemWindow : Window
    {
        /// <summary>
        /// Raised by SaveExit_Click with the rebuilt system table and the neighbour table. It is
        /// invoked directly with no null check, so a handler must be attached before Save is
        /// clicked.
        /// </summary>
        public event SmokeSystemWindowPassValuesEventHandle SmokeSystemWindowPassValues;

        /// <summary>
        /// Carries isClickOK to the owner. It is raised from SaveExit_Click and from
        /// Window_Closing, so it also reports when the window is closed without saving.
        /// </summary>
        public event SmokeSystemWindowPassBoolEventHandle SmokeSystemWindowPassBool;

        /// <summary>
        /// Starts true. timer_Tick sets it to false when its check fails, and the guarded handlers
        /// overwrite it with c_Timer's result, so a later successful check sets it back to true.
        /// </summary>
        private bool isClickOK = true;

        /// <summary>
        /// Drives the periodic MAC check in timer_Tick. Every failure branch stops it, so after one
        /// failed check no further ticks run.
        /// </summary>
        private DispatcherTimer timer;

        #region 用户修改的数据

        /// <summary>
        /// 用来显示用户的用户名。
        /// </summary>
        public string strUserName;

        /// <summary>
        /// 存放所有的防烟分区的名称和排烟量。
        /// </summary>
        public Dictionary<string, double> _AllMachineSmokeAreaFlowDc;

        /// <summary>
        /// 存放所有的防烟分区的名称和高度。
        /// </summary>
        public Dictionary<string, double> _AllMachineSmokeAreaHeightDc;

        /// <summary>
        /// 存放表SmokeAreaNeighbour里的所有数据。
        /// </summary>
        public List<NeighbourArea> AllNeighbourSmokeAreaList;

        /// <summary>
        /// Supplies the tables fetched through GetStrings(4104) and GetStrings(4148), which
        /// CreateDataSet and CreateAfterNeighbourDataSet fill. New rows are appended to these
        /// tables without clearing them first.
        /// </summary>
        private ForSaveDataSet dataset;

        /// <summary>
        /// 存放表SmokeSystem里的初始化的所有数据。
        /// </summary>
        private DataTable InitSmokeSystemDataTable;

        /// <summary>
        /// 存放初始化保存后的数据。
        /// </summary>
        private DataTable AfterSmokeAreaNeighbourDataTable;

        #endregion

        #region 界面的自身的数据设计
        /// <summary>
        /// 用户在初始化中已经归属到防火分区的防烟分区的集合
        /// </summary>
        public List<string> UserSmokeAreaList;

        /// <summary>
        /// 通过所有防烟分区和UserSmokeAreaList计算得来，
        /// 还未归属任何防火分区的防烟分区的集合
        /// </summary>
        public List<string> FirstSmokeAreaList;

        /// <summary>
        /// 用户输入的防烟系统的名称
        /// </summary>
        public string strNewSmokeSystemName;

        /// <summary>
        /// 用户输入的防火分区的名称
        /// </summary>
        public string strNewFireCompartmentName;

        #endregion

        #region 公共接口
        /// <summary>
        /// 存储用户的防烟系统的名称
        /// </summary>
        public string strSmokeSystemName
        {
            // Written by GetSmokeSystemName when the NewSmokeSystemWindow passes a name.
            // Child_BuildTreeViewNode reads it to name and check the new system tab.
            get;
            set;
        }

        /// <summary>
        /// 存储用户的防火分区的名称
        /// </summary>
        public string strFireCompartmentName
        {
            // Written by GetFireCompartmentName from NewFireCompartmentWindow.
            // Child_FireCompartmentWindow reads it to add the compartment node and tab.
            get;
            set;
        }

        #endregion

        #region 函数操作

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_strUserName">用户的名称</param>
        public SmokeSystemWindow(string _strUserName,
                                 Dictionary<string, double> AllMachineSmokeAreaFlowDc,
                                 Dictionary<string, double> AllMachineSmokeAreaHeightDc,
                                 DataTable SmokeSystemDataTable,
                                 DataTable NeighbourSmokeAreaDataTable)
        {
            // Both dictionaries are keyed by smoke-area name. The keys of the flow dictionary
            // define the full set of areas. Every area that ends up in a compartment must also be
            // a key of the height dictionary, because later code indexes it directly and a missing
            // key throws.
            _AllMachineSmokeAreaFlowDc = new Dictionary<string, double>();
            _AllMachineSmokeAreaHeightDc = new Dictionary<string, double>();
            _AllMachineSmokeAreaFlowDc = AllMachineSmokeAreaFlowDc;
            _AllMachineSmokeAreaHeightDc = AllMachineSmokeAreaHeightDc;

            dataset = new ForSaveDataSet();
            InitSmokeSystemDataTable = dataset.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
            // From here on, InitSmokeSystemDataTable refers to the caller's table. Both the
            // unassigned-area calculation and BuildDataTable read from it.
            InitSmokeSystemDataTable = SmokeSystemDataTable;

            AllNeighbourSmokeAreaList = new List<NeighbourArea>();
            NeighbourArea nA;
            // Each row becomes one NeighbourArea pair, built from the columns fetched through
            // GetStrings(32854) and GetStrings(32890). Later matching tries both orders, so a pair
            // stored as (B,A) also matches A and B.
            foreach (DataRow row in NeighbourSmokeAreaDataTable.Rows)
            {
                nA = new NeighbourArea();
                nA.strAreaOne = row[Base64Strings.MainWindowStrings.GetStrings(32854)].ToString();
                nA.strAreaTwo = row[Base64Strings.MainWindowStrings.GetStrings(32890)].ToString();
                AllNeighbourSmokeAreaList.Add(nA);
            }

            // Must run before the code below, which uses StartSmokeArea_StackPanel and
            // SmokeSystem_TabControl from the XAML.
            InitializeComponent();

            strUserName = _strUserName;

            //一旦进入此页面，10分钟进行弹出重新验证mac地址
            timer = new DispatcherTimer();
            // TimeSpan(days 0, hours 0, minutes 10, seconds 0, ms 0) gives a 600-second interval
            // between MAC checks.
            timer.Interval = new TimeSpan(0, 0, 10, 0, 0);
            timer.Start();
            timer.Tick += timer_Tick;

            // Collects the full list of area names from the flow dictionary's keys. This list is
            // the universe that FirstSmokeAreaList is carved from.
            List<string> AllSmokeAreaNameList = new List<string>();
            foreach (string smokearea in _AllMachineSmokeAreaFlowDc.Keys)
            {
                AllSmokeAreaNameList.Add(smokearea);
            }

            //获取用户在初始化中设置好了的防烟分区（有归属）
            UserSmokeAreaList = new List<string>();
            // Each row adds the area found in the column fetched through GetStrings(32690). An
            // area named in several rows repeats here, which is harmless because Except drops
            // duplicates.
            foreach (DataRow row in InitSmokeSystemDataTable.Rows)
            {
                UserSmokeAreaList.Add(row[Base64Strings.MainWindowStrings.GetStrings(32690)].ToString());
            }

            //获取用户在初始化中没有设置好了的防烟分区（无归属）
            FirstSmokeAreaList = new List<string>();
            // Set difference, with duplicates removed. For example, with keys {A,B,C,D} and table
            // areas {B,D}, the result is {A,C}. It is then sorted with the default string
            // comparer, so the left panel lists A then C.
            FirstSmokeAreaList = AllSmokeAreaNameList.Except(UserSmokeAreaList).ToList();
            FirstSmokeAreaList.Sort();
            Checkbox_Methods.AddCheckBlocks(StartSmokeArea_StackPanel, FirstSmokeAreaList);

            //获取用户在初始化中的设置的界面效果

            BuildDataTable(InitSmokeSystemDataTable);
        }

        /// <summary>
        /// 根据初始化的数据表格式的数据。
        /// 构建界面的效果
        /// </summary>
        /// <param name="b">初始化的数据表</param>
        private void BuildDataTable(DataTable b)
        {
            // Takes the distinct system names from the column fetched through GetStrings(32580).
            // Distinct keeps the order of first appearance, so tabs follow the table's row order.
            // For rows (S1,F1,A), (S1,F1,B), (S1,F2,C), (S2,F3,D), this builds tab S1 with
            // compartments F1{A,B} and F2{C}, then tab S2 with F3{D}.
            List<string> InitSmokeSystemNameList = new List<string>();
            foreach (DataRow row in b.Rows)
            {
                InitSmokeSystemNameList.Add(row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString());
            }
            InitSmokeSystemNameList = InitSmokeSystemNameList.Distinct().ToList();

            foreach (string systemName in InitSmokeSystemNameList)
            {
                // The new tab is found again below by its header through GetTabItemByHeader, so
                // the system name acts as the lookup key.
                TabControlOperate.AddSmokeSystemTabItem(SmokeSystem_TabControl, systemName,
                                                         _AllMachineSmokeAreaFlowDc,
                                                         _AllMachineSmokeAreaHeightDc);

                List<string> InitFireCompartmentNameList = new List<string>();

                // Collects the compartment names (column from GetStrings(32648)) from the rows of
                // this system. Distinct then keeps one entry per compartment, in row order.
                foreach (DataRow row in b.Rows)
                {
                    if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString() == systemName)
                    {
                        InitFireCompartmentNameList.Add(row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString());
                    }
                }
                InitFireCompartmentNameList = InitFireCompartmentNameList.Distinct().ToList();

                foreach (string compartmentName in InitFireCompartmentNameList)
                {
                    TabItem nowItem = TabControlOperate.GetTabItemByHeader(SmokeSystem_TabControl, systemName);//找防烟系统
                    SmokeSystem smokeSystem = nowItem.Content as SmokeSystem;

                    // The name goes into strFireCompartmentNameList, which CreateDataSet later
                    // walks to find the compartment tabs. The tree node is added as well. The
                    // return value of AddTvItemCheckExist is not used here.
                    smokeSystem.strFireCompartmentNameList.Add(compartmentName);
                    TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(smokeSystem.FireCompartment_Tree, smokeSystem.strSmokeSystemName, compartmentName, 0);

                    TabControlOperate.AddFireCompartmentTabItem(smokeSystem.FireCompartment_TabControl, compartmentName,
                         _AllMachineSmokeAreaFlowDc,
                         _AllMachineSmokeAreaHeightDc);

                    // Collects the areas of this system and compartment pair. Their order here
                    // sets both the checkbox order and the indexes used by the neighbour combo
                    // box.
                    List<string> SmokeAreaNameList = new List<string>();

                    smokeSystem.SmokeSystemName_TextBox.Text = systemName;

                    foreach (DataRow row in b.Rows)
                    {
                        if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString() == systemName
                            && row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString() == compartmentName)
                        {
                            SmokeAreaNameList.Add(row[Base64Strings.MainWindowStrings.GetStrings(32690)].ToString());
                        }
                    }

                    // Reads the system flow from the first row of this system (column from
                    // GetStrings(32614)), then stops. CreateDataSet writes the same system flow
                    // into each non-empty row of a system.
                    foreach (DataRow row in b.Rows)
                    {
                        if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString() == systemName)
                        {
                            smokeSystem.dblSmokeSystemFlow = System.Convert.ToDouble(row[Base64Strings.MainWindowStrings.GetStrings(32614)]);
                            smokeSystem.SmokeSystemFlow_TextBox.Text = smokeSystem.dblSmokeSystemFlow.ToString();
                            break;
                        }
                    }

                    TabItem nowFCItem = TabControlOperate.GetTabItemByHeader(smokeSystem.FireCompartment_TabControl, compartmentName);//找防火分区
                    FireCompartment fireCompartment = nowFCItem.Content as FireCompartment;

                    fireCompartment.SmokeAreaNameList = SmokeAreaNameList;

                    // Areas whose height value is at most 6 become candidates in the neighbour
                    // combo box. For example, heights A=4.5, B=8, C=6 give the candidates [A, C].
                    foreach (string str in fireCompartment.SmokeAreaNameList)
                    {
                        if (_AllMachineSmokeAreaHeightDc[str] <= 6)
                        {
                            fireCompartment.ToBuildNeighbourSmokeAreaNameList.Add(str);
                        }
                    }

                    fireCompartment.NeighbourSmokeArea_ComboBox.ItemsSource = fireCompartment.ToBuildNeighbourSmokeAreaNameList;
                    // An index of -1 means nothing is selected, so the neighbour group box stays
                    // hidden until the user picks an area.
                    fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex = -1;
                    fireCompartment.NeighbourSmokeArea_ComboBox.SelectedIndex = fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex;
                    fireCompartment.GroupBox_Show.Visibility = Visibility.Hidden;

                    // Clears the compartment's checkbox panel before filling it, so repeated
                    // builds do not stack duplicate checkboxes.
                    Checkbox_Methods.GlearCheckboxes(fireCompartment.FireCompartment_StackPanel);
                    Checkbox_Methods.AddCheckBlocks(fireCompartment.FireCompartment_StackPanel, fireCompartment.SmokeAreaNameList);

                    // Visits each unordered pair (n<m) of areas in the compartment once and adds
                    // the first neighbour pair that matches in either order. Count-1 keeps the
                    // loop safe when the list is empty or has one area. Example: areas [A,B,C]
                    // with neighbour list [(B,A),(C,D)]. The pair (A,B) matches (B,A) and is
                    // added; (A,C) and (B,C) match nothing.
                    for (int n = 0; n < fireCompartment.SmokeAreaNameList.Count - 1; n++)
                    {
                        for (int m = n + 1; m < fireCompartment.SmokeAreaNameList.Count; m++)
                        {
                            foreach (NeighbourArea nA in AllNeighbourSmokeAreaList)
                            {
                                if ((fireCompartment.SmokeAreaNameList[n] == nA.strAreaOne && fireCompartment.SmokeAreaNameList[m] == nA.strAreaTwo)
                                    || (fireCompartment.SmokeAreaNameList[m] == nA.strAreaOne && fireCompartment.SmokeAreaNameList[n] == nA.strAreaTwo))
                                {
                                    fireCompartment.NeighbourSmokeAreaList.Add(nA);
                                    break;
                                }
                            }
                        }
                    }
                    fireCompartment.FireCompartmentName_TextBox.Text = compartmentName;


                    // Reads the compartment flow from the column fetched through GetStrings(32720)
                    // in the first row of this pair, then stops.
                    foreach (DataRow row in b.Rows)
                    {
                        if (row[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString() == systemName
                            && row[Base64Strings.MainWindowStrings.GetStrings(32648)].ToString() == compartmentName)
                        {
                            fireCompartment.dblFireCompartmentSmokeFlow = System.Convert.ToDouble(row[Base64Strings.MainWindowStrings.GetStrings(32720)]);
                            fireCompartment.FireCompartmentSmokeFlow_TextBox.Text = fireCompartment.dblFireCompartmentSmokeFlow.ToString();
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 在防烟系统tabcontrol增加选项卡,并构建加载页面
        /// </summary>
        private void NewSmokeSystem_Click(object sender, RoutedEventArgs e)
        {
            // A modal dialog. Child_BuildTreeViewNode reads strSmokeSystemName, so it relies on
            // the dialog's name event being handled by GetSmokeSystemName before the build event
            // fires.
            NewSmokeSystemWindow newSmokeSystemWindow = new NewSmokeSystemWindow();
            newSmokeSystemWindow.NewSmokeSystemWindowPassValues += new NewSmokeSystemWindowPassValuesEventHandle(GetSmokeSystemName);

            //形成一个事件，从NewSmokeSystemWindow中监听事件BuildTreeViewNode，
            //来响应Child_BuildTreeViewNode里面的方法执行
            newSmokeSystemWindow.BuildTreeViewNode += new BuildTreeViewNodeEventHandle(Child_BuildTreeViewNode);
            newSmokeSystemWindow.ShowDialog();
        }

        /// <summary>
        /// 响应子窗体发出的建造树状图的节点
        /// </summary>
        private void Child_BuildTreeViewNode()
        {
            // AddSmokeSystemTabItem runs only when IsHeaderNameUnique returns true. Otherwise the
            // message is shown and no tab is added.
            bool isExist = TabControlOperate.IsHeaderNameUnique(SmokeSystem_TabControl, strSmokeSystemName);

            if (isExist)
            {
                // The new system tab receives the shared flow and height dictionaries, the same
                // ones BuildDataTable passes for restored tabs.
                TabControlOperate.AddSmokeSystemTabItem(SmokeSystem_TabControl, strSmokeSystemName,
                                                         _AllMachineSmokeAreaFlowDc,
                                                         _AllMachineSmokeAreaHeightDc);
            }
            else
            {
                MessageBox.Show("您输入的防烟系统已经存在，现已全部加载完毕，如果有未上机的防烟分区请重新选定新防烟系统！");
            }
        }


        /// <summary>
        /// 得到NewSmokeSystemWindow里面用户填写的防烟系统名称
        /// </summary>
        /// <param name="b">防烟系统的名称</param>
        private void GetSmokeSystemName(string b)
        {
            // The value stays in place after the dialog closes. The next build event reuses it
            // unless a new name is passed first.
            this.strSmokeSystemName = b;
        }

        /// <summary>
        /// 在防火分区tabcontrol增加选项卡,并构建加载页面
        /// </summary>
        private void NewFireCompartment_Click(object sender, RoutedEventArgs e)
        {
            // Runs the MAC check before anything else. On failure, c_Timer has already disabled
            // the controls and shown a message, so the handler just returns.
            isClickOK = c_Timer();
            if (!isClickOK)
            {
                return;
            }

            // A compartment is always added under the selected system tab, so at least one system
            // tab has to exist.
            if (SmokeSystem_TabControl.Items.Count > 0)
            {
                NewFireCompartmentWindow newFireCompartmentWindow = new NewFireCompartmentWindow();
                newFireCompartmentWindow.NewFireCompartmentWindowPassValues += new NewFireCompartmentWindowPassValuesEventHandle(GetFireCompartmentName);

                //形成一个事件，从newFireCompartmentWindow中监听事件BuildTreeViewItem，
                //来响应Child_FireCompartmentWindow里面的方法执行
                newFireCompartmentWindow.BuildTreeViewItem += new BuildTreeViewItemEventHandle(Child_FireCompartmentWindow);
                newFireCompartmentWindow.ShowDialog();
            }
            else
            {
                MessageBox.Show("您还没有创建任何防烟系统，请先新建防烟系统，再来选择防火分区！");
                return;
            }
        }

        /// <summary>
        /// 响应子窗体发出的建造树状图的子节点
        /// </summary>
        private void Child_FireCompartmentWindow()
        {
            // Uses whichever system tab is selected. The Content is cast with as, so content that
            // is not a SmokeSystem gives null.
            TabItem smokeSystemTabItem = TabControlOperate.GetSelectedTabItem(SmokeSystem_TabControl);

            SmokeSystem smokeSystem = smokeSystemTabItem.Content as SmokeSystem;
            // The name joins the list and a tab is built only when AddTvItemCheckExist returns
            // false.
            bool isExist = TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(smokeSystem.FireCompartment_Tree, smokeSystem.strSmokeSystemName,
                                                                                 strFireCompartmentName, 0);
            if (!isExist)
            {
                smokeSystem.strFireCompartmentNameList.Add(strFireCompartmentName);
                TabControlOperate.AddFireCompartmentTabItem(smokeSystem.FireCompartment_TabControl, strFireCompartmentName,
                                                                             _AllMachineSmokeAreaFlowDc,
                                                                             _AllMachineSmokeAreaHeightDc);
            }
        }

        /// <summary>
        /// 得到NewFireCompartmentWindow里面用户填写的防火分区名称
        /// </summary>
        /// <param name="c">防火分区的名称</param>
        private void GetFireCompartmentName(string c)
        {
            strFireCompartmentName = c;
        }

        /// <summary>
        /// 将左侧的未指定任何防火分区的防烟分区的CheckBox选定的加入防火分区的StackPanel中
        /// </summary>
        private void PlugIn_Click(object sender, RoutedEventArgs e)
        {
            // Same MAC guard as the other editing handlers. The try block below turns any
            // exception into a message box, for example a missing key in the height dictionary.
            isClickOK = c_Timer();
            if (!isClickOK)
            {
                return;
            }

            try
            {
                if (SmokeSystem_TabControl.Items.Count <= 0)
                {
                    MessageBox.Show("您还没有创建任何防烟系统，请先新建防烟系统，再来选择防火分区！");
                    return;
                }

                FireCompartment fireCompartment = TabControlOperate.GetSelectedFireCompartment(SmokeSystem_TabControl);
                if (fireCompartment == null)
                {
                    MessageBox.Show("您还没有创建任何防火分区，无法执行该操作！");
                    return;
                }

                // Proceeds only when the left panel has checkboxes and a compartment is selected.
                // If nothing is checked, the handler does nothing.
                if (fireCompartment != null
                    && StartSmokeArea_StackPanel != null
                    && StartSmokeArea_StackPanel.Children.Count > 0
                    && fireCompartment != null)
                {
                    // Names of the checked boxes in the left panel, that is, the areas to move
                    // into the selected compartment.
                    List<string> AllCheckedBoxNameList = Checkbox_Methods.RetrieveAllSelected(StartSmokeArea_StackPanel);

                    if (AllCheckedBoxNameList.Count > 0)
                    {
                        List<string> thisSmokeAreaNameList = new List<string>();

                        // Removes the moved areas from the unassigned list and re-sorts it. For
                        // example, [A,C,E] minus checked [C] gives [A,E], and the left panel is
                        // rebuilt from that.
                        thisSmokeAreaNameList = FirstSmokeAreaList.Except(AllCheckedBoxNameList).ToList();
                        FirstSmokeAreaList = thisSmokeAreaNameList;
                        FirstSmokeAreaList.Sort();
                        Checkbox_Methods.GlearCheckboxes(StartSmokeArea_StackPanel);
                        Checkbox_Methods.AddCheckBlocks(StartSmokeArea_StackPanel, FirstSmokeAreaList);

                        thisSmokeAreaNameList = new List<string>();
                        // Union keeps the compartment's existing order and appends new names
                        // without duplicates. For example, [A] joined with checked [C,B] gives
                        // [A,C,B].
                        thisSmokeAreaNameList = fireCompartment.SmokeAreaNameList.Union(AllCheckedBoxNameList).ToList();
                        fireCompartment.SmokeAreaNameList = thisSmokeAreaNameList;
                        // The candidate list is rebuilt from scratch using the same height rule as
                        // BuildDataTable. NeighbourSmokeAreaList itself is not changed by this
                        // handler.
                        fireCompartment.ToBuildNeighbourSmokeAreaNameList = new List<string>();

                        foreach (string str in fireCompartment.SmokeAreaNameList)
                        {
                            if (_AllMachineSmokeAreaHeightDc[str] <= 6)
                            {
                                fireCompartment.ToBuildNeighbourSmokeAreaNameList.Add(str);
                            }
                        }

                        Checkbox_Methods.GlearCheckboxes(fireCompartment.FireCompartment_StackPanel);
                        Checkbox_Methods.AddCheckBlocks(fireCompartment.FireCompartment_StackPanel, fireCompartment.SmokeAreaNameList);

                        fireCompartment.NeighbourSmokeArea_ComboBox.ItemsSource = fireCompartment.ToBuildNeighbourSmokeAreaNameList;
                        // Restores the stored selection. Union only appends new areas and the
                        // filter keeps their order, so earlier candidates keep their positions and
                        // the stored index still points at the same area.
                        fireCompartment.NeighbourSmokeArea_ComboBox.SelectedIndex = fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex;


                        // With an area selected, the neighbour checkboxes are rebuilt for it from
                        // the new candidate list and the current pairs. Otherwise the group box
                        // stays hidden.
                        if (fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex != -1)
                        {
                            fireCompartment.BuildNeighbourSmokeAreaCheckBox(fireCompartment.ToBuildNeighbourSmokeAreaNameList,
                                                                            fireCompartment.NeighbourSmokeArea_StackPanel,
                                                                            fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex,
                                                                            fireCompartment.NeighbourSmokeAreaList);
                        }
                        else
                        {
                            fireCompartment.GroupBox_Show.Visibility = Visibility.Hidden;
                        }



                        // Recomputes the compartment flow from its areas and neighbour pairs.
                        fireCompartment.dblFireCompartmentSmokeFlow = fireCompartment.
                            Calculate_FireComportment(fireCompartment.SmokeAreaNameList,
                            fireCompartment.NeighbourSmokeAreaList);

                        fireCompartment.FireCompartmentSmokeFlow_TextBox.Text = fireCompartment.dblFireCompartmentSmokeFlow.ToString();

                        // Finds the compartment's owning system, then recomputes that system's
                        // flow so it follows the changed compartment.
                        SmokeSystem smokeSystem = FireCompartmentOperate.GetSmokeSystemByFireCompartment(fireCompartment);
                        smokeSystem.Calculate_SmokeSystemFlow(smokeSystem);
                    }
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// 将右侧的已指定任何防火分区的防烟分区的CheckBox选定的加入未定任何防火分区的StackPanel中
        /// </summary>
        private void PlugOut_Click(object sender, RoutedEventArgs e)
        {
            // Same MAC guard as PlugIn_Click. This handler needs a selected compartment whose
            // panel has checkboxes, and does nothing otherwise.
            isClickOK = c_Timer();
            if (!isClickOK)
            {
                return;
            }

            try
            {
                FireCompartment fireCompartment = TabControlOperate.GetSelectedFireCompartment(SmokeSystem_TabControl);
                if (fireCompartment != null
                    && fireCompartment.FireCompartment_StackPanel != null
                    && fireCompartment.FireCompartment_StackPanel.Children.Count > 0)
                {
                    // Names checked in the compartment's right panel, that is, the areas to send
                    // back to the unassigned list.
                    List<string> AllCheckedBoxNameList = Checkbox_Methods.RetrieveAllSelected(fireCompartment.FireCompartment_StackPanel);

                    if (AllCheckedBoxNameList.Count > 0)
                    {
                        List<string> thisSmokeAreaNameList = new List<string>();

                        // Removes the checked areas from the compartment. For example, [A,C,B]
                        // minus [C] gives [A,B].
                        thisSmokeAreaNameList = fireCompartment.SmokeAreaNameList.Except(AllCheckedBoxNameList).ToList();
                        fireCompartment.SmokeAreaNameList = thisSmokeAreaNameList;

                        fireCompartment.ToBuildNeighbourSmokeAreaNameList = new List<string>();

                        foreach (string str in fireCompartment.SmokeAreaNameList)
                        {
                            if (_AllMachineSmokeAreaHeightDc[str] <= 6)
                            {
                                fireCompartment.ToBuildNeighbourSmokeAreaNameList.Add(str);
                            }
                        }

                        Checkbox_Methods.GlearCheckboxes(fireCompartment.FireCompartment_StackPanel);
                        Checkbox_Methods.AddCheckBlocks(fireCompartment.FireCompartment_StackPanel, fireCompartment.SmokeAreaNameList);

                        fireCompartment.NeighbourSmokeArea_ComboBox.ItemsSource = fireCompartment.ToBuildNeighbourSmokeAreaNameList;
                        // Removing areas can shift later candidates to lower indexes, so the
                        // selection is reset to -1 instead of reusing the stored index, and the
                        // group box is hidden.
                        fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex = -1;
                        fireCompartment.NeighbourSmokeArea_ComboBox.SelectedIndex = fireCompartment.intNeighbourSmokeAreaComboBoxSelectedIndex;

                        fireCompartment.GroupBox_Show.Visibility = Visibility.Hidden;

                        // For each removed area, removes every neighbour pair that contains it.
                        // After a removal the list shifts, so the scan restarts, and the loop ends
                        // when a full pass finds nothing or the list is empty. Example: pairs
                        // [(A,B),(C,A),(B,C)] with A removed. The first pass removes (A,B), the
                        // second removes (C,A), and the third finds no match in [(B,C)] and stops.
                        foreach (string name in AllCheckedBoxNameList)
                        {
                            bool hasResult = true;
                            while (hasResult)
                            {
                                // An empty list skips the for loop entirely. This branch is what
                                // lets the while loop stop in that case.
                                if (fireCompartment.NeighbourSmokeAreaList.Count == 0)
                                {
                                    hasResult = false;
                                }

                                for (int n = 0; n < fireCompartment.NeighbourSmokeAreaList.Count; n++)
                                {
                                    hasResult = false;
                                    if (fireCompartment.NeighbourSmokeAreaList[n].strAreaOne == name
                                        || fireCompartment.NeighbourSmokeAreaList[n].strAreaTwo == name)
                                    {
                                        fireCompartment.NeighbourSmokeAreaList.Remove(fireCompartment.NeighbourSmokeAreaList[n]);
                                        hasResult = true;
                                        break;
                                    }
                                }
                            }
                        }

                        thisSmokeAreaNameList = new List<string>();
                        // Union adds the areas back without duplicates, and the sort keeps the
                        // left panel in name order.
                        thisSmokeAreaNameList = FirstSmokeAreaList.Union(AllCheckedBoxNameList).ToList();
                        FirstSmokeAreaList = thisSmokeAreaNameList;
                        FirstSmokeAreaList.Sort();
                        Checkbox_Methods.GlearCheckboxes(StartSmokeArea_StackPanel);
                        Checkbox_Methods.AddCheckBlocks(StartSmokeArea_StackPanel, FirstSmokeAreaList);

                        // Recomputes the compartment flow from the reduced areas and pairs, and
                        // then its system's flow, the same as PlugIn_Click.
                        fireCompartment.dblFireCompartmentSmokeFlow = fireCompartment.
                            Calculate_FireComportment(fireCompartment.SmokeAreaNameList,
                            fireCompartment.NeighbourSmokeAreaList);

                        fireCompartment.FireCompartmentSmokeFlow_TextBox.Text = fireCompartment.dblFireCompartmentSmokeFlow.ToString();

                        SmokeSystem smokeSystem = FireCompartmentOperate.GetSmokeSystemByFireCompartment(fireCompartment);
                        smokeSystem.Calculate_SmokeSystemFlow(smokeSystem);
                    }
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }


        /// <summary>
        /// 删除防烟系统
        /// </summary>
        private void DelSmokeSystem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SmokeSystem_TabControl.Items.Count > 0)
                {
                    // Asks first. Only Yes proceeds; No and Cancel leave everything as it is.
                    TabItem nowTabitem = TabControlOperate.GetSelectedTabItem(SmokeSystem_TabControl);

                    string logInfor = "您确定要删除防烟系统：" + nowTabitem.Header.ToString() + "中的防烟分区吗？";
                    MessageBoxResult mr = MessageBox.Show(logInfor, "确认框", MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
                    if (mr == MessageBoxResult.Yes)
                    {
                        SmokeSystem smokesystemItem = nowTabitem.Content as SmokeSystem;
                        // Collects the areas of each compartment in the system and returns them to
                        // the unassigned list. The GetType() comparison matches the exact type, so
                        // a subclass of TabItem or FireCompartment would be skipped.
                        foreach (object obj in smokesystemItem.FireCompartment_TabControl.Items)
                        {
                            if (obj.GetType() == typeof(TabItem))
                            {
                                TabItem fireItem = obj as TabItem;
                                object itemContent = fireItem.Content;
                                if (itemContent.GetType() == typeof(FireCompartment))
                                {
                                    FireCompartment fireCompartment = itemContent as FireCompartment;
                                    foreach (string str in fireCompartment.SmokeAreaNameList)
                                    {
                                        // Add, not Union. Each area sits either in one compartment
                                        // or in the unassigned list, so moving it adds no
                                        // duplicate.
                                        FirstSmokeAreaList.Add(str);
                                    }
                                }
                            }
                        }
                        FirstSmokeAreaList.Sort();
                        Checkbox_Methods.GlearCheckboxes(StartSmokeArea_StackPanel);
                        Checkbox_Methods.AddCheckBlocks(StartSmokeArea_StackPanel, FirstSmokeAreaList);

                        // The tab is removed after the left panel has been rebuilt. The system's
                        // areas are already back in the unassigned list by then.
                        SmokeSystem_TabControl.Items.Remove(nowTabitem);
                    }
                }
                else
                {
                    MessageBox.Show("请先选择一个防烟系统，然后再执行此操作！");
                    return;
                }

            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }


        /// <summary>
        /// 删除防火分区
        /// </summary>
        private void DelFireCompartment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SmokeSystem_TabControl.Items.Count > 0)
                {
                    TabItem smokesystemItem = TabControlOperate.GetSelectedTabItem(SmokeSystem_TabControl);
                    SmokeSystem smokeSystem = smokesystemItem.Content as SmokeSystem;

                    if (smokeSystem.FireCompartment_TabControl.Items.Count > 0)
                    {
                        // Works on the compartment tab that is selected inside the selected
                        // system.
                        TabItem nowTabitem = TabControlOperate.GetSelectedTabItem(smokeSystem.FireCompartment_TabControl);
                        FireCompartment fireCompartment = nowTabitem.Content as FireCompartment;

                        string logInfor = "您确定要删除防火分区：" + nowTabitem.Header.ToString() + "中的防烟分区吗？";
                        MessageBoxResult mr = MessageBox.Show(logInfor, "确认框", MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
                        if (mr == MessageBoxResult.Yes)
                        {
                            // Returns the compartment's areas to the unassigned list before the
                            // tab is removed.
                            foreach (string str in fireCompartment.SmokeAreaNameList)
                            {
                                FirstSmokeAreaList.Add(str);
                            }

                            // The header text is used as the compartment name to remove both the
                            // tree node and the entry in strFireCompartmentNameList. Those three
                            // names therefore have to agree.
                            string compartmentName = nowTabitem.Header.ToString();

                            smokeSystem.FireCompartment_TabControl.Items.Remove(nowTabitem);

                            TalrobexRSmokeTreeViewHelper.RemoveTvItem(smokeSystem.FireCompartment_Tree, compartmentName);

                            smokeSystem.strFireCompartmentNameList.Remove(compartmentName);

                            FirstSmokeAreaList.Sort();
                            Checkbox_Methods.GlearCheckboxes(StartSmokeArea_StackPanel);
                            Checkbox_Methods.AddCheckBlocks(StartSmokeArea_StackPanel, FirstSmokeAreaList);

                            // Recomputes the system flow after the removal. Then the newly
                            // selected compartment's flow is shown in this window's
                            // FireCompartmentFlow_TextBox.
                            smokeSystem.Calculate_SmokeSystemFlow(smokeSystem);
                            nowTabitem = TabControlOperate.GetSelectedTabItem(smokeSystem.FireCompartment_TabControl);
                            fireCompartment = nowTabitem.Content as FireCompartment;
                            if (fireCompartment != null)
                            {
                                FireCompartmentFlow_TextBox.Text = fireCompartment.dblFireCompartmentSmokeFlow.ToString();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("请先选择一个防火分区，然后再执行此操作！");
                    }
                }
                else
                {
                    MessageBox.Show("请先选择一个防火分区，然后再执行此操作！");
                    return;
                }


            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// 得到当前界面中的所有数据
        /// </summary>
        private DataTable CreateDataSet()
        {
            // Writes one row per (system, compartment, area). A compartment with no areas writes
            // one row with an empty area name and zero flows. For example, S1 with F1{A,B} and
            // empty F2 gives (S1,sf,F1,A,f1), (S1,sf,F1,B,f1) and (S1,0,F2,"",0).
            DataTable dt = dataset.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
            List<string> BeSmokeSystemNameList = TabControlOperate.GetAllTabHeaders(SmokeSystem_TabControl);


            foreach (string SmokeSystemname in BeSmokeSystemNameList)
            {
                TabItem SmokeSystemItem = TabControlOperate.GetTabItemByHeader(SmokeSystem_TabControl, SmokeSystemname);
                SmokeSystem smokeSystem = SmokeSystemItem.Content as SmokeSystem;

                // Compartments are visited in strFireCompartmentNameList order and looked up by
                // tab header. That is why the rename and delete handlers keep this list in step
                // with the tabs.
                foreach (string str in smokeSystem.strFireCompartmentNameList)
                {
                    TabItem compartmentItem = TabControlOperate.GetTabItemByHeader(smokeSystem.FireCompartment_TabControl, str);
                    FireCompartment fireCompartment = compartmentItem.Content as FireCompartment;

                    if (fireCompartment.SmokeAreaNameList.Count == 0)
                    {
                        DataRow emptyRow = dt.NewRow();
                        emptyRow[Base64Strings.MainWindowStrings.GetStrings(32580)] = SmokeSystemname;
                        emptyRow[Base64Strings.MainWindowStrings.GetStrings(32614)] = 0d;
                        emptyRow[Base64Strings.MainWindowStrings.GetStrings(32648)] = str;
                        emptyRow[Base64Strings.MainWindowStrings.GetStrings(32690)] = "";
                        emptyRow[Base64Strings.MainWindowStrings.GetStrings(32720)] = 0d;
                        dt.Rows.Add(emptyRow);
                    }
                    else
                    {
                        foreach (string areaName in fireCompartment.SmokeAreaNameList)
                        {
                            DataRow areaRow = dt.NewRow();
                            areaRow[Base64Strings.MainWindowStrings.GetStrings(32580)] = SmokeSystemname;
                            areaRow[Base64Strings.MainWindowStrings.GetStrings(32614)] = smokeSystem.dblSmokeSystemFlow;
                            areaRow[Base64Strings.MainWindowStrings.GetStrings(32648)] = str;
                            areaRow[Base64Strings.MainWindowStrings.GetStrings(32690)] = areaName;
                            areaRow[Base64Strings.MainWindowStrings.GetStrings(32720)] = fireCompartment.dblFireCompartmentSmokeFlow;
                            dt.Rows.Add(areaRow);
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 得到当前界面中的所有相邻防烟分区数据
        /// </summary>
        private DataTable CreateAfterNeighbourDataSet()
        {
            // Walks the same system and compartment structure as CreateDataSet. It writes one row
            // per stored NeighbourArea, with the pair's two names in their stored order.
            DataTable dt = dataset.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
            List<string> BeSmokeSystemNameList = TabControlOperate.GetAllTabHeaders(SmokeSystem_TabControl);


            foreach (string SmokeSystemname in BeSmokeSystemNameList)
            {
                TabItem SmokeSystemItem = TabControlOperate.GetTabItemByHeader(SmokeSystem_TabControl, SmokeSystemname);
                SmokeSystem smokeSystem = SmokeSystemItem.Content as SmokeSystem;

                foreach (string str in smokeSystem.strFireCompartmentNameList)
                {
                    TabItem compartmentItem = TabControlOperate.GetTabItemByHeader(smokeSystem.FireCompartment_TabControl, str);
                    FireCompartment fireCompartment = compartmentItem.Content as FireCompartment;

                    foreach (NeighbourArea nA in fireCompartment.NeighbourSmokeAreaList)
                    {
                        DataRow neighbourRow = dt.NewRow();
                        neighbourRow[Base64Strings.MainWindowStrings.GetStrings(32854)] = nA.strAreaOne;
                        neighbourRow[Base64Strings.MainWindowStrings.GetStrings(32890)] = nA.strAreaTwo;
                        dt.Rows.Add(neighbourRow);
                    }
                }

            }
            return dt;
        }

        /// <summary>
        /// 得到修改以后的防烟系统的名称
        /// </summary>
        /// <param name="b">修改以后的防烟系统的名称</param>
        private void GetNewSmokeSystemName(string b)
        {
            // Receives the new name from RenameSmokeSystemWindow's event.
            strNewSmokeSystemName = b;
        }

        /// <summary>
        /// 得到修改以后的防火分区的名称
        /// </summary>
        /// <param name="b">修改以后的防火分区的名称</param>
        private void GetNewFireCompartmentName(string b)
        {
            // Receives the new name from RenameFireCompartmentWindow's event.
            // RenameFireCompartment_Click compares it with the old name after the dialog closes.
            strNewFireCompartmentName = b;
        }

        /// <summary>
        /// 重命名防烟系统,并在防烟系统的名称发生变化时，修改对应的treeview名称
        /// </summary>
        private void RenameSmokeSystem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TabItem smokeSystemTabItem = TabControlOperate.GetSelectedTabItem(SmokeSystem_TabControl);
                if (smokeSystemTabItem != null)
                {
                    SmokeSystem smokeSystem = smokeSystemTabItem.Content as SmokeSystem;

                    if (smokeSystem != null)
                    {
                        // Hands the dialog the system's tree, the system tab control and the
                        // current system name.
                        RenameSmokeSystemWindow renameSmokeSystemWindow = new RenameSmokeSystemWindow(smokeSystem.FireCompartment_Tree,
                                               SmokeSystem_TabControl,
                                               smokeSystem.strSmokeSystemName);
                        renameSmokeSystemWindow.RenameSmokeSystemWindowPassValues += new RenameSmokeSystemWindowPassValuesEventHandle(GetNewSmokeSystemName);
                        renameSmokeSystemWindow.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show("请先选择一个防烟系统，然后再执行此操作！");
                    }
                }
                else
                {
                    MessageBox.Show("请先选择一个防烟系统，然后再执行此操作！");
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// 重命名防火分区,并在防火分区的名称发生变化时，修改对应的treeview名称
        /// </summary>
        private void RenameFireCompartment_Click(object sender, RoutedEventArgs e)
        {
            // Same MAC guard as the other editing handlers. The rest expects a selected
            // compartment tab inside the selected system.
            isClickOK = c_Timer();
            if (!isClickOK)
            {
                return;
            }

            try
            {
                TabItem smokeSystemTabItem = TabControlOperate.GetSelectedTabItem(SmokeSystem_TabControl);
                if (smokeSystemTabItem != null)
                {
                    SmokeSystem smokeSystem = smokeSystemTabItem.Content as SmokeSystem;
                    if (smokeSystem != null)
                    {
                        TabItem fireComportmentTabItem = TabControlOperate.GetSelectedTabItem(smokeSystem.FireCompartment_TabControl);
                        FireCompartment fireComportment = fireComportmentTabItem.Content as FireCompartment;


                        // The current name is captured before the dialog opens, so it can be
                        // compared with strNewFireCompartmentName afterwards.
                        string nowFireCompartmentName = fireComportment.strFireCompartmentName;
                        RenameFireCompartmentWindow renameFireCompartmentWindow = new RenameFireCompartmentWindow(smokeSystem.FireCompartment_Tree,
                                               smokeSystem.FireCompartment_TabControl,
                                               fireComportment.strFireCompartmentName);
                        renameFireCompartmentWindow.RenameFireCompartmentWindowPassValues += new RenameFireCompartmentWindowPassValuesEventHandle(GetNewFireCompartmentName);

                        // Preset to the current name, so closing the dialog without a new name
                        // leaves the list as it is.
                        strNewFireCompartmentName = nowFireCompartmentName;
                        renameFireCompartmentWindow.ShowDialog();
                        // On a change, rewrites each matching entry in strFireCompartmentNameList
                        // and the compartment's own name. CreateDataSet looks tabs up by the names
                        // in that list, so the list has to follow the new name.
                        if (nowFireCompartmentName != strNewFireCompartmentName)
                        {
                            for (int n = 0; n < smokeSystem.strFireCompartmentNameList.Count; n++)
                            {
                                if (smokeSystem.strFireCompartmentNameList[n] == nowFireCompartmentName)
                                {
                                    smokeSystem.strFireCompartmentNameList[n] = strNewFireCompartmentName;
                                }
                            }
                            fireComportment.strFireCompartmentName = strNewFireCompartmentName;
                        }
                    }
                    else
                    {
                        MessageBox.Show("请先选择一个防火分区，然后再执行此操作！");
                    }
                }
                else
                {
                    MessageBox.Show("请先选择一个防火分区，然后再执行此操作！");
                }
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
            }
        }

        /// <summary>
        /// 当前用户选择的防火分区发生变化时，显示此防火分区中的排烟量
        /// 由于界面设计的原因，需要切换防烟系统才可以切换防火分区
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Shows the selected system's flow. The compartment flow is updated only when the
            // system's tree has child nodes and a compartment tab is selected. The exact-type
            // checks skip any other content.
            TabItem smokesystemtabItem = TabControlOperate.GetSelectedTabItem(SmokeSystem_TabControl);
            if(smokesystemtabItem != null)
            {
                object systemContent = smokesystemtabItem.Content;
                if (systemContent == null)
                {
                    return;
                }
                string str = smokesystemtabItem.Header.ToString();
                if (systemContent.GetType() == typeof(SmokeSystem))
                {
                    SmokeSystem smokeSystem = systemContent as SmokeSystem;
                    SmokeSystemFlow_TextBox.Text = smokeSystem.dblSmokeSystemFlow.ToString();

                    List<string> FireCompartmentList = TalrobexRSmokeTreeViewHelper.GetTvRootChildText(smokeSystem.FireCompartment_Tree);

                    if(FireCompartmentList != null && FireCompartmentList.Count>0)
                    {
                        TabItem fireCompartmenttabItem = TabControlOperate.GetSelectedTabItem(smokeSystem.FireCompartment_TabControl);
                        if (fireCompartmenttabItem != null)
                        {
                            object compartmentContent = fireCompartmenttabItem.Content;
                            if (compartmentContent == null)
                            {
                                return;
                            }
                            if (compartmentContent.GetType() == typeof(FireCompartment))
                            {
                                FireCompartment fireCompartment = compartmentContent as FireCompartment;
                                FireCompartmentFlow_TextBox.Text = fireCompartment.dblFireCompartmentSmokeFlow.ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 关闭界面并保存数据
        /// </summary>
        private void SaveExit_Click(object sender, RoutedEventArgs e)
        {
            // The two tables are built before the events are raised. The owner therefore receives
            // the state of the tabs as they were at Save.
            InitSmokeSystemDataTable = CreateDataSet();

            AfterSmokeAreaNeighbourDataTable = CreateAfterNeighbourDataSet();

            SmokeSystemWindowPassValues(InitSmokeSystemDataTable, AfterSmokeAreaNeighbourDataTable);
            // Passes the verification result on, so the owner can tell whether a MAC check failed
            // during the session.
            SmokeSystemWindowPassBool(isClickOK);
            this.Close();
        }

        /// <summary>
        /// 关闭界面但不保存数据
        /// </summary>
        private void NoSaveExit_Click(object sender, RoutedEventArgs e)
        {
            // Closes without building the tables or raising SmokeSystemWindowPassValues.
            this.Close();

        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Compares this machine's MAC with the UserMac stored in t_user for strUserName. The
            // query uses the @UserName parameter rather than string concatenation. Each failure
            // branch disables the controls, clears isClickOK, stops the timer and shows a message.
            string mac_ = "";
            string mac = LoginWindow.GetMacAddress();//得到MAC地址
            if (mac == "")
            {
                DisableAllBtn();
                isClickOK = false;
                timer.Stop();
                MessageBox.Show("还未取得Mac地址的值");
            }

            //得到数据库中的mac地址
            try
            {
                string whereCondition = "Select UserMac From t_user where UserName= @UserName";
                // An exception from the query, or from calling ToString on its result, falls into
                // the catch below.
                mac_ = MYSQLHelper.ExecuteScalar(whereCondition, System.Data.CommandType.Text,
                                                 new MySqlParameter("@UserName", strUserName)).ToString();

            }
            catch (Exception)
            {
                DisableAllBtn();
                isClickOK = false;
                timer.Stop();
                MessageBox.Show("抱歉，读取不到账户信息，请从登陆界面重新激活此账户");
            }

            // The comparison is exact and case-sensitive string equality.
            if (mac != mac_)
            {
                DisableAllBtn();
                isClickOK = false;
                timer.Stop();
                MessageBox.Show("系统发现电脑硬件信息发生改变，本次登录不能修改上一次登陆的数据！");
            }
        }

        private void DisableAllBtn()
        {
            // Disables the eight editing buttons, the system tab control and InitScrollViewer.
            // Nothing in this window enables them again.
            newSystem_Btn.IsEnabled = false;
            newFireCompartment_Btn.IsEnabled = false;
            RenameSystem_Btn.IsEnabled = false;
            RenameFireCompartment_Btn.IsEnabled = false;
            DelSystem_Btn.IsEnabled = false;
            DelFireCompartment_Btn.IsEnabled = false;


            PlugIn_Btn.IsEnabled = false;
            PlugOut_Btn.IsEnabled = false;

            SmokeSystem_TabControl.IsEnabled = false;
            InitScrollViewer.IsEnabled = false;
        }

        /// <summary>
        ///怕用户直接点右上角的x退出界面
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Reports isClickOK when the window closes, including closing by the title-bar X, and
            // stops the timer so no tick runs after closing.
            SmokeSystemWindowPassBool(isClickOK);
            timer.Stop();
        }

        private bool c_Timer()
        {
            // Runs the same three steps as timer_Tick, but returns false at the first failure, so
            // one call shows at most one message. It returns true only when the two MAC strings
            // are equal. The query runs synchronously on the UI thread, so the click waits for it.
            bool f_isClickOK = true;
            string mac_ = "";
            string mac = LoginWindow.GetMacAddress();//得到MAC地址
            if (mac == "")
            {
                DisableAllBtn();
                f_isClickOK = false;
                timer.Stop();
                MessageBox.Show("还未取得Mac地址的值");
                return false;
            }

            //得到数据库中的mac地址
            try
            {
                string whereCondition = "Select UserMac From t_user where UserName= @UserName";
                mac_ = MYSQLHelper.ExecuteScalar(whereCondition, System.Data.CommandType.Text,
                                                 new MySqlParameter("@UserName", strUserName)).ToString();

            }
            catch (Exception)
            {
                DisableAllBtn();
                timer.Stop();
                f_isClickOK = false;
                MessageBox.Show("抱歉，读取不到账户信息，请从登陆界面重新激活此账户");
                return false;
            }

            if (mac != mac_)
            {
                DisableAllBtn();
                timer.Stop();
                f_isClickOK = false;
                MessageBox.Show("系统发现电脑硬件信息发生改变，本次登录不能修改上一次登陆的数据！");
                return false;
            }
            return f_isClickOK;
        }

        #endregion
    }

}
