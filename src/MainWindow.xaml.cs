/*
 * Runs the main window of a desktop tool that keeps a project of air-supply and smoke-control
 * systems, each shown as a tree node under one of two category roots and as a tab in tabControl.
 * The constructor loads reference tables, may show upgrade and notice dialogs, and requires a
 * successful login; it then copies fixed parameter rows into lists that are handed unchanged to
 * every system tab that is created, opened or copied. Menu handlers create, open, save, rename,
 * copy, delete, sort and move systems. They keep AirSupplyNameList, SmokeNameList and
 * SmokeDictionary in step with the tree and tabs, and the shared smokeAreaTable and
 * smokeRelationTable in step with machine-smoke tabs. A timer and check_BeforeSave compare the
 * local MAC address with the one stored for the logged-in user and disable the toolbar and menus
 * when they differ.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Windows.Threading;
using System.Xml.Serialization;

using MySql.Data.MySqlClient;

using RALTERIX.DeskTopClass;
using RALTERIX.DesktopOperate;
using RALTERIX.DocumentOperate;
using RALTERIX.Views;
using RALTERIX.QueryOperate;
using RALTERIX.DataSet;
using RALTERIX.Obfuscation;
using RALTERIX.TalrobexRollingStock.SmokeInspection;

namespace RALTERIX
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Dependency property behind Filepath; both its registered name and its default value come
        /// from the string table. AfterOpenSuccess and AfterSaveSuccess set it to the path just
        /// opened or saved, so XAML bindings on it follow the current document.
        /// </summary>
        public static System.Windows.DependencyProperty FilepathProperty = System.Windows.DependencyProperty.
            Register(Base64Strings.MainWindowStrings.GetStrings(125586), typeof(System.String), typeof(MainWindow), new
            System.Windows.PropertyMetadata(Base64Strings.MainWindowStrings.GetStrings(125606)));
        // 是否锁定文档
        private bool IsUnlockDocument;
        // 是否保存文档
        private bool IsSaveDocument;
        private MemoryStream gifMemoryStream = new MemoryStream();
        /// <summary>
        /// Starts true and is changed only by Vuw_VersionUpGradeWindowPassValuse. The constructor
        /// ends the process right after the upgrade dialog when it has turned false, before the
        /// login dialog is ever shown.
        /// </summary>
        public bool IsLogin = true;

        /// <summary>
        /// Static version number. The constructor sets it to 2.31 and compares it with the database
        /// version, and every save passes it to FillBaseParameterTable. Open_Click and
        /// OpenRecentFile pass it by ref to the open routines, so loading a file can change the
        /// value that later saves write.
        /// </summary>
        public static double thisForSaveVersion;
        /// <summary>
        /// Project name shown at the tree root and written into each save. NewProject, Open_Click
        /// and OpenRecentFile reset it to this same string-table entry before rebuilding the tree.
        /// The save and open routines receive it by ref and may replace it.
        /// </summary>
        public string strProjectName = Base64Strings.MainWindowStrings.GetStrings(122202);

        /// <summary>
        /// Set only by the login dialog callback. It is the key for every MySQL query in this class
        /// (MAC check, print counters, logout) and always goes through EscapeSql before being
        /// formatted into SQL text.
        /// </summary>
        public string strUserName;

        /// <summary>
        /// Names of air-supply systems in tree order. MoveUp_Click and MoveDown_Click swap entries
        /// here and then rebuild the air-supply branch from this list, so the list, not the tree,
        /// decides the order shown.
        /// </summary>
        public List<string> AirSupplyNameList;
        /// <summary>
        /// Names of smoke-control systems in tree order; RebuildSmokeNodes rebuilds the smoke
        /// branch from it. Each name here is expected to have a matching key in SmokeDictionary,
        /// which supplies the value passed for its node.
        /// </summary>
        public List<string> SmokeNameList;
        /// <summary>
        /// Maps each smoke-control system name to the value given to AddTvOwnerTypeCheckExist when
        /// its node is rebuilt. Nsw_BuildTreeViewNode stores 2 for a new system, CopySystem_Click
        /// copies the source's value under the new name, and RenameSystem_Click moves the value to
        /// the new key.
        /// </summary>
        public Dictionary<string, int> SmokeDictionary;
        /// <summary>
        /// MAC-check timer created in the constructor with a 20-minute interval. It is stopped
        /// whenever a check fails or a dialog reports false, which also ends any further periodic
        /// checks.
        /// </summary>
        public DispatcherTimer timer1;

        public string strSystemName;
        public int intSystemStyle;
        public string strSystemStyleName;
        /// <summary>
        /// The two category names handed to NewSystemWindow. The same two string-table entries name
        /// the roots in RebuildBaseNodes, the sort handlers and the move handlers, so all of these
        /// must stay identical.
        /// </summary>
        private List<string> strSystemList = new List<string>();

        /// <summary>
        /// Set by the copy dialog's callback. CopySystem_Click clears it to an empty string before
        /// showing the dialog, so a value that is still empty afterwards means no copy was made.
        /// </summary>
        public string CopyNewSystemName { get; set; }
        /// <summary>
        /// Set by the rename dialog's callback. RenameSystem_Click clears it first and treats an
        /// empty value after the dialog as a cancelled rename.
        /// </summary>
        public string newSystemName { get; set; }

        // 指定打开文件的保存路径
        public static string openFileName = null;
        /// <summary>
        /// Passed by ref to AboutOpenClass.Open and OpenByFileName, which can therefore read or
        /// replace it.
        /// </summary>
        public static string projectFilePath = @"C:\ProgramData\QuataTro\ElbeRio\RecentFileList.xml";

        // 获取登陆数据库所需字符串
        [DllImport("MyStringDll.dll")]
        public static extern void GetLoginConnectionStrings(byte[] str);
        // 获取数据库数据所需字符串
        [DllImport("MyStringDll.dll")]
        public static extern void GetFendafenConnectionStrings(byte[] str);

        public string Filepath
        {
            get { return (string)GetValue(FilepathProperty); }
            set { SetValue(FilepathProperty, value); }
        }

        /// <summary>
        /// Enables a routed command only when the event source is a WPF Control. Any other source,
        /// such as a plain content element, leaves the command disabled.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            var control = e.Source as System.Windows.Controls.Control;
            if (control != null)
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }

        // 报告输出选择项
        public bool IsAirSupply { get; set; }
        public bool IsNaturalSmoke { get; set; }
        public bool IsMachineSmoke { get; set; }
        public bool IsSmokeSystem { get; set; }
        public bool IsDoorCheck { get; set; }

        /// <summary>
        /// Read by the Closing handler, which returns at once when it holds 1. Exit_Click stores
        /// the row count returned by the logout update here before calling Close, so a logout that
        /// affected exactly one row keeps Closing from prompting and updating a second time.
        /// </summary>
        private int logoutResult;

        // 检查前室楼梯间左、右送风量
        private List<RALTERIX.DeskTopClass.SmokeFlowRate> smokeFlowRateList;
        // 检查防火门连通开口送风量
        private List<RALTERIX.DeskTopClass.DoorForCheck> doorCheckList;

        // 命令菜单
        // "打开"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandOpen = new System.Windows.Input.RoutedCommand();
        // 保存"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandSave = new System.Windows.Input.RoutedCommand();
        // 另存为"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandSaveAs = new System.Windows.Input.RoutedCommand();
        // 退出"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandExit = new System.Windows.Input.RoutedCommand();
        // 新建"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandNewSystem = new System.Windows.Input.RoutedCommand();
        // 重命名"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandRename = new System.Windows.Input.RoutedCommand();
        // 删除"命令
        public static System.Windows.Input.RoutedCommand CustomRoutedCommandDelete = new System.Windows.Input.RoutedCommand();

        public string strBuildingCategory;
        private List<string> newDocumentList = new List<string>();
        /// <summary>
        /// Filled in the constructor with six category entries and four type entries from the
        /// string table, after login has succeeded.
        /// </summary>
        private List<string> buildingCategoryList = new List<string>();
        private List<string> buildingTypeList = new List<string>();

        // 版本信息数据表
        private DataTable versionTable = new DataTable();
        // 送风系统表头数据表
        private DataTable headerTable = new DataTable();
        // 综合数据库新闻公告数据表
        private DataTable newsTable = new DataTable();
        // 送风系统新风前室楼梯间数据表
        private DataTable freshAirTable = new DataTable();
        // 送风系统自然通风前室楼梯间数据表
        private DataTable naturalVentTable = new DataTable();
        // 送风排风系统参数数据表
        private DataTable supplyExhaustTable = new DataTable();
        // 新风前室楼梯间参数集合
        private List<double> freshAirList1 = new List<double>();
        /// <summary>
        /// freshAirList1 to freshAirList5 each hold four doubles from one freshAirTable row picked
        /// by val1_Add, in the order col1, col2, col3, col4. They are filled once at startup and
        /// passed as the same list objects to every new, copied or opened system.
        /// </summary>
        private List<double> freshAirList2 = new List<double>();
        private List<double> freshAirList3 = new List<double>();
        private List<double> freshAirList4 = new List<double>();
        private List<double> freshAirList5 = new List<double>();
        // 送风系统自然通风前室楼梯间参数集合
        private List<string> naturalVentList1 = new List<string>();
        /// <summary>
        /// naturalVentList1 to naturalVentList5 each hold two strings: the col1 text and then the
        /// col2 text of one naturalVentTable row selected in val2_Add.
        /// </summary>
        private List<string> naturalVentList2 = new List<string>();
        private List<string> naturalVentList3 = new List<string>();
        private List<string> naturalVentList4 = new List<string>();
        private List<string> naturalVentList5 = new List<string>();
        // 送风排风系统参数集合
        private List<string> supplyFormulaNames = new List<string>();
        /// <summary>
        /// supplyFormulaNames, supplyFormulaValues1 to 3 and supplyFormulaTypes are parallel.
        /// Position k in each comes from the same supplyExhaustTable row, the k-th selection in
        /// val3_Add, so after startup they all have three entries.
        /// </summary>
        private List<int> supplyFormulaValues1 = new List<int>();
        private List<int> supplyFormulaValues2 = new List<int>();
        private List<int> supplyFormulaValues3 = new List<int>();
        private List<string> supplyFormulaTypes = new List<string>();

        // 烟控系统基本参数数据表
        private DataTable smokeBaseTable = new DataTable();
        // 烟控系统机械排烟数据表
        private DataTable machineSmokeTable = new DataTable();
        // 烟控系统自然排烟数据表
        private DataTable naturalSmokeTable = new DataTable();
        // 烟控系统参数数据表
        private DataTable smokeFormulaTable = new DataTable();
        // 烟控系统送风系统联动防烟分区数据表
        private DataTable smokeLinkageTable = new DataTable();
        // 烟控系统数据集合
        private List<double> smokeBaseList1 = new List<double>();
        /// <summary>
        /// smokeBaseList1 to smokeBaseList8 each hold six doubles, baseCol1 to baseCol6 of one
        /// smokeBaseTable row, in that column order.
        /// </summary>
        private List<double> smokeBaseList2 = new List<double>();
        private List<double> smokeBaseList3 = new List<double>();
        private List<double> smokeBaseList4 = new List<double>();
        private List<double> smokeBaseList5 = new List<double>();
        private List<double> smokeBaseList6 = new List<double>();
        private List<double> smokeBaseList7 = new List<double>();
        private List<double> smokeBaseList8 = new List<double>();
        /// <summary>
        /// machineSmokeList1 to 5 each hold two doubles: machineCol1 and then machineCol2 of one
        /// machineSmokeTable row.
        /// </summary>
        private List<double> machineSmokeList1 = new List<double>();
        private List<double> machineSmokeList2 = new List<double>();
        private List<double> machineSmokeList3 = new List<double>();
        private List<double> machineSmokeList4 = new List<double>();
        private List<double> machineSmokeList5 = new List<double>();
        /// <summary>
        /// Holds four doubles from a single naturalSmokeTable row, in the order of the four column
        /// keys read in val3_Add.
        /// </summary>
        private List<double> naturalSmokeList = new List<double>();

        /// <summary>
        /// smokeFormulaNames, smokeFormulaValues1 to 3 and smokeFormulaTypes are parallel lists
        /// like the supply ones. They are filled from smokeFormulaTable with the same three
        /// selection strings and the same columns.
        /// </summary>
        private List<string> smokeFormulaNames = new List<string>();
        private List<int> smokeFormulaValues1 = new List<int>();
        private List<int> smokeFormulaValues2 = new List<int>();
        private List<int> smokeFormulaValues3 = new List<int>();

        private List<string> smokeFormulaTypes = new List<string>();
        /// <summary>
        /// Each smokeLinkageList takes the linkCol1 and linkCol2 text of smokeLinkageTable rows
        /// selected in val3_Add, first column before second.
        /// </summary>
        private List<string> smokeLinkageList1 = new List<string>();
        private List<string> smokeLinkageList2 = new List<string>();
        private List<string> smokeLinkageList3 = new List<string>();
        private List<string> smokeLinkageList4 = new List<string>();
        private List<string> smokeLinkageList5 = new List<string>();
        private List<string> smokeLinkageList6 = new List<string>();
        private List<string> smokeLinkageList7 = new List<string>();

        private DispatcherTimer debugTimer = new DispatcherTimer();

        public int i = 1;

        /// <summary>
        /// Both dictionaries are rebuilt from the tabs at the start of Report_Click and
        /// SmokeSystem_Click. They are then passed to SmokeSystemChanged and SmokeSystemCalculate
        /// to update smokeAreaTable and smokeRelationTable.
        /// </summary>
        private Dictionary<string, double> supplyFlowDictionary;
        private Dictionary<string, double> smokeFlowDictionary;

        /// <summary>
        /// Supplies the two empty tables stored below. They are looked up with the same two
        /// string-table keys that the save paths use on the ForSaveDataSet returned by
        /// FillBaseParameterTable, so source and target tables come from the same typed schema.
        /// </summary>
        private ForSaveDataSet forSaveDataSet;
        /// <summary>
        /// Shared area and relation tables for machine-smoke systems. Delete, rename and copy
        /// update them, and Report_Click and SmokeSystem_Click recalculate them. The smoke-system
        /// dialog can replace them, and every save appends their rows to the outgoing data set.
        /// </summary>
        private DataTable smokeAreaTable;
        private DataTable smokeRelationTable;

        private TreeView tempTree = new TreeView();

        /// <summary>
        /// Startup runs in order: load reference tables, compare versions and possibly exit, show
        /// the notice, then require login. The XAML controls exist only after login succeeds, and
        /// only then can RebuildBaseNodes use system_Tree. val1_Add, val2_Add and val3_Add index
        /// drs[0] of each selection with no row check, so each selection string must match at least
        /// one row; otherwise the exception leaves the constructor.
        /// </summary>
        public MainWindow()
        {
            AirSupplyNameList = new List<string>();
            SmokeNameList = new List<string>();
            SmokeDictionary = new Dictionary<string, int>();
            // Assigned on every construction; Open_Click and OpenRecentFile can later change this
            // static value through ref.
            thisForSaveVersion = 2.31;
            //----------------------------------------获取数据-----------------------------------------
            #region
            try
            {
                // Fills the nine reference tables in one call. A failure is only shown: the
                // version block below still runs only if versionTable has rows, and val1_Add
                // through val3_Add still need their rows later.
                QueryAccess.FillDataSetTable(ref versionTable, ref freshAirTable, ref naturalVentTable, ref supplyExhaustTable, ref smokeBaseTable, ref machineSmokeTable,
                    ref naturalSmokeTable, ref smokeFormulaTable, ref smokeLinkageTable);
            }
            catch (Exception accessEx)
            {
                MessageBox.Show(accessEx.Message);
            }

            try
            {
                // Has its own try, so a failure here leaves the reference tables above as loaded;
                // an empty newsTable simply skips the notice.
                QueryAccess.GetAllNews(ref newsTable);
            }
            catch (Exception accessEx)
            {
                MessageBox.Show(accessEx.Message);
            }

            // Selection string applied to versionTable; only the first matching row is read. If
            // nothing matches, rows[0] throws and the catch shows the message instead of comparing
            // versions.
            string condition = Base64Strings.MainWindowStrings.GetStrings(122218);
            if (versionTable.Rows.Count > 0)
            {
                try
                {
                    DataRow[] rows = versionTable.Select(condition);
                    int basevalue = Convert.ToInt32(rows[0][Base64Strings.MainWindowStrings.GetStrings(122252)]);
                    string type_1 = rows[0][Base64Strings.MainWindowStrings.GetStrings(122278)].ToString();
                    string type_2 = rows[0][Base64Strings.MainWindowStrings.GetStrings(122310)].ToString();
                    // The stored base value is in thousandths. For example, 2310 gives 2.31, equal
                    // to thisForSaveVersion, so no prompt appears; 2400 gives 2.4, which is
                    // greater, so the upgrade window opens.
                    double version = basevalue / 1000.0;
                    // 登陆监测程序版本与数据库中最新版本比较，如果程序版本不是最新的弹出窗口提示
                    if (version > thisForSaveVersion)
                    {
                        // The two text fields of the version row go to the dialog. Its callback
                        // can set IsLogin to false, and the check right after this block acts on
                        // that.
                        VersionUpGradeWindow vuw = new VersionUpGradeWindow(type_1, type_2);
                        vuw.VersionUpGradeWindowPassValuse += Vuw_VersionUpGradeWindowPassValuse;
                        vuw.ShowDialog();
                    }
                }
                catch (Exception baseEx)
                {
                    MessageBox.Show(baseEx.Message);
                }
            }

            // Exits before the login dialog when the upgrade window cleared IsLogin.
            if (!IsLogin)
            {
                Environment.Exit(Environment.ExitCode);
                return;
            }
            // 判断是否弹出新闻公告窗口
            if (newsTable.Rows.Count > 0)
            {
                try
                {
                    // 从表中获取新闻公告内容
                    DataRow dr = newsTable.Rows[0];
                    // 公告新闻显示内容
                    string contentNews = dr[Base64Strings.MainWindowStrings.GetStrings(122320)].ToString();
                    // 是否弹出公告新闻窗口
                    string IsshowNews = dr[Base64Strings.MainWindowStrings.GetStrings(122350)].ToString().Trim();
                    // The notice appears only when its text is non-empty and its show flag, once
                    // trimmed, equals a fixed string-table value. Only row 0 of newsTable is
                    // considered.
                    if (contentNews != "" && IsshowNews == Base64Strings.MainWindowStrings.GetStrings(122368))
                    {
                        PublicNoticeWindow pnw = new PublicNoticeWindow(contentNews);
                        pnw.ShowDialog();
                    }
                }
                catch (Exception newsEx)
                {
                    MessageBox.Show(newsEx.Message);
                }
            }
            #endregion
            //---------------------------程序启动登陆操作--------------------------
            LoginWindow lgw = new LoginWindow();
            // The handler is attached before the modal ShowDialog so that the user name the dialog
            // raises during its modal loop reaches strUserName.
            lgw.LoginWindowPassValues += Lgw_LoginWindowPassValues;
            // ShowDialog returns a nullable bool. Convert.ToBoolean turns a null result into
            // false, so closing the dialog without a result counts as a failed login.
            bool loginVal = Convert.ToBoolean(lgw.ShowDialog());
            if (loginVal)
            {
                // Named controls such as system_Tree, tabControl and the toolbar buttons exist
                // only after InitializeComponent, so every step below that touches them must stay
                // after this point.
                InitializeComponent();
            }
            else
            {
                Environment.Exit(Environment.ExitCode);
                return;
            }

            // 绑定菜单事件
            RecentFileList.MenuClick += RecentFileList_MenuClick;

            strSystemList.Add(Base64Strings.MainWindowStrings.GetStrings(110868));
            strSystemList.Add(Base64Strings.MainWindowStrings.GetStrings(98368));

            supplyFlowDictionary = new Dictionary<string, double>();

            forSaveDataSet = new ForSaveDataSet();
            smokeAreaTable = forSaveDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
            smokeRelationTable = forSaveDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];

            // 赋值新风系统参数集合
            val1_Add();
            // 赋值通风系统参数集合
            val2_Add();
            // 赋值公式表及烟控系统参数集合
            val3_Add();
            // 重新建立节点
            RebuildBaseNodes();

            buildingCategoryList.Add(Base64Strings.MainWindowStrings.GetStrings(122378));
            buildingCategoryList.Add(Base64Strings.MainWindowStrings.GetStrings(122406));
            buildingCategoryList.Add(Base64Strings.MainWindowStrings.GetStrings(122450));
            buildingCategoryList.Add(Base64Strings.MainWindowStrings.GetStrings(122502));
            buildingCategoryList.Add(Base64Strings.MainWindowStrings.GetStrings(122558));
            buildingCategoryList.Add(Base64Strings.MainWindowStrings.GetStrings(122588));
            buildingTypeList.Add(Base64Strings.MainWindowStrings.GetStrings(97434));
            buildingTypeList.Add(Base64Strings.MainWindowStrings.GetStrings(97460));
            buildingTypeList.Add(Base64Strings.MainWindowStrings.GetStrings(97476));
            buildingTypeList.Add(Base64Strings.MainWindowStrings.GetStrings(98830));

            // Both lists start empty each session. The outlet-flow and door-check dialogs later
            // replace them with the list objects they pass back.
            smokeFlowRateList = new List<RALTERIX.DeskTopClass.SmokeFlowRate>();

            doorCheckList = new List<RALTERIX.DeskTopClass.DoorForCheck>();
            // 每20分钟检测一次MAC
            timer1 = new DispatcherTimer();
            // TimeSpan(days, hours, minutes, seconds, milliseconds) with 0, 0, 20, 0, 0 is twenty
            // minutes. The first MAC check therefore runs twenty minutes after login and then
            // every twenty minutes.
            timer1.Interval = new TimeSpan(0, 0, 20, 0, 0);
            timer1.Start();
            // Subscribing after Start still catches the first tick, because a DispatcherTimer tick
            // runs on this same UI thread and cannot arrive before the full interval has passed.
            timer1.Tick += timer1_Tick;
        }

        #region 相关函数

        /// <summary>
        /// Upgrade window callback; a false value makes the constructor exit right after the dialog
        /// closes.
        /// </summary>
        private void Vuw_VersionUpGradeWindowPassValuse(bool isLogin)
        {
            IsLogin = isLogin;
        }

        /// <summary>
        /// 用于拼接到SQL语句中的值进行转义
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Escapes a value for use inside a MySQL string literal before it is formatted into
            // SQL. A null stays null, and string.Format writes a null argument as an empty string.
            return value == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }

        #region tick
        /// <summary>
        /// 检查MAC地址
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Periodic MAC check. Any of three failures locks the window: the local lookup returns
            // a fixed string-table value, the stored value cannot be read, or the two differ. Each
            // failure disables the controls, stops timer1 and shows its own message, so no further
            // ticks run after a failure.
            string Value2 = "";
            // 获取本机的MAC地址
            string macAddress = LoginWindow.GetMacAddress();
            // A match with this fixed value locks the window without querying the database.
            if (macAddress == Base64Strings.MainWindowStrings.GetStrings(114612))
            {
                DisableToolBarButton();
                timer1.Stop();
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(114630));
                return;
            }
            try
            {
                string macadd = string.Format(Base64Strings.MainWindowStrings.GetStrings(114672), EscapeSql(strUserName));
                // The user's stored value is read with ExecuteScalar. If that returns null,
                // ToString throws and the catch below takes the locking path, the same as a
                // connection failure.
                Value2 = MYSQLHelper.ExecuteScalar(macadd, CommandType.Text, new MySqlParameter[] { }).ToString();
            }
            catch (Exception)
            {
                DisableToolBarButton();
                timer1.Stop();
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(114792));
                return;
            }
            // 如果获取的mac地址不匹配，关闭功能
            if (macAddress != Value2)
            {
                // This is a plain ordinal string comparison, so case or separator differences
                // between the local and stored forms also count as a mismatch.
                DisableToolBarButton();
                timer1.Stop();
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(114828));
            }
        }
        /// <summary>
        /// 每次保存之前检查MAC地址
        /// </summary>
        private bool check_BeforeSave()
        {
            // Runs the same three checks as timer1_Tick but returns false on failure so callers
            // can abort. NewProject_Click, NewSystem_Click, Report_Click, Open_Click and
            // CopySystem_Click call it first. A false result also stops timer1 and disables the
            // controls.
            bool good = true;
            string Value2 = "";
            // 获取本机的MAC地址
            string macAddress = LoginWindow.GetMacAddress();
            if (macAddress == Base64Strings.MainWindowStrings.GetStrings(114612))
            {
                DisableToolBarButton();
                good = false;
                timer1.Stop();
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(114630));
                return false;
            }
            try
            {
                string macadd = string.Format(Base64Strings.MainWindowStrings.GetStrings(114672), EscapeSql(strUserName));
                Value2 = MYSQLHelper.ExecuteScalar(macadd, CommandType.Text, new MySqlParameter[] { }).ToString();
            }
            catch (Exception)
            {
                DisableToolBarButton();
                timer1.Stop();
                good = false;
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(114792));
                return false;
            }
            // 如果获取的mac地址不匹配，关闭功能
            if (macAddress != Value2)
            {
                DisableToolBarButton();
                timer1.Stop();
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(114828));
                return false;
            }
            return good;
        }
        #endregion

        /// <summary>
        /// 登陆程序传过来的值
        /// </summary>
        private void Lgw_LoginWindowPassValues(string userName)
        {
            // Stores the name the login dialog passes; strUserName stays null if the dialog never
            // raises this event.
            strUserName = userName;
        }

        /// <summary>
        /// 对新风系统参数赋值
        /// </summary>
        private void val1_Add()
        {
            string col1 = Base64Strings.MainWindowStrings.GetStrings(122678);
            string col2 = Base64Strings.MainWindowStrings.GetStrings(122688);
            string col3 = Base64Strings.MainWindowStrings.GetStrings(122698);
            string col4 = Base64Strings.MainWindowStrings.GetStrings(122712);

            // Each selection string picks rows; drs[0] takes the first match, and any further
            // matches are ignored.
            string Str = Base64Strings.MainWindowStrings.GetStrings(122624);
            DataRow[] drs = freshAirTable.Select(Str);
            freshAirList1.Add(Convert.ToDouble(drs[0][col1]));
            freshAirList1.Add(Convert.ToDouble(drs[0][col2]));
            freshAirList1.Add(Convert.ToDouble(drs[0][col3]));
            freshAirList1.Add(Convert.ToDouble(drs[0][col4]));

            Str = Base64Strings.MainWindowStrings.GetStrings(122724);
            drs = freshAirTable.Select(Str);
            freshAirList2.Add(Convert.ToDouble(drs[0][col1]));
            freshAirList2.Add(Convert.ToDouble(drs[0][col2]));
            freshAirList2.Add(Convert.ToDouble(drs[0][col3]));
            freshAirList2.Add(Convert.ToDouble(drs[0][col4]));

            Str = Base64Strings.MainWindowStrings.GetStrings(122780);
            drs = freshAirTable.Select(Str);
            freshAirList3.Add(Convert.ToDouble(drs[0][col1]));
            freshAirList3.Add(Convert.ToDouble(drs[0][col2]));
            freshAirList3.Add(Convert.ToDouble(drs[0][col3]));
            freshAirList3.Add(Convert.ToDouble(drs[0][col4]));

            Str = Base64Strings.MainWindowStrings.GetStrings(122828);
            drs = freshAirTable.Select(Str);
            freshAirList4.Add(Convert.ToDouble(drs[0][col1]));
            freshAirList4.Add(Convert.ToDouble(drs[0][col2]));
            freshAirList4.Add(Convert.ToDouble(drs[0][col3]));
            freshAirList4.Add(Convert.ToDouble(drs[0][col4]));

            Str = Base64Strings.MainWindowStrings.GetStrings(122882);
            drs = freshAirTable.Select(Str);
            freshAirList5.Add(Convert.ToDouble(drs[0][col1]));
            freshAirList5.Add(Convert.ToDouble(drs[0][col2]));
            freshAirList5.Add(Convert.ToDouble(drs[0][col3]));
            freshAirList5.Add(Convert.ToDouble(drs[0][col4]));
        }

        /// <summary>
        /// 给通风（自然通风）系统参数赋值
        /// </summary>
        private void val2_Add()
        {
            // Two text columns are read from each of five naturalVentTable rows. The values are
            // kept as strings, unlike the numeric freshAir lists, so a DBNull cell becomes an
            // empty string instead of throwing.
            string col1 = Base64Strings.MainWindowStrings.GetStrings(122970);
            string col2 = Base64Strings.MainWindowStrings.GetStrings(122998);

            string Str = Base64Strings.MainWindowStrings.GetStrings(122938);
            DataRow[] drs = naturalVentTable.Select(Str);
            naturalVentList1.Add(drs[0][col1].ToString());
            naturalVentList1.Add(drs[0][col2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123020);
            drs = naturalVentTable.Select(Str);
            naturalVentList2.Add(drs[0][col1].ToString());
            naturalVentList2.Add(drs[0][col2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123060);
            drs = naturalVentTable.Select(Str);
            naturalVentList3.Add(drs[0][col1].ToString());
            naturalVentList3.Add(drs[0][col2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123104);
            drs = naturalVentTable.Select(Str);
            naturalVentList4.Add(drs[0][col1].ToString());
            naturalVentList4.Add(drs[0][col2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123148);
            drs = naturalVentTable.Select(Str);
            naturalVentList5.Add(drs[0][col1].ToString());
            naturalVentList5.Add(drs[0][col2].ToString());
        }

        /// <summary>
        /// 对于公式表及烟控系统参数赋值
        /// </summary>
        private void val3_Add()
        {
            // Column keys shared by the supply and smoke formula tables. typeCol uses the same
            // string-table entry as the type column of versionTable read in the constructor.
            string nameCol = Base64Strings.MainWindowStrings.GetStrings(123236);
            string valueCol1 = Base64Strings.MainWindowStrings.GetStrings(123266);
            string valueCol2 = Base64Strings.MainWindowStrings.GetStrings(123290);
            string valueCol3 = Base64Strings.MainWindowStrings.GetStrings(123314);
            string typeCol = Base64Strings.MainWindowStrings.GetStrings(122310);

            // Three supplyExhaustTable rows are read, and each is appended to all five supply
            // formula lists at once, which keeps those lists parallel. Convert.ToInt32 rounds a
            // fractional value to the nearest integer, ties to even (2.5 gives 2, 3.5 gives 4),
            // and throws on DBNull.
            string Str = Base64Strings.MainWindowStrings.GetStrings(123200);
            DataRow[] drs = supplyExhaustTable.Select(Str);
            supplyFormulaNames.Add(drs[0][nameCol].ToString());
            supplyFormulaValues1.Add(Convert.ToInt32(drs[0][valueCol1]));
            supplyFormulaValues2.Add(Convert.ToInt32(drs[0][valueCol2]));
            supplyFormulaValues3.Add(Convert.ToInt32(drs[0][valueCol3]));
            supplyFormulaTypes.Add(drs[0][typeCol].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123334);
            drs = supplyExhaustTable.Select(Str);
            supplyFormulaNames.Add(drs[0][nameCol].ToString());
            supplyFormulaValues1.Add(Convert.ToInt32(drs[0][valueCol1]));
            supplyFormulaValues2.Add(Convert.ToInt32(drs[0][valueCol2]));
            supplyFormulaValues3.Add(Convert.ToInt32(drs[0][valueCol3]));
            supplyFormulaTypes.Add(drs[0][typeCol].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123370);
            drs = supplyExhaustTable.Select(Str);
            supplyFormulaNames.Add(drs[0][nameCol].ToString());
            supplyFormulaValues1.Add(Convert.ToInt32(drs[0][valueCol1]));
            supplyFormulaValues2.Add(Convert.ToInt32(drs[0][valueCol2]));
            supplyFormulaValues3.Add(Convert.ToInt32(drs[0][valueCol3]));
            supplyFormulaTypes.Add(drs[0][typeCol].ToString());

            // Six column keys are read, in this order, from each of eight smokeBaseTable rows into
            // smokeBaseList1 through smokeBaseList8.
            string baseCol1 = Base64Strings.MainWindowStrings.GetStrings(123474);
            string baseCol2 = Base64Strings.MainWindowStrings.GetStrings(123506);
            string baseCol3 = Base64Strings.MainWindowStrings.GetStrings(123542);
            string baseCol4 = Base64Strings.MainWindowStrings.GetStrings(123578);
            string baseCol5 = Base64Strings.MainWindowStrings.GetStrings(123612);
            string baseCol6 = Base64Strings.MainWindowStrings.GetStrings(123652);

            Str = Base64Strings.MainWindowStrings.GetStrings(123406);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList1.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList1.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList1.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList1.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList1.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList1.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(123690);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList2.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList2.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList2.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList2.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList2.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList2.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(123756);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList3.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList3.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList3.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList3.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList3.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList3.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(123820);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList4.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList4.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList4.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList4.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList4.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList4.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(123882);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList5.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList5.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList5.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList5.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList5.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList5.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(123952);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList6.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList6.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList6.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList6.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList6.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList6.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(124020);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList7.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList7.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList7.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList7.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList7.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList7.Add(Convert.ToDouble(drs[0][baseCol6]));

            Str = Base64Strings.MainWindowStrings.GetStrings(124086);
            drs = smokeBaseTable.Select(Str);
            smokeBaseList8.Add(Convert.ToDouble(drs[0][baseCol1]));
            smokeBaseList8.Add(Convert.ToDouble(drs[0][baseCol2]));
            smokeBaseList8.Add(Convert.ToDouble(drs[0][baseCol3]));
            smokeBaseList8.Add(Convert.ToDouble(drs[0][baseCol4]));
            smokeBaseList8.Add(Convert.ToDouble(drs[0][baseCol5]));
            smokeBaseList8.Add(Convert.ToDouble(drs[0][baseCol6]));

            string machineCol1 = Base64Strings.MainWindowStrings.GetStrings(124180);
            string machineCol2 = Base64Strings.MainWindowStrings.GetStrings(124198);

            // Five machineSmokeTable rows give two doubles each, machineCol1 before machineCol2.
            Str = Base64Strings.MainWindowStrings.GetStrings(124150);
            drs = machineSmokeTable.Select(Str);
            machineSmokeList1.Add(Convert.ToDouble(drs[0][machineCol1]));
            machineSmokeList1.Add(Convert.ToDouble(drs[0][machineCol2]));

            Str = Base64Strings.MainWindowStrings.GetStrings(124212);
            drs = machineSmokeTable.Select(Str);
            machineSmokeList2.Add(Convert.ToDouble(drs[0][machineCol1]));
            machineSmokeList2.Add(Convert.ToDouble(drs[0][machineCol2]));

            Str = Base64Strings.MainWindowStrings.GetStrings(124238);
            drs = machineSmokeTable.Select(Str);
            machineSmokeList3.Add(Convert.ToDouble(drs[0][machineCol1]));
            machineSmokeList3.Add(Convert.ToDouble(drs[0][machineCol2]));

            Str = Base64Strings.MainWindowStrings.GetStrings(124270);
            drs = machineSmokeTable.Select(Str);
            machineSmokeList4.Add(Convert.ToDouble(drs[0][machineCol1]));
            machineSmokeList4.Add(Convert.ToDouble(drs[0][machineCol2]));

            Str = Base64Strings.MainWindowStrings.GetStrings(124298);
            drs = machineSmokeTable.Select(Str);
            machineSmokeList5.Add(Convert.ToDouble(drs[0][machineCol1]));
            machineSmokeList5.Add(Convert.ToDouble(drs[0][machineCol2]));

            // One naturalSmokeTable row supplies four values; unlike the other blocks, its column
            // keys are looked up inline.
            Str = Base64Strings.MainWindowStrings.GetStrings(124328);
            drs = naturalSmokeTable.Select(Str);
            naturalSmokeList.Add(Convert.ToDouble(drs[0][Base64Strings.MainWindowStrings.GetStrings(124354)]));
            naturalSmokeList.Add(Convert.ToDouble(drs[0][Base64Strings.MainWindowStrings.GetStrings(124370)]));
            naturalSmokeList.Add(Convert.ToDouble(drs[0][Base64Strings.MainWindowStrings.GetStrings(124386)]));
            naturalSmokeList.Add(Convert.ToDouble(drs[0][Base64Strings.MainWindowStrings.GetStrings(124398)]));

            // The smoke formula block reuses the three selection strings used for
            // supplyExhaustTable, applied to smokeFormulaTable, so both tables must contain rows
            // matching them.
            Str = Base64Strings.MainWindowStrings.GetStrings(123200);
            drs = smokeFormulaTable.Select(Str);
            smokeFormulaNames.Add(drs[0][nameCol].ToString());
            smokeFormulaValues1.Add(Convert.ToInt32(drs[0][valueCol1]));
            smokeFormulaValues2.Add(Convert.ToInt32(drs[0][valueCol2]));
            smokeFormulaValues3.Add(Convert.ToInt32(drs[0][valueCol3]));
            smokeFormulaTypes.Add(drs[0][typeCol].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123334);
            drs = smokeFormulaTable.Select(Str);
            smokeFormulaNames.Add(drs[0][nameCol].ToString());
            smokeFormulaValues1.Add(Convert.ToInt32(drs[0][valueCol1]));
            smokeFormulaValues2.Add(Convert.ToInt32(drs[0][valueCol2]));
            smokeFormulaValues3.Add(Convert.ToInt32(drs[0][valueCol3]));
            smokeFormulaTypes.Add(drs[0][typeCol].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(123370);
            drs = smokeFormulaTable.Select(Str);
            smokeFormulaNames.Add(drs[0][nameCol].ToString());
            smokeFormulaValues1.Add(Convert.ToInt32(drs[0][valueCol1]));
            smokeFormulaValues2.Add(Convert.ToInt32(drs[0][valueCol2]));
            smokeFormulaValues3.Add(Convert.ToInt32(drs[0][valueCol3]));
            smokeFormulaTypes.Add(drs[0][typeCol].ToString());

            // Link columns are read as text, so empty cells give empty strings.
            string linkCol1 = Base64Strings.MainWindowStrings.GetStrings(124464);
            string linkCol2 = Base64Strings.MainWindowStrings.GetStrings(124496);

            Str = Base64Strings.MainWindowStrings.GetStrings(124422);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList1.Add(drs[0][linkCol1].ToString());
            smokeLinkageList1.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124422);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList1.Add(drs[0][linkCol1].ToString());
            smokeLinkageList1.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124522);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList2.Add(drs[0][linkCol1].ToString());
            smokeLinkageList2.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124564);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList3.Add(drs[0][linkCol1].ToString());
            smokeLinkageList3.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124610);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList4.Add(drs[0][linkCol1].ToString());
            smokeLinkageList4.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124654);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList5.Add(drs[0][linkCol1].ToString());
            smokeLinkageList5.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124698);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList6.Add(drs[0][linkCol1].ToString());
            smokeLinkageList6.Add(drs[0][linkCol2].ToString());

            Str = Base64Strings.MainWindowStrings.GetStrings(124740);
            drs = smokeLinkageTable.Select(Str);
            smokeLinkageList7.Add(drs[0][linkCol1].ToString());
            smokeLinkageList7.Add(drs[0][linkCol2].ToString());
        }

        /// <summary>
        /// 快捷菜单
        /// </summary>
        private void SystemTree_MouseUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// 新建工程
        /// </summary>
        private void NewProject_Click(object sender, RoutedEventArgs e)
        {
            // Verifies the MAC first; on failure nothing is cleared. With open tabs the user
            // chooses Yes to save first, No to discard, or Cancel to keep the current project.
            bool CheckMAC = check_BeforeSave();
            if (!CheckMAC)
            {
                return;
            }
            if (tabControl.Items.Count > 0)
            {
                MessageBoxResult result = MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124786),
                    Base64Strings.MainWindowStrings.GetStrings(99100), MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (result == MessageBoxResult.Yes)
                {
                    // Yes always goes through SaveAs, not Save, so the path is chosen again even
                    // when the project came from a file. The base tables come from
                    // FillBaseParameterTable, and then the shared area and relation rows are
                    // appended to the two matching tables inside ds before writing.
                    var ds = AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                        tabControl, smokeFlowRateList, doorCheckList);
                    DataTable dt_1 = ds.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                    FillBaseDataTable(ref dt_1, smokeAreaTable);
                    DataTable dt_2 = ds.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                    FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);
                    // openFileName and strProjectName are passed by ref and may be updated by
                    // SaveAs; AfterSaveSuccess then records the resulting path.
                    if (AboutSaveClass.SaveAs(ref openFileName, ref strProjectName, ds))
                    {
                        AfterSaveSuccess(openFileName);
                    }
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            // The reset runs whether the save above succeeded, failed or was declined. New list
            // and dictionary instances replace the old ones, while the area and relation tables
            // are cleared in place and keep the same table objects.
            AirSupplyNameList = new List<string>();
            SmokeNameList = new List<string>();
            SmokeDictionary = new Dictionary<string, int>();
            smokeFlowRateList.Clear();
            doorCheckList.Clear();
            smokeAreaTable.Clear();
            smokeRelationTable.Clear();
            TabControlOperate.RemoveAllTabItems(tabControl);
            NewProject(newDocumentList);
            // The title is reset after the dialog closes, whether or not a project was created in
            // it.
            this.Title = Base64Strings.MainWindowStrings.GetStrings(124800);
        }
        /// <summary>
        /// 新建工程
        /// </summary>
        /// <param name="systemList"></param>
        private void NewProject(List<string> systemList)
        {
            // Tabs are removed and the tree is reset to the default name before the dialog, so a
            // cancelled dialog leaves an empty project. The dialog reports back through two
            // events: one carries the name and control state, the other relabels the tree root.
            TabControlOperate.RemoveAllTabItems(tabControl);
            strProjectName = Base64Strings.MainWindowStrings.GetStrings(122202);
            TalrobexRSmokeTreeViewHelper.ResetTv(system_Tree, strProjectName);
            NewDocumentWindow ncw = new NewDocumentWindow(systemList);
            ncw.NewDocumentWindowPassValues += Ncw_NewDocumentWindowPassValues;
            ncw.BuildTreeViewBaseNode += Ncw_BuildTreeViewBaseNode;
            ncw.ShowDialog();
        }
        /// <summary>
        /// 重新建立节点
        /// </summary>
        private void RebuildBaseNodes()
        {
            // Builds the project root and its two category nodes from the same string-table
            // entries that fill strSystemList, with the air-supply root first.
            TalrobexRSmokeTreeViewHelper.AddTvRootCategory(system_Tree, strProjectName);
            TalrobexRSmokeTreeViewHelper.AddTvItem(system_Tree, strProjectName, Base64Strings.MainWindowStrings.GetStrings(110868), true);
            TalrobexRSmokeTreeViewHelper.AddTvItem(system_Tree, strProjectName, Base64Strings.MainWindowStrings.GetStrings(98368), false);
        }

        /// <summary>
        /// 创建树节点
        /// </summary>
        private void Ncw_BuildTreeViewBaseNode()
        {
            // Gives the root the current strProjectName; if the name event has not fired yet, the
            // root shows the previous name.
            TalrobexRSmokeTreeViewHelper.SetTvRootText(system_Tree, strProjectName);
        }

        /// <summary>
        /// 新建工程获取接收值
        /// </summary>
        private void Ncw_NewDocumentWindowPassValues(string projectName)
        {
            strProjectName = projectName;
            newSysten_ToolBar.IsEnabled = true;
            MenuNewSystem.IsEnabled = true;
            // Clearing openFileName means the path that Save and SaveAs receive by ref no longer
            // points at a previously opened file. IsUnlockDocument stays false until the first
            // successful save or open.
            openFileName = null;
            IsSaveDocument = true;
            IsUnlockDocument = false;
        }
        /// <summary>
        /// 新建系统
        /// </summary>
        private void NewSystem_Click(object sender, RoutedEventArgs e)
        {
            // After the MAC check, the dialog receives the two category names and every name
            // already in the tree.
            bool CheckMAC = check_BeforeSave();
            if (!CheckMAC)
            {
                return;
            }
            try
            {
                List<string> strNameList = TalrobexRSmokeTreeViewHelper.GetAllTvItemText(system_Tree);
                // The name list holds every node, the project and both system roots included, so
                // it is empty only when the tree is.
                if (strNameList.Count > 0)
                {
                    // Nsw_BuildTreeViewNode reads strSystemStyleName, strSystemName and
                    // intSystemStyle, which Nsw_NewSystemWindowPassValues stores. These fields
                    // keep their last values, so the name event has to fire first for a fresh
                    // system.
                    NewSystemWindow nsw = new NewSystemWindow(strSystemList, strNameList);
                    nsw.NewSystemWindowPassValues += Nsw_NewSystemWindowPassValues;
                    nsw.BuildTreeViewNode += Nsw_BuildTreeViewNode;
                    nsw.ShowDialog();
                }
            }
            catch (Exception newEx)
            {
                MessageBox.Show(newEx.Message);
            }
        }
        /// <summary>
        /// 创建树节点
        /// </summary>
        private void Nsw_BuildTreeViewNode()
        {
            // When AddTvItemCheckExist returns true (the name already exists) no tab is created.
            bool result = TalrobexRSmokeTreeViewHelper.AddTvItemCheckExist(system_Tree, strSystemStyleName, strSystemName, 1);
            if (!result)
            {
                // 按照系统类型创建新的空白选项卡
                TabControlOperate.AddSmokeAreaTabItem(tabControl, strSystemStyleName, strSystemName, freshAirList1, freshAirList2, freshAirList3,
                       freshAirList4, freshAirList5, naturalVentList1, naturalVentList2, naturalVentList3, naturalVentList4, naturalVentList5, supplyFormulaNames, supplyFormulaValues1,
                       supplyFormulaValues2, supplyFormulaValues3, supplyFormulaTypes, smokeBaseList1, smokeBaseList2, smokeBaseList3, smokeBaseList4, smokeBaseList5, smokeBaseList6,
                       smokeBaseList7, smokeBaseList8, machineSmokeList1, machineSmokeList2, machineSmokeList3, machineSmokeList4, machineSmokeList5, naturalSmokeList, smokeFormulaNames,
                       smokeFormulaValues1, smokeFormulaValues2, smokeFormulaValues3, smokeFormulaTypes, smokeLinkageList1, smokeLinkageList2, smokeLinkageList3, smokeLinkageList4, smokeLinkageList5,
                       smokeLinkageList6, smokeLinkageList7);
                // Registered only for a node and tab just created, not on cancel or a repeated name.
                if (intSystemStyle == 0)
                {
                    // Style 0 goes to the air-supply list. Any other style number is treated as
                    // smoke control and stored with the dictionary value 2; for example, style 1
                    // for name S1 adds S1 to SmokeNameList and maps S1 to 2.
                    AirSupplyNameList.Add(strSystemName);
                }
                else
                {
                    SmokeDictionary.Add(strSystemName, 2);
                    SmokeNameList.Add(strSystemName);
                }
            }
        }
        /// <summary>
        /// 新建系统获取接收值
        /// </summary>
        private void Nsw_NewSystemWindowPassValues(string systemName, int systemStyle, string systemStyleName)
        {
            // Stores the dialog's choice for Nsw_BuildTreeViewNode, where intSystemStyle 0 marks
            // an air-supply system.
            strSystemName = systemName;
            intSystemStyle = systemStyle;
            strSystemStyleName = systemStyleName;
        }
        /// <summary>
        /// 删除系统
        /// </summary>
        private void DeleteSystem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // With no tabs the user only gets a message. Otherwise the selected tab is the
                // target, and its header text serves as the system name for the lists and the
                // tree.
                if (tabControl.Items.Count > 0)
                {
                    TabItem theSelectedTabItem = TabControlOperate.GetSelectedTabItem(tabControl);
                    string currTabItemName = theSelectedTabItem.Header.ToString();
                    MessageBoxResult result = MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124858) + currTabItemName + Base64Strings.MainWindowStrings.GetStrings(124892),
                        Base64Strings.MainWindowStrings.GetStrings(99100), MessageBoxButton.YesNoCancel, MessageBoxImage.Information);
                    if (result == MessageBoxResult.Yes)
                    {
                        // A name is looked up in the air-supply list first. Only if it is absent
                        // there is the smoke dictionary checked, and then SmokeDictionary and
                        // SmokeNameList lose it together.
                        if (AirSupplyNameList.Contains(currTabItemName))
                        {
                            AirSupplyNameList.Remove(currTabItemName);
                        }
                        else if (SmokeDictionary.ContainsKey(currTabItemName))
                        {
                            SmokeDictionary.Remove(currTabItemName);
                            SmokeNameList.Remove(currTabItemName);
                        }
                        // Every system tab wraps its view in a ScrollViewer.
                        object ob = (theSelectedTabItem.Content as ScrollViewer)?.Content;
                        if (ob is Smoke)
                        {
                            Smoke smk = ob as Smoke;
                            // Only machine-smoke views have rows in the area tables; those rows
                            // are matched by the view's strName, not by the tab header.
                            if (smk.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
                            {
                                RALTERIX.DesktopOperate.SmokeSystemOperate.ChangeDataTabeDelSmokeArea(ref smokeAreaTable, ref smokeRelationTable, smk.strName);
                            }
                        }
                        tabControl.Items.Remove(theSelectedTabItem);
                        TalrobexRSmokeTreeViewHelper.RemoveTvItem(system_Tree, currTabItemName);
                    }
                }
                else
                {
                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124900));
                }
            }
            catch (Exception delEx)
            {
                MessageBox.Show(delEx.Message);
            }
        }
        /// <summary>
        /// 系统重命名
        /// </summary>
        private void RenameSystem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                TabItem theSelectedTabItem = TabControlOperate.GetSelectedTabItem(tabControl);
                // The header is checked for null before the tab count. A null header shows the
                // same message as an empty tab control.
                if (theSelectedTabItem.Header == null)
                {
                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124928));
                    return;
                }
                string currTabItemName = theSelectedTabItem.Header.ToString();
                if (tabControl.Items.Count > 0)
                {
                    // Cleared before the dialog, so an empty value afterwards means the rename was
                    // cancelled and nothing else is touched.
                    newSystemName = "";
                    RenameWindow rw = new RenameWindow(system_Tree, tabControl, currTabItemName);
                    rw.RenameWindowPassValues += Rw_RenameWindowPassValues;
                    rw.ShowDialog();
                    if (newSystemName == "")
                    {
                        return;
                    }
                    // The shared area and relation tables are renamed first, for any system type,
                    // and then the name lists follow.
                    RALTERIX.DesktopOperate.SmokeSystemOperate.ChangeDataTabeRenameSmokeArea(ref smokeAreaTable, ref smokeRelationTable, currTabItemName, newSystemName);
                    // 改变列表里的名称
                    // 判断重命名的系统是否为送风系统
                    if (AirSupplyNameList.Contains(currTabItemName))
                    {
                        // Replaces the name at its existing index, so the system keeps its place
                        // in the sorted or user-ordered list.
                        for (int i = 0; i < AirSupplyNameList.Count; i++)
                        {
                            if (AirSupplyNameList[i] == currTabItemName)
                            {
                                AirSupplyNameList[i] = newSystemName;
                                break;
                            }
                        }
                    }
                    // 判断重命名的系统是否为烟控防排烟系统
                    else if (SmokeNameList.Contains(currTabItemName))
                    {
                        // Smoke names get the same in-place replacement, and then the dictionary
                        // is re-keyed: the value is read under the old key and added under the new
                        // one before the old key is removed. For example, renaming S1, mapped to
                        // 2, to S2 leaves S2 mapped to 2 and no S1.
                        for (int i = 0; i < SmokeNameList.Count; i++)
                        {
                            if (SmokeNameList[i] == currTabItemName)
                            {
                                SmokeNameList[i] = newSystemName;
                                break;
                            }
                        }
                        // 改变字典里的名称
                        SmokeDictionary.Add(newSystemName, SmokeDictionary[currTabItemName]);
                        SmokeDictionary.Remove(currTabItemName);
                    }
                }
                else
                {
                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124928));
                }
            }
            catch (Exception renameEx)
            {
                MessageBox.Show(renameEx.Message);
            }
        }
        /// <summary>
        /// 接收重命名得到的新值
        /// </summary>
        private void Rw_RenameWindowPassValues(string name)
        {
            newSystemName = name;
        }
        /// <summary>
        /// 单击树形结构中节点显示内容
        /// </summary>
        private void SystemTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            TreeViewItemWithIcon treeViewItem = system_Tree.SelectedItem as TreeViewItemWithIcon;
            // SelectedItem is null when the selection is cleared, as during tree rebuilds; no
            // tab is then matched.
            string nodeName = treeViewItem?.HeaderText.ToString();
            // Selects the first TabItem whose header text equals the node text; items whose type
            // is not exactly TabItem are skipped.
            foreach (var item in tabControl.Items)
            {
                if (item.GetType() == typeof(System.Windows.Controls.TabItem))
                {
                    System.Windows.Controls.TabItem tabItem = item as System.Windows.Controls.TabItem;
                    if (tabItem.Header.ToString() == nodeName)
                    {
                        tabItem.IsSelected = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 报告输出
        /// </summary>
        private void Report_Click(object sender, RoutedEventArgs e)
        {
            // After the MAC check, the machine-smoke dictionaries and the area tables are
            // recalculated from the current tabs, so the counts and rows in the report reflect
            // unsaved edits.
            bool CheckMAC = check_BeforeSave();
            if (!CheckMAC)
            {
                return;
            }
            // 获取送风系统的节点名称集合
            List<string> results_0 = TabControlOperate.GetAllAirSupplyNames(tabControl);
            // 获取烟控系统的节点名称集合
            List<string> results_1 = TabControlOperate.GetNaturalSmokeNames(tabControl);
            // 获取防火门连通开口节点名称集合
            List<string> results_2 = TabControlOperate.GetMachineSmokeNames(tabControl);
            supplyFlowDictionary = new Dictionary<string, double>();
            supplyFlowDictionary = TabControlOperate.GetMachineSmokeFlowDictionary(tabControl);
            smokeFlowDictionary = new Dictionary<string, double>();
            smokeFlowDictionary = TabControlOperate.GetMachineSmokeHeightDictionary(tabControl);
            // SmokeSystemChanged runs before SmokeSystemCalculate; both take the shared tables by
            // ref together with the two dictionaries just built.
            RALTERIX.DesktopOperate.SmokeSystemOperate.SmokeSystemChanged(ref smokeAreaTable, ref smokeRelationTable, supplyFlowDictionary, smokeFlowDictionary);
            RALTERIX.DesktopOperate.SmokeSystemOperate.SmokeSystemCalculate(ref smokeAreaTable, ref smokeRelationTable, supplyFlowDictionary, smokeFlowDictionary);
            // A report is offered when there is at least one tab or a door check; otherwise only
            // the message at the end is shown.
            if (tabControl.Items.Count > 0 || doorCheckList.Count > 0)
            {
                // All five flags are reset before the dialog. If the dialog closes without raising
                // its event they stay false, and the method returns without printing.
                IsAirSupply = false;
                IsNaturalSmoke = false;
                IsMachineSmoke = false;
                IsSmokeSystem = false;
                IsDoorCheck = false;
                // The dialog receives one count per section: air-supply tabs, natural-smoke tabs,
                // machine-smoke tabs, area rows and door checks.
                PrintSelectWindow psw = new PrintSelectWindow(results_0.Count, results_1.Count, results_2.Count, smokeAreaTable.Rows.Count, doorCheckList.Count);
                psw.PrintSelectWindowPassValues += Psw_PrintSelectWindowPassValues;
                psw.ShowDialog();
                // 用户未选择输出项目
                if (!IsAirSupply && !IsNaturalSmoke && !IsMachineSmoke && !IsSmokeSystem && !IsDoorCheck)
                {
                    return;
                }
                // 打印报表的权限是否开启 False-授权未开启 true-授权开启
                bool IsPrintReport = false;
                //--------------------------------------判断是否授权打印报告-----------------------
                #region
                int value = 1;
                List<int> itemlist = new List<int>();
                int userid = 10;
                // The mode comes from SQL Server and is cast straight to int. A failure, a null or
                // a non-int result throws here, and the method returns without printing.
                try
                {
                    string valuedate = string.Format(Base64Strings.MainWindowStrings.GetStrings(116120));
                    value = (int)SqlServerHelper.ExecuteScalar(valuedate, CommandType.Text, new SqlParameter[0]);
                }
                catch (Exception hcEx)
                {
                    MessageBox.Show(hcEx.Message);
                    return;
                }
                // In mode 2, a user id found in the allowed list permits printing; any other user
                // goes through the deduction prompt below.
                if (value == 2)
                {
                    try
                    {
                        // Builds the list of allowed user ids from SQL Server. If the query fails,
                        // the message is shown but the method continues with an empty list, so the
                        // user falls through to the deduction branch.
                        string strValue = string.Format(Base64Strings.MainWindowStrings.GetStrings(116200));
                        DataTable dt = SqlServerHelper.ExecuteDataTable(strValue, CommandType.Text, new SqlParameter[0]);
                        foreach (DataRow dr in dt.Rows)
                        {
                            itemlist.Add(Convert.ToInt32(dr[Base64Strings.MainWindowStrings.GetStrings(116260)]));
                        }
                    }
                    catch (Exception serEx)
                    {
                        MessageBox.Show(serEx.Message);
                    }

                    // The user id comes from MySQL by user name; a failure returns without
                    // printing.
                    try
                    {
                        string valuedate = string.Format(Base64Strings.MainWindowStrings.GetStrings(116284), EscapeSql(strUserName));
                        userid = Convert.ToInt32(MYSQLHelper.ExecuteScalar(valuedate, CommandType.Text, new MySqlParameter[0]));
                    }
                    catch (Exception userEx)
                    {
                        MessageBox.Show(userEx.Message);
                        return;
                    }
                    // 如果授权用户包含用户则可打印报表
                    if (itemlist.Contains(userid))
                    {
                        IsPrintReport = true;
                        try
                        {
                            // For an allowed user the count read from MySQL is only shown in a
                            // message; printing still proceeds if this query fails, because
                            // IsPrintReport is already true.
                            string strCount = string.Format(Base64Strings.MainWindowStrings.GetStrings(116384), EscapeSql(strUserName));
                            int printCount = Convert.ToInt32(MYSQLHelper.ExecuteScalar(strCount, CommandType.Text, new MySqlParameter[0]));
                            string strNew = string.Format(Base64Strings.MainWindowStrings.GetStrings(116490), printCount);
                            MessageBox.Show(strNew);
                        }
                        catch (Exception countEx)
                        {
                            MessageBox.Show(countEx.Message);
                        }
                    }
                    else
                    {
                        // Updates are issued one statement at a time. If a later one throws, the
                        // earlier ones remain applied, the catch shows the message, and
                        // IsPrintReport keeps the value it had at that point.
                        try
                        {
                            // The required amount comes from SQL Server and the user's current
                            // amount from MySQL; both appear in the prompt.
                            string desValue = string.Format(Base64Strings.MainWindowStrings.GetStrings(116550));
                            int desvaluesday = Convert.ToInt32(SqlServerHelper.ExecuteScalar(desValue, CommandType.Text, new SqlParameter[0]));

                            string theDayValue = string.Format(Base64Strings.MainWindowStrings.GetStrings(116638), EscapeSql(strUserName));
                            int theDayValueDate = Convert.ToInt32(MYSQLHelper.ExecuteScalar(theDayValue, CommandType.Text, new MySqlParameter[0]));
                            string warringValues = string.Format(Base64Strings.MainWindowStrings.GetStrings(116740), desvaluesday, theDayValueDate);
                            MessageBoxResult result = MessageBox.Show(warringValues, Base64Strings.MainWindowStrings.GetStrings(116816), MessageBoxButton.YesNoCancel, MessageBoxImage.Information);
                            // Only Yes continues. No or Cancel leaves IsPrintReport false, so
                            // nothing is printed and no further message follows.
                            if (result == MessageBoxResult.Yes)
                            {
                                // Deduction happens only if the user's amount covers the required
                                // one. For example, 10 available and 3 required writes 7 back,
                                // then reads a second counter for the user and writes it back one
                                // higher, say 4 becoming 5. With 2 available and 3 required, a
                                // message is shown and nothing changes.
                                if (theDayValueDate >= desvaluesday)
                                {
                                    theDayValue = string.Format(Base64Strings.MainWindowStrings.GetStrings(116824), (theDayValueDate - desvaluesday), EscapeSql(strUserName));
                                    MYSQLHelper.ExecuteNonQuery(theDayValue, CommandType.Text, new MySqlParameter[0]);

                                    theDayValue = string.Format(Base64Strings.MainWindowStrings.GetStrings(116936), EscapeSql(strUserName));
                                    int selectValue = Convert.ToInt32(MYSQLHelper.ExecuteScalar(theDayValue, CommandType.Text, new MySqlParameter[0]));

                                    string NewValue = string.Format(Base64Strings.MainWindowStrings.GetStrings(117062), (selectValue + 1), EscapeSql(strUserName));
                                    MYSQLHelper.ExecuteNonQuery(NewValue, CommandType.Text, new MySqlParameter[0]);
                                    IsPrintReport = true;
                                }
                                else
                                {
                                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(117198));
                                    return;
                                }
                            }
                        }
                        catch (Exception selEx)
                        {
                            MessageBox.Show(selEx.Message);
                        }
                    }
                }
                else
                {
                    // Any mode other than 2 prints without the user checks above.
                    IsPrintReport = true;
                }
                #endregion
                //------------------------------打印报告---------------------
                if (IsPrintReport == true)
                {
                    // 生成包含工程名称的表
                    DataTable dt_0 = new DataTable();
                    // dt_0 holds a single row with the project name for the report header.
                    dt_0.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(3218));
                    object[] obj_0 = new object[] { strProjectName };
                    dt_0.Rows.Add(obj_0);

                    // 生成报告数据表
                    DataTable dt_1 = new DataTable();
                    dt_1.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(3138));
                    dt_1.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(3152));
                    dt_1.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(2824));
                    // The same section flags and tables also go to FillCatalogTable, so the detail
                    // rows and the catalog cover the same systems.
                    dt_1 = FillReportTable(IsAirSupply, IsNaturalSmoke, IsMachineSmoke,
                        IsSmokeSystem, IsDoorCheck, smokeAreaTable, smokeRelationTable, supplyFlowDictionary);

                    // 生成目录表
                    DataTable dt_2 = new DataTable();
                    dt_2.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(2824));
                    dt_2.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(2844));
                    dt_2 = FillCatalogTable(IsAirSupply, IsNaturalSmoke, IsMachineSmoke,
                        IsSmokeSystem, IsDoorCheck, smokeAreaTable, smokeRelationTable, supplyFlowDictionary);

                    // The viewer receives the header, detail and catalog tables in that order.
                    ReportViewerWindow rvw = new ReportViewerWindow(dt_0, dt_1, dt_2);
                    rvw.ShowDialog();
                }
                return;
            }
            MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124960));
        }

        /// <summary>
        ///  报告输出选择窗口代理方法
        /// </summary>
        private void Psw_PrintSelectWindowPassValues(bool isAirSupply, bool isNaturalSmoke, bool isMachineSmoke, bool isSmokeSystem, bool isDoorCheck)
        {
            // Stores the five section choices; Report_Click reads them right after the modal
            // dialog returns.
            IsAirSupply = isAirSupply;
            IsNaturalSmoke = isNaturalSmoke;
            IsMachineSmoke = isMachineSmoke;
            IsSmokeSystem = isSmokeSystem;
            IsDoorCheck = isDoorCheck;
        }

        /// <summary>
        /// 报告输出主方法表(综合目录表)
        /// </summary>
        private DataTable FillCatalogTable(bool isAirSupply, bool isNaturalSmoke, bool isMachineSmoke, bool isSmokeSystem, bool isDoorCheck, DataTable areaTable, DataTable relationTable, Dictionary<string, double> flowDictionary)
        {
            // Builds the table of contents: one row per included item, holding a running number
            // and a composed title. Sections follow a fixed order (air supply, natural smoke,
            // machine smoke, area names, door checks), and each is skipped when its flag is false
            // or it has nothing to list. For example, two air-supply tabs and one door check with
            // those flags set give rows numbered 0, 1 and 2.
            DataTable dt = new DataTable();
            dt.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(2824));
            dt.Columns.Add(Base64Strings.MainWindowStrings.GetStrings(2844));

            int orderIndex = 0;
            List<string> SystemResults_0 = TabControlOperate.GetAllAirSupplyNames(tabControl);
            List<string> SystemResults_1 = TabControlOperate.GetNaturalSmokeNames(tabControl);
            List<string> SystemResults_2 = TabControlOperate.GetMachineSmokeNames(tabControl);
            if (SystemResults_0.Count > 0)
            {
                if (isAirSupply)
                {
                    foreach (string sre in SystemResults_0)
                    {
                        foreach (TabItem sti in tabControl.Items)
                        {
                            // Every tab whose header equals the name adds a row; this search does
                            // not stop at the first match.
                            if (sti.Header.ToString() == sre)
                            {
                                ScrollViewer sv = sti.Content as ScrollViewer;
                                object ob = sv.Content;
                                // GetType equality requires exactly AirSupply; a derived type
                                // would not match.
                                if (ob.GetType() == typeof(AirSupply))
                                {
                                    AirSupply asy = ob as AirSupply;
                                    string NSupply;
                                    // Selected indexes 0 and 1 append the surrounding-condition
                                    // text to the title; any other index uses only the name and
                                    // position.
                                    if (asy.intSeversPositionSelectedIndex == 0 || asy.intSeversPositionSelectedIndex == 1)
                                    {
                                        NSupply = Base64Strings.MainWindowStrings.GetStrings(124986) + asy.strName + Base64Strings.MainWindowStrings.GetStrings(125008) + asy.strServersPosition
                                            + Base64Strings.MainWindowStrings.GetStrings(125030) + asy.strAroundCondition_Stair_FrontRoom + Base64Strings.MainWindowStrings.GetStrings(125038);
                                        // 将"名称NSupply"放到图纸目录序列的对应列中
                                        dt.Rows.Add(orderIndex, NSupply);
                                        orderIndex++;
                                    }
                                    else
                                    {
                                        NSupply = Base64Strings.MainWindowStrings.GetStrings(124986) + asy.strName + Base64Strings.MainWindowStrings.GetStrings(125008) + asy.strServersPosition;
                                        // 将"名称NSupply"放到图纸目录序列的对应列中
                                        dt.Rows.Add(orderIndex, NSupply);
                                        orderIndex++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            if (SystemResults_1.Count > 0)
            {
                if (isNaturalSmoke)
                {
                    foreach (string sre in SystemResults_1)
                    {
                        foreach (TabItem sti in tabControl.Items)
                        {
                            if (sti.Header.ToString() == sre)
                            {
                                ScrollViewer sv = sti.Content as ScrollViewer;
                                object ob = sv.Content;
                                if (ob.GetType() == typeof(Smoke))
                                {
                                    Smoke smk = ob as Smoke;
                                    string NSmoke = Base64Strings.MainWindowStrings.GetStrings(125044) + smk.strName + Base64Strings.MainWindowStrings.GetStrings(125066) + smk.strSmokePositionName
                                        + Base64Strings.MainWindowStrings.GetStrings(125088) + smk.strAboutSmokePositionName + Base64Strings.MainWindowStrings.GetStrings(125094);
                                    dt.Rows.Add(orderIndex, NSmoke);
                                    orderIndex++;
                                }
                            }
                        }
                    }
                }
            }
            if (SystemResults_2.Count > 0)
            {
                if (isMachineSmoke)
                {
                    foreach (string sre in SystemResults_2)
                    {
                        foreach (TabItem sti in tabControl.Items)
                        {
                            if (sti.Header.ToString() == sre)
                            {
                                ScrollViewer sv = sti.Content as ScrollViewer;
                                object ob = sv.Content;
                                if (ob.GetType() == typeof(Smoke))
                                {
                                    Smoke smk = ob as Smoke;
                                    string NSmoke;
                                    // Index 3 leaves out the related-position part of the title;
                                    // all other indexes include it, as in the natural-smoke
                                    // section.
                                    if (smk.intSmokePositionSelectedIndex == 3)
                                    {
                                        NSmoke = Base64Strings.MainWindowStrings.GetStrings(125100) + smk.strName + Base64Strings.MainWindowStrings.GetStrings(125066) + smk.strSmokePositionName;
                                    }
                                    else
                                    {
                                        NSmoke = Base64Strings.MainWindowStrings.GetStrings(125100) + smk.strName + Base64Strings.MainWindowStrings.GetStrings(125066) + smk.strSmokePositionName
                                            + Base64Strings.MainWindowStrings.GetStrings(125088) + smk.strAboutSmokePositionName + Base64Strings.MainWindowStrings.GetStrings(125094);
                                    }
                                    dt.Rows.Add(orderIndex, NSmoke);
                                    orderIndex++;
                                }
                            }
                        }
                    }
                }
            }
            if (areaTable.Rows.Count > 0)
            {
                if (isSmokeSystem)
                {
                    List<string> dtParameterNames_0 = new List<string>();
                    foreach (DataRow dr in areaTable.Rows)
                    {
                        dtParameterNames_0.Add(dr[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString());
                    }
                    // Repeated area names collapse to one entry, so each name gives one row
                    // however many area rows share it. For example, names A, A, B give two rows.
                    dtParameterNames_0 = dtParameterNames_0.Distinct().ToList();
                    foreach (string dre_0 in dtParameterNames_0)
                    {
                        string NSmoke_0;
                        NSmoke_0 = Base64Strings.MainWindowStrings.GetStrings(125122) + dre_0;
                        dt.Rows.Add(orderIndex, NSmoke_0);
                        orderIndex++;
                    }
                }
            }
            if (doorCheckList.Count > 0)
            {
                if (isDoorCheck)
                {
                    foreach (RALTERIX.DeskTopClass.DoorForCheck dfc in doorCheckList)
                    {
                        // Door checks come straight from doorCheckList in list order, each titled
                        // by its strName.
                        string NSmoke_1 = Base64Strings.MainWindowStrings.GetStrings(125144) + dfc.strName;
                        dt.Rows.Add(orderIndex, NSmoke_1);
                        orderIndex++;
                    }
                }
            }

            return dt;
        }

        /// <summary>
        /// 报告输出送风系统对照表
        /// </summary>
        private DataTable FillReportTable(bool isAirSupply, bool isNaturalSmoke, bool isMachineSmoke, bool isSmokeSystem, bool isDoorCheck, DataTable areaTable, DataTable relationTable, Dictionary<string, double> flowDictionary)
        {
            // Builds the detail table from the typed DataTable2 of a new DataSet1 by merging in
            // one table per included system from the per-type GetReportDataTable helpers. Sections
            // follow the same order as FillCatalogTable. indexOrder advances by one per system
            // even when that system's table is empty, so with unique tab headers the number passed
            // for each system equals its catalog row number.
            DataSet1 ds1 = new DataSet1();
            DataTable dt = ds1.DataTable2;
            DataTable dt_Supply = dt.Clone();
            DataTable dt_Smoke_0 = dt.Clone();
            DataTable dt_Smoke_1 = dt.Clone();
            DataTable dt_Door = dt.Clone();
            DataTable dt_All = dt.Clone();

            int indexOrder = 0;
            List<string> SystemResults_0 = TabControlOperate.GetAllAirSupplyNames(tabControl);
            List<string> SystemResults_1 = TabControlOperate.GetNaturalSmokeNames(tabControl);
            List<string> SystemResults_2 = TabControlOperate.GetMachineSmokeNames(tabControl);
            if (SystemResults_0.Count > 0)
            {
                if (isAirSupply)
                {
                    foreach (string sre in SystemResults_0)
                    {
                        foreach (TabItem sti in tabControl.Items)
                        {
                            if (sti.Header.ToString() == sre)
                            {
                                ScrollViewer sv = sti.Content as ScrollViewer;
                                object ob = sv.Content;
                                if (ob.GetType() == typeof(AirSupply))
                                {
                                    AirSupply asy = ob as AirSupply;
                                    dt_Supply = RALTERIX.DesktopOperate.AirSupplyOperate.GetReportDataTable(asy, indexOrder);
                                    if (dt_Supply.Rows.Count > 0)
                                    {
                                        dt.Merge(dt_Supply);
                                    }
                                    indexOrder += 1;
                                    // Stops at the first tab with this header, so each name is
                                    // reported once.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (SystemResults_1.Count > 0)
            {
                if (isNaturalSmoke)
                {
                    foreach (string sre in SystemResults_1)
                    {
                        foreach (TabItem sti in tabControl.Items)
                        {
                            if (sti.Header.ToString() == sre)
                            {
                                ScrollViewer sv = sti.Content as ScrollViewer;
                                object ob = sv.Content;
                                if (ob.GetType() == typeof(Smoke))
                                {
                                    Smoke smk = ob as Smoke;
                                    dt_Smoke_0 = RALTERIX.DesktopOperate.SmokeOperate.GetReportDataTable(smk, indexOrder);
                                    if (dt_Smoke_0.Rows.Count > 0)
                                    {
                                        dt.Merge(dt_Smoke_0);
                                    }
                                    indexOrder += 1;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (SystemResults_2.Count > 0)
            {
                if (isMachineSmoke)
                {
                    foreach (string sre in SystemResults_2)
                    {
                        foreach (TabItem sti in tabControl.Items)
                        {
                            if (sti.Header.ToString() == sre)
                            {
                                ScrollViewer sv = sti.Content as ScrollViewer;
                                object ob = sv.Content;
                                if (ob.GetType() == typeof(Smoke))
                                {
                                    Smoke smk = ob as Smoke;
                                    dt_Smoke_1 = RALTERIX.DesktopOperate.SmokeOperate.GetReportDataTable(smk, indexOrder);
                                    if (dt_Smoke_1.Rows.Count > 0)
                                    {
                                        dt.Merge(dt_Smoke_1);
                                    }
                                    indexOrder += 1;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (areaTable.Rows.Count > 0)
            {
                if (isSmokeSystem)
                {
                    List<string> dtParameterNames_0 = new List<string>();
                    foreach (DataRow dr in areaTable.Rows)
                    {
                        dtParameterNames_0.Add(dr[Base64Strings.MainWindowStrings.GetStrings(32580)].ToString());
                    }
                    // Area names are de-duplicated as in the catalog; each name gets one call with
                    // the area and relation tables and the flow dictionary.
                    dtParameterNames_0 = dtParameterNames_0.Distinct().ToList();
                    foreach (string dre_0 in dtParameterNames_0)
                    {
                        dt_Door = RALTERIX.DesktopOperate.SmokeSystemOperate.GetReportDataTable(dre_0, indexOrder, areaTable, relationTable, flowDictionary);
                        if (dt_Door.Rows.Count > 0)
                        {
                            dt.Merge(dt_Door);
                        }
                        indexOrder += 1;
                    }
                }
            }
            if (doorCheckList.Count > 0)
            {
                if (isDoorCheck)
                {
                    foreach (RALTERIX.DeskTopClass.DoorForCheck dfc in doorCheckList)
                    {
                        dt_All = RALTERIX.DesktopOperate.DoorForCheckOperate.GetReportDataTable(dfc, indexOrder);
                        if (dt_All.Rows.Count > 0)
                        {
                            dt.Merge(dt_All);
                        }
                        indexOrder += 1;
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// 另存菜单项
        /// </summary>
        private void SaveAs_Click(object sender, RoutedEventArgs e)
        {
            // Save As is offered when there is a tab or a door check. The data set is built fresh
            // each time from the tree, tabs and lists, with the shared area and relation rows
            // appended.
            if (tabControl.Items.Count > 0 || doorCheckList.Count > 0)
            {
                ForSaveDataSet forAddSmokeAreaDataSet = new ForSaveDataSet();
                forAddSmokeAreaDataSet = RALTERIX.DocumentOperate.AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                    tabControl, smokeFlowRateList, doorCheckList);

                DataTable dt_1 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                FillBaseDataTable(ref dt_1, smokeAreaTable);
                DataTable dt_2 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);

                // SaveAs receives openFileName and strProjectName by ref; on success the updated
                // openFileName goes to the recent-file list and the title.
                bool IsSaveSuccess = AboutSaveClass.SaveAs(ref openFileName, ref strProjectName, forAddSmokeAreaDataSet);
                if (IsSaveSuccess)
                {
                    AfterSaveSuccess(openFileName);
                }
            }
            else
            {
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(125176));
            }
        }

        /// <summary>
        /// 保存菜单项
        /// </summary>
        private void Save_Click(object sender, RoutedEventArgs e)
        {
            // Builds the same data set as SaveAs_Click but writes it through AboutSaveClass.Save,
            // which receives the current openFileName by ref.
            if (tabControl.Items.Count > 0 || doorCheckList.Count > 0)
            {
                ForSaveDataSet forAddSmokeAreaDataSet = new ForSaveDataSet();
                forAddSmokeAreaDataSet = RALTERIX.DocumentOperate.AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                    tabControl, smokeFlowRateList, doorCheckList);
                DataTable dt_1 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                FillBaseDataTable(ref dt_1, smokeAreaTable);
                DataTable dt_2 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);
                bool IsSaveSuccess = AboutSaveClass.Save(ref openFileName, ref strProjectName, forAddSmokeAreaDataSet);
                if (IsSaveSuccess)
                {
                    AfterSaveSuccess(openFileName);
                }
            }
            else
            {
                MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(125176));
            }
        }
        /// <summary>
        /// 打开菜单项
        /// </summary>
        private void Open_Click(object sender, RoutedEventArgs e)
        {
            // Open first checks the MAC, then offers to save when tabs or door checks exist, with
            // Yes always using SaveAs and Cancel keeping the current project. When there was
            // something to save, after Yes or No the title is reset and the new-system commands
            // are disabled until a file opens successfully.
            bool CheckMAC = check_BeforeSave();
            if (!CheckMAC)
            {
                return;
            }
            if (tabControl.Items.Count > 0 || doorCheckList.Count > 0)
            {
                MessageBoxResult prompt = System.Windows.MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124786),
                    Base64Strings.MainWindowStrings.GetStrings(99100), MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (prompt == MessageBoxResult.Yes)
                {
                    ForSaveDataSet forAddSmokeAreaDataSet = RALTERIX.DocumentOperate.AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                        tabControl, smokeFlowRateList, doorCheckList);
                    DataTable dt_1 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                    FillBaseDataTable(ref dt_1, smokeAreaTable);
                    DataTable dt_2 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                    FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);
                    bool IsSaveSuccess = AboutSaveClass.SaveAs(ref openFileName, ref strProjectName, forAddSmokeAreaDataSet);
                    if (IsSaveSuccess)
                    {
                        AfterSaveSuccess(openFileName);
                    }
                }
                else if (prompt == MessageBoxResult.Cancel)
                {
                    return;
                }
                this.Title = Base64Strings.MainWindowStrings.GetStrings(124800);
                newSysten_ToolBar.IsEnabled = false;
                MenuNewSystem.IsEnabled = false;
            }
            //清空存储送风系统和烟控防排烟系统树节点名称的集合
            AirSupplyNameList = new List<string>();
            // Fresh collections are created because Open receives them by ref and fills them from
            // the file; the area and relation tables are also passed by ref and may be replaced.
            SmokeNameList = new List<string>();
            SmokeDictionary = new Dictionary<string, int>();
            TabControlOperate.RemoveAllTabItems(tabControl);
            // 重新初始化界面
            strProjectName = Base64Strings.MainWindowStrings.GetStrings(122202);
            // The tree is reset to the default project name before the dialog, so a failed or
            // cancelled open leaves an empty project. smokeFlowRateList and doorCheckList are not
            // cleared here; Open receives them by ref.
            TalrobexRSmokeTreeViewHelper.ResetTv(system_Tree, strProjectName);
            // outFilePath starts empty; Open sets it to the chosen file, which AfterOpenSuccess
            // then records.
            string outFilePath = "";
            bool IsOpenSuccess = RALTERIX.DocumentOperate.AboutOpenClass.Open(ref outFilePath, ref projectFilePath, ref openFileName,
                ref thisForSaveVersion, ref strProjectName, ref smokeFlowRateList, ref doorCheckList, system_Tree, tabControl, freshAirList1,
                freshAirList2, freshAirList3, freshAirList4, freshAirList5, naturalVentList1, naturalVentList2, naturalVentList3, naturalVentList4, naturalVentList5,
                supplyFormulaNames, supplyFormulaValues1, supplyFormulaValues2, supplyFormulaValues3, supplyFormulaTypes, smokeBaseList1, smokeBaseList2, smokeBaseList3, smokeBaseList4, smokeBaseList5,
                smokeBaseList6, smokeBaseList7, smokeBaseList8, machineSmokeList1, machineSmokeList2, machineSmokeList3, machineSmokeList4, machineSmokeList5, naturalSmokeList, smokeFormulaNames,
                smokeFormulaValues1, smokeFormulaValues2, smokeFormulaValues3, smokeFormulaTypes, smokeLinkageList1, smokeLinkageList2, smokeLinkageList3, smokeLinkageList4, smokeLinkageList5, smokeLinkageList6,
                smokeLinkageList7, ref smokeAreaTable, ref smokeRelationTable, ref AirSupplyNameList, ref SmokeDictionary, ref SmokeNameList);
            if (IsOpenSuccess)
            {
                AfterOpenSuccess(outFilePath);
                newSysten_ToolBar.IsEnabled = true;
                MenuNewSystem.IsEnabled = true;
            }
        }

        /// <summary>
        /// Records the opened path in the recent list and in Filepath, marks the document saved and
        /// unlocked, and titles the window with the path between two fixed strings. It returns true
        /// in every case.
        /// </summary>
        private bool AfterOpenSuccess(string filePath)
        {
            // 资料打开成功后将文件路径添加到记忆中可供用户再次选择
            RecentFileList.InsertFile(filePath);
            Filepath = filePath;
            IsSaveDocument = true;
            IsUnlockDocument = true;
            this.Title = Base64Strings.MainWindowStrings.GetStrings(125472) + filePath.ToString() + Base64Strings.MainWindowStrings.GetStrings(125506);
            return true;
        }

        /// <summary>
        /// Does the same as AfterOpenSuccess except that IsSaveDocument is left unchanged.
        /// </summary>
        private bool AfterSaveSuccess(string filePath)
        {
            // 资料保存成功后将文件路径添加到记忆中可供用户再次选择
            RecentFileList.InsertFile(filePath);
            Filepath = filePath;
            IsUnlockDocument = true;
            this.Title = Base64Strings.MainWindowStrings.GetStrings(125472) + filePath.ToString() + Base64Strings.MainWindowStrings.GetStrings(125506);
            return true;
        }

        /// <summary>
        /// Forwards the path carried by the menu event.
        /// </summary>
        private void RecentFileList_MenuClick(object sender, Common.RecentFileList.MenuClickEventArgs e)
        {
            OpenRecentFile(e.Filepath);
        }

        /// <summary>
        /// 最近文件打开各项
        /// </summary>
        /// <param name="filepath"></param>
        private void OpenRecentFile(string filepath)
        {
            // Opens a path from the recent list without a MAC check. Only open tabs trigger the
            // save prompt; Yes uses SaveAs, and Cancel keeps the current project.
            if (tabControl.Items.Count > 0)
            {
                MessageBoxResult prompt = MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124786),
                    Base64Strings.MainWindowStrings.GetStrings(99100), MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (prompt == MessageBoxResult.Yes)
                {
                    ForSaveDataSet forAddSmokeAreaDataSet = RALTERIX.DocumentOperate.AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                        tabControl, smokeFlowRateList, doorCheckList);
                    DataTable dt_1 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                    FillBaseDataTable(ref dt_1, smokeAreaTable);
                    DataTable dt_2 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                    FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);
                    bool IsSaveSuccess = AboutSaveClass.SaveAs(ref openFileName, ref strProjectName, forAddSmokeAreaDataSet);
                    if (IsSaveSuccess)
                    {
                        AfterSaveSuccess(openFileName);
                    }
                }
                else if (prompt == MessageBoxResult.Cancel)
                {
                    return;
                }
            }
            //清空存储送风系统和烟控防排烟系统树节点名称的集合
            AirSupplyNameList = new List<string>();
            SmokeNameList = new List<string>();
            SmokeDictionary = new Dictionary<string, int>();
            TabControlOperate.RemoveAllTabItems(tabControl);
            // 重新初始化界面
            strProjectName = Base64Strings.MainWindowStrings.GetStrings(122202);
            TalrobexRSmokeTreeViewHelper.ResetTv(system_Tree, strProjectName);
            // The known path is passed by ref, so AfterOpenSuccess records whatever value
            // OpenByFileName leaves in it.
            string outFilePath = filepath;
            bool IsOpenSuccess = RALTERIX.DocumentOperate.AboutOpenClass.OpenByFileName(ref outFilePath, ref projectFilePath, ref openFileName, ref thisForSaveVersion,
                ref strProjectName, ref smokeFlowRateList, ref doorCheckList, system_Tree, tabControl, freshAirList1, freshAirList2, freshAirList3, freshAirList4, freshAirList5, naturalVentList1,
                naturalVentList2, naturalVentList3, naturalVentList4, naturalVentList5, supplyFormulaNames, supplyFormulaValues1, supplyFormulaValues2, supplyFormulaValues3, supplyFormulaTypes, smokeBaseList1, smokeBaseList2, smokeBaseList3,
                smokeBaseList4, smokeBaseList5, smokeBaseList6, smokeBaseList7, smokeBaseList8, machineSmokeList1, machineSmokeList2, machineSmokeList3, machineSmokeList4, machineSmokeList5, naturalSmokeList, smokeFormulaNames,
                smokeFormulaValues1, smokeFormulaValues2, smokeFormulaValues3, smokeFormulaTypes, smokeLinkageList1, smokeLinkageList2, smokeLinkageList3, smokeLinkageList4, smokeLinkageList5, smokeLinkageList6, smokeLinkageList7, ref smokeAreaTable,
                ref smokeRelationTable, ref AirSupplyNameList, ref SmokeDictionary, ref SmokeNameList);
            if (IsOpenSuccess)
            {
                AfterOpenSuccess(outFilePath);
                newSysten_ToolBar.IsEnabled = true;
                MenuNewSystem.IsEnabled = true;
            }
            else
            {
                // A path that fails to open is removed from the recent list, and the window stays
                // reset to an empty project.
                RecentFileList.RemoveFile(filepath);
                return;
            }
        }

        /// <summary>
        /// 关闭工具栏按钮
        /// </summary>
        private void DisableToolBarButton()
        {
            // Disables creation, opening, renaming, copying, deletion, system calculation, door
            // checks, reports, the tree and the three top menus. Each caller also stops timer1
            // alongside this.
            newProject_ToolBar.IsEnabled = false;
            newSysten_ToolBar.IsEnabled = false;
            Open.IsEnabled = false;
            RenameProject_ToolBar.IsEnabled = false;
            CopySystem_ToolBar.IsEnabled = false;
            RenameSystem_ToolBar.IsEnabled = false;
            DeleteSystem_ToolsBar_Btn.IsEnabled = false;
            System_Btn.IsEnabled = false;
            CheckDoor_Btn.IsEnabled = false;
            Report_Btn.IsEnabled = false;
            system_Tree.IsEnabled = false;
            FileMenu.IsEnabled = false;
            ProjectMenu.IsEnabled = false;
            ToolMenu.IsEnabled = false;
        }

        /// <summary>
        /// 退出程序
        /// </summary>
        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            // Exit offers to save only when tabs exist. For any answer but Cancel, and also when
            // there are no tabs, the logout update below runs, and its affected-row count decides
            // whether Closing repeats the prompt.
            if (tabControl.Items.Count > 0)
            {
                MessageBoxResult prompt = MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124786),
                    Base64Strings.MainWindowStrings.GetStrings(99100), MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (prompt == MessageBoxResult.Yes)
                {
                    ForSaveDataSet forAddSmokeAreaDataSet = RALTERIX.DocumentOperate.AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                        tabControl, smokeFlowRateList, doorCheckList);
                    DataTable dt_1 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                    FillBaseDataTable(ref dt_1, smokeAreaTable);
                    DataTable dt_2 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                    FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);
                    bool IsSaveSuccess = AboutSaveClass.SaveAs(ref openFileName, ref strProjectName, forAddSmokeAreaDataSet);
                    if (IsSaveSuccess)
                    {
                        AfterSaveSuccess(openFileName);
                    }
                }
                else if (prompt == MessageBoxResult.Cancel)
                {
                    return;
                }
                logoutResult = 1;
            }
            // The update is formatted with 0 and the escaped user name. For example, one matching
            // row makes ExecuteNonQuery return 1, logoutResult becomes 1, and MainWindow_Closing
            // returns at once; zero matching rows leave it 0, so Closing prompts and updates
            // again.
            string strupdate = string.Format(Base64Strings.MainWindowStrings.GetStrings(125198), 0, EscapeSql(strUserName));
            logoutResult = MYSQLHelper.ExecuteNonQuery(strupdate, CommandType.Text, new MySqlParameter[0]);
            // Close raises Closing, which reads logoutResult.
            Close();
        }
        /// <summary>
        /// 如未保存工程，程序退出前提醒用户保存
        /// </summary>
        private void MainWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 为了防止重复执行退出事件
            if (logoutResult == 1)
            {
                // Returns early after an Exit_Click logout that updated one row, which avoids a
                // second prompt and a second update.
                return;
            }
            if (tabControl.Items.Count > 0)
            {
                // The data set is built before the prompt, so it is ready whatever the answer; Yes
                // saves it through SaveAs.
                ForSaveDataSet forAddSmokeAreaDataSet = RALTERIX.DocumentOperate.AboutSaveClass.FillBaseParameterTable(thisForSaveVersion, strProjectName, system_Tree,
                        tabControl, smokeFlowRateList, doorCheckList);
                DataTable dt_1 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4104)];
                FillBaseDataTable(ref dt_1, smokeAreaTable);
                DataTable dt_2 = forAddSmokeAreaDataSet.Tables[Base64Strings.MainWindowStrings.GetStrings(4148)];
                FillAddSmokeRelationTable(ref dt_2, smokeRelationTable);
                // 关闭MainWindow窗口检查工程是否修改并提示
                MessageBoxResult prompt = MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(124786),
                    Base64Strings.MainWindowStrings.GetStrings(99100), MessageBoxButton.YesNoCancel, MessageBoxImage.Warning);
                if (prompt == MessageBoxResult.Yes)
                {
                    bool IsSaveSuccess = AboutSaveClass.SaveAs(ref openFileName, ref strProjectName, forAddSmokeAreaDataSet);
                    if (IsSaveSuccess)
                    {
                        AfterSaveSuccess(openFileName);
                    }
                }
                else if (prompt == MessageBoxResult.Cancel)
                {
                    // Cancel keeps the window open and skips the logout update.
                    e.Cancel = true;
                    return;
                }
            }
            // Closing by any other route, such as the window's close button, runs the same logout
            // update as Exit_Click.
            string strupdate = string.Format(Base64Strings.MainWindowStrings.GetStrings(125198), 0, EscapeSql(strUserName));
            logoutResult = MYSQLHelper.ExecuteNonQuery(strupdate, CommandType.Text, new MySqlParameter[0]);
        }
        #endregion

        #region 参数设置

        private void CheckDoor_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the current door list. It reports back a replacement list and a
            // flag that can lock the window.
            DoorsDeltaPressWindow ddpw = new DoorsDeltaPressWindow(strUserName, strProjectName, doorCheckList);
            // 定义的加压送风防火门系统参数接口
            ddpw.DoorsDeltaPressWindowPassValues += Ddpw_DoorsDeltaPressWindowPassValues;
            ddpw.DoorsDeltaPressWindowPassBool += Ddpw_DoorsDeltaPressWindowPassBool;
            ddpw.ShowDialog();
        }
        /// <summary>
        /// 是否关闭计时器功能
        /// </summary>
        /// <param name="obj"></param>
        private void Ddpw_DoorsDeltaPressWindowPassBool(bool obj)
        {
            // False locks the window and stops the MAC timer; true leaves everything as it is.
            if (!obj)
            {
                DisableToolBarButton();
                timer1.Stop();
            }
        }

        /// <summary>
        /// 加压送风防火门系统窗口参数接口
        /// </summary>
        /// <param name="doorParameterList"></param>
        private void Ddpw_DoorsDeltaPressWindowPassValues(List<RALTERIX.DeskTopClass.DoorForCheck> doorParameterList)
        {
            // doorCheckList ends up referring to the list the dialog passed, so later changes to
            // that list object show here too; the empty list created first is discarded.
            doorCheckList = new List<RALTERIX.DeskTopClass.DoorForCheck>();
            doorCheckList = doorParameterList;
        }

        #endregion

        /// <summary>
        /// 单个排烟口最大排烟量
        /// </summary>
        private void CheckOneOutletSmokeFlow_Click(object sender, RoutedEventArgs e)
        {
            // Opens the outlet-flow dialog with the current flow list and the smoke reference
            // lists; its callback replaces smokeFlowRateList.
            MaxFlowRateOneOutletWindow mfrow = new MaxFlowRateOneOutletWindow(strProjectName, smokeFlowRateList, smokeBaseList1, smokeBaseList2, smokeBaseList3, smokeBaseList4, smokeBaseList5,
             smokeBaseList6, smokeBaseList7, smokeBaseList8, machineSmokeList1, machineSmokeList2, machineSmokeList3, machineSmokeList4, machineSmokeList5, naturalSmokeList);
            mfrow.MaxFlowRateOneOutletWindowPassValues += Mfrow_MaxFlowRateOneOutletWindowPassValues;
            mfrow.ShowDialog();
        }

        /// <summary>
        /// 检查前室楼梯间左、右送风量PASS接口
        /// </summary>
        /// <param name="flow"></param>
        private void Mfrow_MaxFlowRateOneOutletWindowPassValues(List<RALTERIX.DeskTopClass.SmokeFlowRate> flow)
        {
            // As with the door list, the field takes the dialog's list object itself.
            smokeFlowRateList = new List<RALTERIX.DeskTopClass.SmokeFlowRate>();
            smokeFlowRateList = flow;
        }

        private void Online_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts the target given by the string table; a failure only shows its message.
                Process.Start(Base64Strings.MainWindowStrings.GetStrings(125324));
            }
            catch (Exception exHtml)
            {
                MessageBox.Show(exHtml.Message);
            }
        }

        /// <summary>
        /// 使用说明
        /// </summary>
        private void Helper_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Starts the help target with a verb from the string table; CreateNoWindow is set,
                // and failures only show their message.
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = Base64Strings.MainWindowStrings.GetStrings(125382);
                proc.StartInfo.Verb = Base64Strings.MainWindowStrings.GetStrings(125402);
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
            }
            catch (Exception procEx)
            {
                MessageBox.Show(procEx.Message);
            }
        }

        /// <summary>
        /// 关于菜单
        /// </summary>
        private void About_Click(object sender, RoutedEventArgs e)
        {
            AboutWindow aw = new AboutWindow();
            aw.ShowDialog();
        }

        /// <summary>
        /// 重命名项目菜单功能
        /// </summary>
        private void RenameProject_Click(object sender, RoutedEventArgs e)
        {
            // Offered only while the tree has items; the dialog receives the tree and the current
            // name and reports the new name.
            if (system_Tree.Items.Count > 0)
            {
                RALTERIX.Views.ProjectRenameWindow prw = new RALTERIX.Views.ProjectRenameWindow(system_Tree, strProjectName);
                prw.ProjectRenameWindowPassValues += Prw_ProjectRenameWindowPassValues;
                prw.ShowDialog();
            }
        }

        private void Prw_ProjectRenameWindowPassValues(string projectName)
        {
            // Besides storing the name, this clears openFileName so the renamed project is no
            // longer tied to the file it was opened from, and it enables the new-system commands.
            strProjectName = projectName;
            openFileName = null;
            newSysten_ToolBar.IsEnabled = true;
            MenuNewSystem.IsEnabled = true;
        }

        /// <summary>
        /// 复制系统
        /// </summary>
        private void CopySystem_Click(object sender, RoutedEventArgs e)
        {
            // Copies the selected system after the MAC check. The shared area and relation tables
            // go to the dialog by ref, so it may replace them.
            bool CheckMAC = check_BeforeSave();
            if (!CheckMAC)
            {
                return;
            }
            try
            {
                TabItem theSelectedTabItem = TabControlOperate.GetSelectedTabItem(tabControl);
                if (theSelectedTabItem.Header == null)
                {
                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(125414));
                    return;
                }
                string currTabItemName = theSelectedTabItem.Header.ToString();
                if (tabControl.Items.Count > 0)
                {
                    // Cleared first, so an empty value after the dialog means no copy was made and
                    // nothing is registered.
                    CopyNewSystemName = "";
                    CopySystemWindow csw = new CopySystemWindow(system_Tree, tabControl, currTabItemName, thisForSaveVersion,
                    freshAirList1, freshAirList2, freshAirList3, freshAirList4, freshAirList5, naturalVentList1, naturalVentList2, naturalVentList3, naturalVentList4, naturalVentList5,
                    supplyFormulaNames, supplyFormulaValues1, supplyFormulaValues2, supplyFormulaValues3, supplyFormulaTypes, smokeBaseList1, smokeBaseList2, smokeBaseList3, smokeBaseList4, smokeBaseList5,
                    smokeBaseList6, smokeBaseList7, smokeBaseList8, machineSmokeList1, machineSmokeList2, machineSmokeList3, machineSmokeList4, machineSmokeList5, naturalSmokeList, smokeFormulaNames,
                    smokeFormulaValues1, smokeFormulaValues2, smokeFormulaValues3, smokeFormulaTypes, smokeLinkageList1, smokeLinkageList2, smokeLinkageList3, smokeLinkageList4, smokeLinkageList5, smokeLinkageList6,
                    smokeLinkageList7, ref smokeAreaTable, ref smokeRelationTable);
                    csw.CopySystemWindowPassValues += Csw_CopySystemWindowPassValues;
                    csw.ShowDialog();
                    // The copy joins the same group as its source. An air-supply source gives a
                    // new air-supply entry; a smoke source gives an entry in SmokeNameList and the
                    // source's dictionary value under the new key. A source found in neither is
                    // not registered.
                    if (CopyNewSystemName != "")
                    {
                        if (AirSupplyNameList.Contains(currTabItemName))
                        {
                            AirSupplyNameList.Add(CopyNewSystemName);
                        }
                        else if (SmokeDictionary.ContainsKey(currTabItemName))
                        {
                            SmokeDictionary.Add(CopyNewSystemName, SmokeDictionary[currTabItemName]);
                            SmokeNameList.Add(CopyNewSystemName);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(125414));
                }
            }
            catch (Exception copyEx)
            {
                MessageBox.Show(copyEx.Message);
            }
        }

        private void Csw_CopySystemWindowPassValues(string name)
        {
            CopyNewSystemName = name;
        }

        /// <summary>
        /// 两个出口楼梯间安全出口“最小间距估算”菜单事件
        /// </summary>
        private void CalculateTwoOutletDistance_Click(object sender, RoutedEventArgs e)
        {
            CalculateTwoOutletMinDistanceWindow ctow = new CalculateTwoOutletMinDistanceWindow();
            ctow.ShowDialog();
        }

        /// <summary>
        /// 计算系统参数
        /// </summary>
        private void SmokeSystem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The machine-smoke dictionaries are rebuilt from the tabs. If the first one has
                // no entries there is nothing to calculate, and only a message is shown.
                supplyFlowDictionary = new Dictionary<string, double>();
                supplyFlowDictionary = TabControlOperate.GetMachineSmokeFlowDictionary(tabControl);
                smokeFlowDictionary = new Dictionary<string, double>();
                smokeFlowDictionary = TabControlOperate.GetMachineSmokeHeightDictionary(tabControl);
                if (supplyFlowDictionary.Count > 0)
                {
                    RALTERIX.DesktopOperate.SmokeSystemOperate.SmokeSystemChanged(ref smokeAreaTable, ref smokeRelationTable, supplyFlowDictionary, smokeFlowDictionary);
                    RALTERIX.DesktopOperate.SmokeSystemOperate.SmokeSystemCalculate(ref smokeAreaTable, ref smokeRelationTable, supplyFlowDictionary, smokeFlowDictionary);
                    // The dialog gets the recalculated tables and can pass back replacements and a
                    // lock flag.
                    SmokeSystemWindow ssw = new SmokeSystemWindow(strUserName, supplyFlowDictionary, smokeFlowDictionary, smokeAreaTable, smokeRelationTable);
                    ssw.SmokeSystemWindowPassValues += Ssw_SmokeSystemWindowPassValues;
                    ssw.SmokeSystemWindowPassBool += Ssw_SmokeSystemWindowPassBool;
                    ssw.ShowDialog();
                }
                else
                {
                    MessageBox.Show(Base64Strings.MainWindowStrings.GetStrings(125444));
                }
            }
            catch (Exception ssEx)
            {
                MessageBox.Show(ssEx.Message);
            }
        }

        /// <summary>
        /// 是否关闭计时器功能
        /// </summary>
        private void Ssw_SmokeSystemWindowPassBool(bool obstr)
        {
            // Same lock behaviour as the door dialog's flag: false disables the controls and stops
            // timer1.
            if (!obstr)
            {
                DisableToolBarButton();
                timer1.Stop();
            }
        }

        // 接收烟控系统中数据表 回写主窗口变量
        private void Ssw_SmokeSystemWindowPassValues(DataTable areaTable, DataTable relationTable)
        {
            // Replaces the shared tables with the dialog's tables, which later saves, reports and
            // edits then use.
            smokeAreaTable = areaTable;
            smokeRelationTable = relationTable;
        }

        /// <summary>
        /// 将烟控系统基本数据写入保存表
        /// </summary>
        private void FillBaseDataTable(ref DataTable target, DataTable source)
        {
            // Copies five columns of each source row into new rows of target. A DataRow cannot
            // belong to two tables, so each row is created with NewRow on target. A null source
            // adds nothing, and target must have the same five columns. The rows reach the
            // caller's data set because the table object itself is modified.
            if (source == null)
            {
                return;
            }
            string col1 = Base64Strings.MainWindowStrings.GetStrings(32580);
            string col2 = Base64Strings.MainWindowStrings.GetStrings(32614);
            string col3 = Base64Strings.MainWindowStrings.GetStrings(32648);
            string col4 = Base64Strings.MainWindowStrings.GetStrings(32690);
            string col5 = Base64Strings.MainWindowStrings.GetStrings(32720);
            foreach (DataRow dr in source.Rows)
            {
                DataRow row = target.NewRow();
                row[col1] = dr[col1];
                row[col2] = dr[col2];
                row[col3] = dr[col3];
                row[col4] = dr[col4];
                row[col5] = dr[col5];
                target.Rows.Add(row);
            }
        }

        /// <summary>
        /// 将烟控系统关系数据写入保存表
        /// </summary>
        private void FillAddSmokeRelationTable(ref DataTable target, DataTable source)
        {
            // Performs the same copy for the two relation columns, with the same null and schema
            // rules.
            if (source == null)
            {
                return;
            }
            string col1 = Base64Strings.MainWindowStrings.GetStrings(32854);
            string col2 = Base64Strings.MainWindowStrings.GetStrings(32890);
            foreach (DataRow dr in source.Rows)
            {
                DataRow row = target.NewRow();
                row[col1] = dr[col1];
                row[col2] = dr[col2];
                target.Rows.Add(row);
            }
        }

        #region 树节点排序
        /// <summary>
        /// 按列表重新生成送风系统节点
        /// </summary>
        private void RebuildAirSupplyNodes(string airSupplyRoot)
        {
            // Removes every child under the air-supply root and re-adds them in AirSupplyNameList
            // order, so the tree shows exactly the list order.
            TalrobexRSmokeTreeViewHelper.TvRemoveAllNodes(system_Tree, airSupplyRoot);
            foreach (string name in AirSupplyNameList)
            {
                TalrobexRSmokeTreeViewHelper.AddTvCategoryCheckExist(system_Tree, airSupplyRoot, name);
            }
        }

        /// <summary>
        /// 按列表重新生成烟控系统节点
        /// </summary>
        private void RebuildSmokeNodes(string smokeRoot)
        {
            // Rebuilds the smoke branch in SmokeNameList order. A name missing from
            // SmokeDictionary gets 0, because TryGetValue sets its out value to the default when
            // the key is absent. A null name skips the lookup, since TryGetValue throws on a null
            // key.
            TalrobexRSmokeTreeViewHelper.TvRemoveAllNodes(system_Tree, smokeRoot);
            foreach (string name in SmokeNameList)
            {
                int smokeStyle = 0;
                if (name != null)
                {
                    SmokeDictionary.TryGetValue(name, out smokeStyle);
                }
                TalrobexRSmokeTreeViewHelper.AddTvOwnerTypeCheckExist(system_Tree, smokeRoot, name, smokeStyle);
            }
        }

        /// <summary>
        /// 升序排列
        /// </summary>
        private void AscendSort_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The lists are first rebuilt from the tabs, so the sort covers every existing
                // system. List.Sort uses the default culture-aware string comparison; for example,
                // B2, A1, A10 become A1, A10, B2.
                AirSupplyNameList = TabControlOperate.GetAllAirSupplyNames(tabControl);
                if (AirSupplyNameList.Count > 0)
                {
                    AirSupplyNameList.Sort();
                    RebuildAirSupplyNodes(Base64Strings.MainWindowStrings.GetStrings(110868));
                }
                SmokeNameList = TabControlOperate.GetAllSmokeNames(tabControl);
                if (SmokeNameList.Count > 0)
                {
                    SmokeNameList.Sort();
                    RebuildSmokeNodes(Base64Strings.MainWindowStrings.GetStrings(98368));
                }
            }
            catch (Exception sortEx)
            {
                MessageBox.Show(sortEx.Message);
            }
        }

        /// <summary>
        /// 倒序排列
        /// </summary>
        private void DescendSort_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Sorts ascending and then reverses, giving descending order; for example, B2, A1,
                // A10 become B2, A10, A1.
                AirSupplyNameList = TabControlOperate.GetAllAirSupplyNames(tabControl);
                if (AirSupplyNameList.Count > 0)
                {
                    AirSupplyNameList.Sort();
                    AirSupplyNameList.Reverse();
                    RebuildAirSupplyNodes(Base64Strings.MainWindowStrings.GetStrings(110868));
                }
                SmokeNameList = TabControlOperate.GetAllSmokeNames(tabControl);
                if (SmokeNameList.Count > 0)
                {
                    SmokeNameList.Sort();
                    SmokeNameList.Reverse();
                    RebuildSmokeNodes(Base64Strings.MainWindowStrings.GetStrings(98368));
                }
            }
            catch (Exception sortEx)
            {
                MessageBox.Show(sortEx.Message);
            }
        }

        /// <summary>
        /// 上移选中的系统节点
        /// </summary>
        private void MoveUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selected node is looked up under the air-supply root first and then under
                // the smoke root; nothing happens if neither holds the selection.
                string airSupplyRoot = Base64Strings.MainWindowStrings.GetStrings(110868);
                string airName = TalrobexRSmokeTreeViewHelper.GetSelectedChildText(system_Tree, airSupplyRoot);
                if (airName == null)
                {
                    string smokeRoot = Base64Strings.MainWindowStrings.GetStrings(98368);
                    string smokeName = TalrobexRSmokeTreeViewHelper.GetSelectedChildText(system_Tree, smokeRoot);
                    if (smokeName == null)
                    {
                        return;
                    }
                    // An index of 0 (already first) or -1 (not in the list) does nothing. For
                    // example, with the list A, B, C and C selected, the index is 2; C and B swap,
                    // giving A, C, B.
                    int index = SmokeNameList.IndexOf(smokeName);
                    if (index <= 0)
                    {
                        return;
                    }
                    SmokeNameList[index] = SmokeNameList[index - 1];
                    SmokeNameList[index - 1] = smokeName;
                    RebuildSmokeNodes(smokeRoot);
                    // Rebuilding recreates the nodes, so the moved item is selected again by its
                    // text.
                    TalrobexRSmokeTreeViewHelper.SelectTvItem(system_Tree, smokeName);
                }
                else
                {
                    int index = AirSupplyNameList.IndexOf(airName);
                    if (index <= 0)
                    {
                        return;
                    }
                    AirSupplyNameList[index] = AirSupplyNameList[index - 1];
                    AirSupplyNameList[index - 1] = airName;
                    RebuildAirSupplyNodes(airSupplyRoot);
                    TalrobexRSmokeTreeViewHelper.SelectTvItem(system_Tree, airName);
                }
            }
            catch (Exception moveEx)
            {
                MessageBox.Show(moveEx.Message);
            }
        }

        /// <summary>
        /// 下移选中的系统节点
        /// </summary>
        private void MoveDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Mirrors MoveUp_Click but swaps with the next entry. For example, A, B, C with A
                // selected becomes B, A, C.
                string airSupplyRoot = Base64Strings.MainWindowStrings.GetStrings(110868);
                string airName = TalrobexRSmokeTreeViewHelper.GetSelectedChildText(system_Tree, airSupplyRoot);
                if (airName == null)
                {
                    string smokeRoot = Base64Strings.MainWindowStrings.GetStrings(98368);
                    string smokeName = TalrobexRSmokeTreeViewHelper.GetSelectedChildText(system_Tree, smokeRoot);
                    if (smokeName == null)
                    {
                        return;
                    }
                    int index = SmokeNameList.IndexOf(smokeName);
                    // An index of -1 (not in the list) or the last one does nothing.
                    if (index < 0 || index == SmokeNameList.Count - 1)
                    {
                        return;
                    }
                    SmokeNameList[index] = SmokeNameList[index + 1];
                    SmokeNameList[index + 1] = smokeName;
                    RebuildSmokeNodes(smokeRoot);
                    TalrobexRSmokeTreeViewHelper.SelectTvItem(system_Tree, smokeName);
                }
                else
                {
                    int index = AirSupplyNameList.IndexOf(airName);
                    if (index < 0 || index == AirSupplyNameList.Count - 1)
                    {
                        return;
                    }
                    AirSupplyNameList[index] = AirSupplyNameList[index + 1];
                    AirSupplyNameList[index + 1] = airName;
                    RebuildAirSupplyNodes(airSupplyRoot);
                    TalrobexRSmokeTreeViewHelper.SelectTvItem(system_Tree, airName);
                }
            }
            catch (Exception moveEx)
            {
                MessageBox.Show(moveEx.Message);
            }
        }
        #endregion
    }
}
