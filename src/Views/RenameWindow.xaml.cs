/*
 * Renames the system shown in the selected tab. OK rejects a blank name and any name already
 * present in the tree, then raises RenameWindowPassValues. It next updates the name field of the
 * AirSupply or Smoke object inside the tab's ScrollViewer, the tab header and the tree item, and
 * closes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RALTERIX.DeskTopClass;
using RALTERIX.TalrobexRollingStock.SmokeInspection;

namespace RALTERIX.Views
{
    public partial class RenameWindow : Window
    {
        public event RenameWindowPassValuesEventHandler RenameWindowPassValues; 
        string strNewName;
        TreeView tv = new TreeView();
        TabControl tc = new TabControl();
        public RenameWindow(TreeView system_Tree,TabControl tabControl,string pastName)
        {
            InitializeComponent();
            if (oldSystemName_TextBox != null)
            {
                // pastName is only displayed here; the rename itself takes the old name from the
                // selected tab's header.
                oldSystemName_TextBox.Text = pastName.ToString();
            }
            newSystemName_TextBox.Focus();
            tv = system_Tree;
            tc = tabControl;
        }

        /// <summary>
        /// 确定重命名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
             
              // Whitespace-only input is rejected and the box is cleared, so leftover spaces don't
              // carry into the next try.
              if (newSystemName_TextBox.Text.Trim() == "")
              {
                  MessageBox.Show("请输入新名称！");
                  newSystemName_TextBox.Text = "";
                  newSystemName_TextBox.Focus();                  
                  return;
              }
            strNewName = newSystemName_TextBox.Text;
          
            // On a duplicate the box is cleared, focus returns to it and the window stays open.
            bool _IsExitsName = TalrobexRSmokeTreeViewHelper.CheckTvItemAlreadyExist(tv, strNewName);
            if (_IsExitsName)
            {
                MessageBox.Show("该系统已经存在，请重新输入！");
                newSystemName_TextBox.Text = "";
                newSystemName_TextBox.Focus();
                return;
            }
            RenameWindowPassValues(strNewName);
            // The selected tab is treated as the item being renamed, and it is cast directly to
            // TabItem.
            TabItem tabItem = (TabItem)tc.SelectedItem;
            // The exact-type comparisons match only ScrollViewer, AirSupply and Smoke themselves,
            // not types derived from them. Any other content leaves the object's name unchanged.
            if (tabItem.Content.GetType() == typeof(ScrollViewer))
            {
               
                ScrollViewer scvView = tabItem.Content as ScrollViewer;
                object contentObject = scvView.Content;
                if (contentObject.GetType() == typeof(AirSupply))
                {
                    AirSupply ayrSupply = contentObject as AirSupply;
                    ayrSupply.strName = strNewName;
                }
                if (contentObject.GetType() == typeof(Smoke))
                {
                    Smoke smoke = contentObject as Smoke;
                    smoke.strName = strNewName;
                }
            }
          
            // The header must be read before it is overwritten below, because it is the old name
            // the tree lookup needs. For example, header "System1" with new name "System2" renames
            // tree item "System1" to "System2".
            string strPastName = tabItem.Header.ToString();

            tabItem.Header = strNewName;
          
           
            TalrobexRSmokeTreeViewHelper.RenameTvItem(tv, strPastName, strNewName);
           
            this.Close();
         

        }

        /// <summary>
        /// 重命名中的取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
