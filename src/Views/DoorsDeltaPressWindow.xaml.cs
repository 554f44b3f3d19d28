/*
 * Shows a project's doors to be checked as a tree plus one tab per door, and lets the user add,
 * copy, rename and delete them. Tree items and tabs are linked only by their header text, so
 * selecting a tree item selects the tab with the same header. A timer that fires every ten
 * minutes, and a check run before New and Copy, compare this machine's MAC address with the one
 * stored for the user in MySQL. Any mismatch or error disables the toolbar buttons. On closing,
 * the window reports the door list and the isCanUse flag to its owner through two events.
 */
namespace RALTERIX.Views
{
    using RALTERIX.DeskTopClass;
    using RALTERIX.DesktopOperate;
    using RALTERIX.Views_DoorsDeltaPress;
    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Threading;

    /// <summary>
    /// DoorsDeltaPressWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DoorsDeltaPressWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Becomes false after a failed login check; its value is sent to the owner through
        /// DoorsDeltaPressWindowPassBool when the window closes.
        /// </summary>
        public bool isCanUse = true;
        private DispatcherTimer mytimer;
        public string strUserName = "";
        List<DoorForCheck> doorForCheckList;
        /// <summary>
        /// strProjectName is stored before InitializeComponent and used as the tree root. The
        /// incoming list is kept by reference, so the first allocation is replaced at once.
        /// </summary>
        public DoorsDeltaPressWindow(string _strUserName, string strProjectName, List<DoorForCheck> doorForCheckList)
        {            
            isCanUse = true;
            this.strProjectName = strProjectName;

            this.doorForCheckList = new List<DoorForCheck>();
            this.doorForCheckList = doorForCheckList;
            InitializeComponent();
            
            strUserName = _strUserName;
            mytimer = new DispatcherTimer();
            // The arguments are days, hours, minutes, seconds and milliseconds, so the login check
            // runs every 10 minutes.
            mytimer.Interval = new TimeSpan(0, 0, 10, 0, 0);
            mytimer.Start();
            mytimer.Tick += new EventHandler(MytimerTick);

            // Builds the project root before the loop adds one child node per door.
            GeneralMethod.Structure_TreeView.BuildTreeViewFromProject(window_Tree,strProjectName);
            //有数据，此处建树
            if (this.doorForCheckList.Count > 0)
            {
                foreach (DoorForCheck doorForCheck in this.doorForCheckList)
                {
                    // Each door gets a tree node named after strName and a tab showing a copy of
                    // it, so both stay in the same order as the list.
                    GeneralMethod.Structure_TreeView.BuildTreeViewNodeForDoorCheck(window_Tree, strProjectName, doorForCheck.strName);

                    TabControlOperate.OpenDoorForCheckTabItem(tabControl_window, doorForCheck);
                }
            }
        }

        /// <summary>
        /// 当鼠标在树状条目上点击时
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void DoorsDeltaPressWindowSelect(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Any selection that is not a TreeViewItemWithIcon, such as a cleared selection, is
            // ignored.
            RALTERIX.DeskTopClass.TreeViewItemWithIcon item = this.window_Tree.SelectedItem as RALTERIX.DeskTopClass.TreeViewItemWithIcon;
            if (item == null)
            {
                return;
            }
            string headerText = item.HeaderText.ToString();
            TabItem item2;
            // Finds the first TabItem whose header text equals the tree item's HeaderText. Any
            // other item type is skipped, and if no header matches, the selection stays as it is.
            foreach (object obj2 in this.tabControl_window.Items)
            {
                if (obj2.GetType() == typeof(TabItem))
                {
                    item2 = obj2 as TabItem;
                    if (item2.Header.ToString() == headerText)
                    {
                        item2.IsSelected = true;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void NewButton(object sender, RoutedEventArgs e)
        {
            // The login check runs first. Its result is stored in isCanUse, so a failure here is
            // also reported to the owner on close.
            isCanUse = this.WindowShow();
            if (!isCanUse)
            {
                return;
            }
            // Allows at most 100 tabs. With 100 or more, no dialog opens.
            if (this.tabControl_window.Items.Count >= 100)
            {
                MessageBox.Show("当前工程内拥有的门/窗最大数量已达到上限(100个)");
                return;
            }
            NewDoorWindow newDoorWindow = new NewDoorWindow();
            // Both handlers are attached before ShowDialog, because NewDoorWindow talks back only
            // through these events while it is modal.
            newDoorWindow.NewDoorWindowPassValues += new NewDoorWindowPassValuesEventHandle(productName);
            newDoorWindow.BuildTreeViewNodeForDoorCheck += new BuildTreeViewNodeForDoorCheckEventHandler(treeUpdate);
            newDoorWindow.ShowDialog();
        }

        private void treeUpdate()
        {
            // Reads strNewProductName, so it relies on productName having stored the new name
            // first. A tab is added only when this call returns false.
            bool isOk = GeneralMethod.Structure_TreeView.BuildTreeViewNodeForDoorCheck(this.window_Tree, this.strProjectName, this.strNewProductName);
            if (!isOk)
            {
                TabControlOperate.AddDoorForCheckTabItem(this.tabControl_window, this.strNewProductName);
            }
        }

        private void productName(string strProductName)
        {
            // Holds the name that treeUpdate uses next.
            this.strNewProductName = strProductName;
        }

        /// <summary>
        /// 复制
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void CopyButton(object sender, RoutedEventArgs e)
        {
            isCanUse = this.WindowShow();
            if (!isCanUse)
            {
                return;
            }
            try
            {
                // The header text of the selected tab is the key that CopyDoorWindow uses to find
                // the matching tree node and tab. Any exception, including a missing selection, is
                // shown in a message box.
                TabItem item = TabControlOperate.GetSelectedTabItem(this.tabControl_window);
                if (item.Header == null)
                {
                    MessageBox.Show("未选中要复制的对象，选中后再试");
                    return;
                }
                string name = item.Header.ToString();
                // Unlike NewButton, this test is equality, so only exactly 100 tabs blocks the
                // copy.
                if (this.tabControl_window.Items.Count == 100)
                {
                    MessageBox.Show("当前工程内拥有的门/窗最大数量已达到上限(100个)，无法新建");
                    return;
                }
                if (this.tabControl_window.Items.Count <= 0)
                {
                    return;
                }
                CopyDoorWindow window = new CopyDoorWindow(this.window_Tree, this.tabControl_window,  this.strProjectName, name);
                window.ShowDialog();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void RenameButton(object sender, RoutedEventArgs e)
        {
            try
            {
                // Renaming skips the login check. Any exception is shown as a message.
                TabItem item = TabControlOperate.GetSelectedTabItem(this.tabControl_window);
                if (item.Header == null)
                {
                    MessageBox.Show("未选中要重命名的对象，选中后再试");
                    return;
                }
                string name = item.Header.ToString();
                if (this.tabControl_window.Items.Count > 0)
                {
                    RenameDoorWindow window = new RenameDoorWindow(this.window_Tree, this.tabControl_window, name);
                    window.ShowDialog();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void DeleteButton(object sender, RoutedEventArgs e)
        {
            // With no tabs, the "nothing selected" message is shown and nothing is removed.
            if (this.tabControl_window.Items.Count <= 0)
            {
                MessageBox.Show("未选中要删除的对象，选中后再试");
                return;
            }
            // Only Yes deletes. No, Cancel and closing the box all leave the tabs and tree
            // unchanged.
            MessageBoxResult yesNo = MessageBox.Show("确定删除选中项?", "门体推力仿真验证拆分系统", MessageBoxButton.YesNoCancel, MessageBoxImage.Asterisk);
            if (yesNo == MessageBoxResult.Yes)
            {
                TabItem selectedTabItem = TabControlOperate.GetSelectedTabItem(this.tabControl_window);
                string itemheader = selectedTabItem.Header.ToString();
                // The header is read before the tab is removed, because the tree node is found by
                // that text.
                this.tabControl_window.Items.Remove(selectedTabItem);
                GeneralMethod.Structure_TreeView.RemoveTreeViewItem(this.window_Tree, itemheader);
            }
        }

        /// <summary>
        /// 退出带有结果
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void CloseWindowWithResult(object sender, RoutedEventArgs e)
        {
            // Builds a new list from the current tabs, so doors that were added, copied or deleted
            // here are reflected in order. Only tabs whose content is a ScrollViewer contribute,
            // and each one contributes its inner content.
            doorForCheckList = new List<DoorForCheck>();
            foreach (TabItem item in this.tabControl_window.Items)
            {
                object obj2 = item.Content;
                if (obj2.GetType() == typeof(ScrollViewer))
                {
                    ScrollViewer viewer = obj2 as ScrollViewer;
                    DoorForCheck doorForCheck = viewer.Content as DoorForCheck;                    
                    doorForCheckList.Add(doorForCheck);
                }
            }            
            // Both events are raised directly, so the owner must subscribe to them before this
            // button is used.
            DoorsDeltaPressWindowPassValues(doorForCheckList);            
            Returnbool(isCanUse);
            // Close also fires Window_Closing, so on this path DoorsDeltaPressWindowPassBool is
            // raised twice: once here and once there.
            this.Close();
        }

        private void Returnbool(bool b)
        {
            // Raises the event without a null check.
            DoorsDeltaPressWindowPassBool(b);
        }

        /// <summary>
        /// 退出不保存
        /// </summary>
        /// <param name="sender"></param> 
        /// <param name="e"></param>
        private void CloseWindowNoResult(object sender, RoutedEventArgs e)
        {
            // Closing without saving still reports isCanUse through Window_Closing, but does not
            // raise DoorsDeltaPressWindowPassValues.
            this.Close();
        }


        private void MytimerTick(object sender, EventArgs e)
        {
            // The three checks do not return early. After one fails, the later ones still run, and
            // each failure disables the buttons and stops the timer.
            string result1 = LoginWindow.GetMacAddress();
            string result2 = "";
            if (result1 == MyGlobalClass.ErrorMacAddress)
            {
                this.DisableButton();
                isCanUse = false;
                mytimer.Stop();
                System.Windows.MessageBox.Show("当前页面已停用");
            }
            try
            {
                // The parameterized query reads the MAC address stored for strUserName. A
                // different value there means the account last logged in from another machine.
                string strCheckMacCmd = "SELECT mac_address FROM cmncfsystem.user_profiles where username=@username";
                result2 = MYSQLHelper.ExecuteScalar(strCheckMacCmd, CommandType.Text, new MySqlParameter("@username", strUserName)).ToString();
            }
            catch (Exception)
            {
                this.DisableButton();
                isCanUse = false;
                mytimer.Stop();
                System.Windows.MessageBox.Show("系统异常，联系管理员");
            }

            // If the query threw, result2 is still empty, so this comparison also fails unless
            // result1 is empty too.
            if (result1 != result2)
            {
                this.DisableButton();
                isCanUse = false;
                mytimer.Stop();
                System.Windows.MessageBox.Show("该账户已在其他位置登录，当前窗口已停用");
            }
        }

        private void DisableButton()
        {
            // Only these four toolbar buttons are disabled. Saving and closing stay available.
            this.newSystem_ToolBar.IsEnabled = false;
            this.CopySystem_ToolBar.IsEnabled = false;
            this.RenameSystem_ToolBar.IsEnabled = false;
            this.DeleteSystem_ToolsBar_Btn.IsEnabled = false;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Runs on every close path, so the owner always receives the final isCanUse value and
            // the timer stops with the window.
            Returnbool(isCanUse);
            mytimer.Stop();
        }


        /// <summary>
        /// Performs the same three checks as MytimerTick but returns at the first failure. It
        /// returns true only when the local MAC address is not ErrorMacAddress, the query succeeds,
        /// and the stored address equals the local one. It does not set isCanUse itself; its
        /// callers store the result.
        /// </summary>
        private bool WindowShow()
        {
            bool flag = true;
            string result1 = LoginWindow.GetMacAddress();
            string result2 = "";
            if (result1 == MyGlobalClass.ErrorMacAddress)
            {
                this.DisableButton();
                flag = false;
                mytimer.Stop();
                System.Windows.MessageBox.Show("当前页面已停用");
                return false;
            }
            try
            {
                string strCheckMacCmd = "SELECT mac_address FROM cmncfsystem.user_profiles where username=@username";
                result2 = MYSQLHelper.ExecuteScalar(strCheckMacCmd, CommandType.Text, new MySqlParameter("@username", this.strUserName)).ToString();
            }
            catch (Exception)
            {
                this.DisableButton();
                this.mytimer.Stop();
                flag = false;
                System.Windows.MessageBox.Show("系统异常，联系管理员");
                return false;
            }

            if (result1 != result2)
            {
                this.DisableButton();
                this.mytimer.Stop();
                flag = false;
                System.Windows.MessageBox.Show("该账户已在其他位置登录，当前窗口已停用");
                return false;
            }
            return flag;
        }


        /// <summary>
        /// Carries the door list that CloseWindowWithResult collects from the tabs.
        /// </summary>
        public delegate void DoorsDeltaPressWindowPassValuesEventHandle(List<DoorForCheck> doorForCheckList);

        /// <summary>
        /// 事件
        /// </summary>
        public event DoorsDeltaPressWindowPassValuesEventHandle DoorsDeltaPressWindowPassValues;

        /// <summary>
        /// Carries isCanUse, so the owner can tell whether the window was disabled by a failed
        /// login check.
        /// </summary>
        public delegate void DoorsDeltaPressWindowPassBoolEventHandle(bool b);

        public event DoorsDeltaPressWindowPassBoolEventHandle DoorsDeltaPressWindowPassBool;

        /// <summary>
        /// Root name of the tree, passed to the tree builders and to CopyDoorWindow.
        /// </summary>
        private string strProjectName
        {
            get;
            set;
        }

        /// <summary>
        /// Written by productName and read by treeUpdate while NewDoorWindow is open.
        /// </summary>
        private string strNewProductName
        {
            get;
            set;
        }
    }
}
