/*
 * Builds and manages a column of CheckBox controls inside a WPF StackPanel: one box per string is
 * added, checkboxes can be removed, the labels of ticked boxes are read back, and a box can be
 * looked up by its label. The methods keep no state of their own and work only on the panel's
 * Children, matching by exact CheckBox type and by Content text.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ElbeRio
{
    class Checkbox_Methods
    {
        public static void AddCheckBlocks(StackPanel CommSelectPanel, List<string> DisplayData)
        {
            foreach (string name in DisplayData)
            {
                var checkbox = new CheckBox();
                checkbox.Content = name;

                CommSelectPanel.Children.Add(checkbox);
                // Each box gets 15 units of spacing on its left and top.
                checkbox.Margin = new Thickness { Left = 15, Top = 15 };
            }
        }

        public static void GlearCheckboxes(StackPanel CommSelectPanel)
        {
            bool flag = true;
            while(flag== true )
            
            {
                if(CommSelectPanel.Children.Count == 0)
                {
                    flag = false;
                }
                else
                {
                    // Removing from Children during a foreach would break the enumerator, so each
                    // pass removes one checkbox and breaks, and the while loop rescans; it stops
                    // once a pass finds no CheckBox, leaving other children in place.
                    foreach (var item in CommSelectPanel.Children)
                    {

                    flag = false;
                    if (item.GetType() == typeof(CheckBox))
                    {
                        var ChkBox = item as CheckBox;
                        CommSelectPanel.Children.Remove(ChkBox);
                        flag = true;
                        break;
                    }
                }
                }

            }
        }

        static void HandlePrincipalSelectCheck(object sender, RoutedEventArgs e)
        {
            var chk_CellDB_ClickItem = sender as CheckBox;
            


            // A null (indeterminate) state is not equal to true, so it becomes checked.
            if (chk_CellDB_ClickItem.IsChecked == true)
            {
                chk_CellDB_ClickItem.IsChecked = false;
            }

            else
            { 
                chk_CellDB_ClickItem.IsChecked = true;
            }
          

        }

        public static List<string> RetrieveAllSelected(StackPanel CommSelectPanel)
        {
            List<string>  ScriptAreaOutput = new List<string>();
            foreach (var item in CommSelectPanel.Children)
            {
                if (item.GetType() == typeof(CheckBox))
                {
                    var chk_CellDB_ClickItem = item as CheckBox;
                    if (chk_CellDB_ClickItem.IsChecked == true) //Only Return the Checked ones
                    {
                        ScriptAreaOutput.Add(chk_CellDB_ClickItem.Content.ToString());

                    }
                }
            }
            return ScriptAreaOutput;
        }

        public static CheckBox  FindCheckBox(StackPanel CommSelectPanel, string Msg)
        {
            // If no label matches, this new, unattached CheckBox is returned instead of null.
            CheckBox chk_CellDB_ClickItem = new CheckBox();
            foreach (var item in CommSelectPanel.Children)
            {
                if (item.GetType() == typeof(CheckBox))
                {
                    var candidate =  item as CheckBox;
                    // The comparison is exact and case-sensitive, and the first match wins.
                    if (candidate.Content.ToString().Equals(Msg))
                    {
                        chk_CellDB_ClickItem = candidate;
                        break;


                    }
                }

            }

            return chk_CellDB_ClickItem;
        }
    }
}
