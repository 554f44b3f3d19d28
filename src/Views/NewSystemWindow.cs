/*
 * Collects a name and a category for a new system, checks both before accepting them, and hands
 * them to whoever subscribed. The category list comes from the constructor, and choosing an entry
 * caches its index and text. The OK button validates the input, raises NewSystemWindowPassValues
 * with the name, index and text, then raises BuildTreeViewNode and closes. Cancel closes without
 * raising either event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace RALTERIX.Views
{
    /// <summary>
    /// Interaction logic for NewSystemWindow.xaml
    /// </summary>
    public partial class NewSystemWindow : Window
    {
        /// <summary>
        /// Raised on OK with the name as typed, surrounding spaces included, plus the category
        /// index and the category text.
        /// </summary>
        public event NewSystemWindowPassValuesEventHandler NewSystemWindowPassValues;
        /// <summary>
        /// Raised after NewSystemWindowPassValues, so subscribers can already hold the new values
        /// when the tree node is built.
        /// </summary>
        public event BuildTreeViewNodeEventHandler BuildTreeViewNode;

        private string _designFireStyle;
        private string designFireStyle
        {
            get { return _designFireStyle; }
            set
            {
                _designFireStyle = value;
            }
        }

        private int _systemCategory_ComboBoxIndex;
        /// <summary>
        /// Set only by the selection handler; it stays 0 until a selection is made, but OK does not
        /// proceed while nothing is selected.
        /// </summary>
        private int systemCategory_ComboBoxIndex
        {
            get { return _systemCategory_ComboBoxIndex; }
            set
            {
                _systemCategory_ComboBoxIndex = value;
            }
        }

        private string _sysStyleNameRegister;
        private string sysStyleNameRegister
        {
            get { return _sysStyleNameRegister; }
            set
            {
                _sysStyleNameRegister = value;
            }
        }

        public NewSystemWindow(List<string> _systemStyle, List<string> _strAllItemNameList)
        {
            InitializeComponent();

            // The combo box shows these strings in list order, so the stored index is a position
            // in this list.
            systemCategory_ComboBox.ItemsSource = _systemStyle;
            
            system_Name_TextBox.Focus();
        }

        private void OK_Btn_Click(object sender, RoutedEventArgs e)
        {
            if (OKButtonIsClick() == false)
            {
                return;
            }
            designFireStyle = system_Name_TextBox.Text;
            NewSystemWindowPassValues(designFireStyle, systemCategory_ComboBoxIndex, sysStyleNameRegister);
            // Passes the event's own delegate to the helper, which invokes it.
            RunSysTem_BuildTreeViewNode(BuildTreeViewNode);
            Close();
        }

        public void RunSysTem_BuildTreeViewNode(BuildTreeViewNodeEventHandler BuildTreeViewNode)
        {
            BuildTreeViewNode();
        }

        private bool OKButtonIsClick()
        {
            bool lb_Rt = false;
            // A name made only of whitespace counts as empty, and the box is cleared so the user
            // starts over.
            if (system_Name_TextBox.Text.Trim() == "")
            {
                MessageBox.Show(RALTERIX.Language.LanguageMessage._1ce5023c04016ll434);
                system_Name_TextBox.Text = "";
                system_Name_TextBox.Focus();
            }
            else
            {
                // SelectedIndex is -1 when no category is chosen.
                if (systemCategory_ComboBox.SelectedIndex == -1)
                {
                    MessageBox.Show(RALTERIX.Language.LanguageMessage._1ce5023c040e2ll440);
                    systemCategory_ComboBox.Focus();
                }
                else
                {
                    lb_Rt = true;
                }
            }
            return lb_Rt;
        }

        private void Cancel_Btn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void systemCategory_ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            systemCategory_ComboBoxIndex = systemCategory_ComboBox.SelectedIndex;
            // The item text is kept alongside the index so that subscribers receive both.
            sysStyleNameRegister = systemCategory_ComboBox.SelectedItem.ToString();
        }
    }
}
