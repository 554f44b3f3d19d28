/*
 * Builds, finds, saves and restores the WPF tab pages that hold each calculation view: air supply
 * and smoke panels, smoke flow rate sheets, door checks, smoke systems and fire compartments. Most
 * pages are a TabItem whose Content is a ScrollViewer wrapping the view, and the lookup and save
 * methods depend on that shape to reach each view through ScrollViewer.Content. Smoke system and
 * fire compartment pages put their view directly in TabItem.Content instead. Saving writes one row
 * per tab to the tab table in ForSaveDataSet, recording a 0/1 kind flag, and
 * BuildTabItemsByOpenDataSet reads those rows back to rebuild the pages. The machine smoke
 * dictionaries read the state of each Smoke view to pick one computed value per smoke area.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Windows.Controls;
using System.Windows.Media;
using RALTERIX.DesktopOperate;
using RALTERIX.DeskTopClass;
using RALTERIX.Views;
using RALTERIX;
using RALTERIX.DataSet;
using System.Windows;
namespace RALTERIX.DesktopOperate
{
    /// <summary>
    /// Stateless helper: every member is static and works only on the TabControl, views and data
    /// set passed in, so callers decide which tab strip is being edited.
    /// </summary>
    internal class TabControlOperate
    {
        /// <summary>
        /// Adds a selected tab named strName and fills it with either an AirSupply or a Smoke view,
        /// chosen by strSmokeCategory. The "First" floor, smoke, wall, pillar and column lists go
        /// to the AirSupply branch. The smoke branch takes the "Second" floor and smoke lists plus
        /// the importance, side-length, ratio, outlet and floor-detail lists. Only the lists for
        /// the chosen branch are read.
        /// </summary>
        public static void AddSmokeAreaTabItem(TabControl tabControl, string strSmokeCategory, string strName, List<double> floorHeightListFirst, List<double> smokeHeightListFirst, List<double> allowSmokeHeightListFirst, List<double> designSmokeHeightListFirst, List<double> designSmokeDeepListFirst, List<string> deadWallNameListFirst, List<string> roundPillarNameListFirst, List<string> deadWallShapeListFirst, List<string> marginStringListFirst, List<string> attachmentArrangeListFirst, List<string> containsAreaListFirst, List<int> attachmentAColumnListFirst, List<int> attachmentBColumnListFirst, List<int> floorColumnListFirst, List<string> columnColListFirst, List<double> floorHeightListSecond, List<double> smokeHeightListSecond, List<double> allowSmokeHeightListSecond, List<double> designSmokeHeightListSecond, List<double> designSmokeDeepListSecond, List<double> importantHeightListFirst, List<double> importantHeightListSecond, List<double> longSideLengthListFirst, List<double> shortSideLengthListFirst, List<double> longSideLengthListSecond, List<double> shortSideLengthListSecond, List<double> lengthRatioListFirst, List<double> lengthRatioListSecond, List<double> outletDistanceListSecond, List<string> roundPillarShapeListSecond, List<int> attachmentAColumnListSecond, List<int> attachmentBColumnListSecond, List<int> floorColumnListSecond, List<string> longRowListFirst, List<string> tallColumnListFirst, List<string> floorMarginListFirst, List<string> floorAttachmentListFirst, List<string> floorContainListFirst, List<string> floorColumnColListFirst, List<string> floorRowListFirst, List<string> floorLengthListFirst)
        {
            // The tab is added to the control and selected before any view exists. If
            // strSmokeCategory matches neither category string, the caller is left with a selected
            // tab that shows an empty ScrollViewer.
            TabItem tabItem = new TabItem();
            tabItem.Header = strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            // The ScrollViewer wrapper is required. The name lists, flow dictionaries and save
            // methods below all reach the view through ScrollViewer.Content.
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // Plain string equality, so it is case-sensitive and compared against the decoded
            // category text. A value that differs only in case falls through to the smoke check.
            if (strSmokeCategory == StringDecoder.GetString(110868))
            {
                AirSupply airSupply = new AirSupply(strName, floorHeightListFirst, smokeHeightListFirst, allowSmokeHeightListFirst, designSmokeHeightListFirst, designSmokeDeepListFirst, deadWallNameListFirst, roundPillarNameListFirst, deadWallShapeListFirst, marginStringListFirst, attachmentArrangeListFirst, containsAreaListFirst, attachmentAColumnListFirst, attachmentBColumnListFirst, floorColumnListFirst, columnColListFirst);
                // strName is passed to the constructor and also assigned directly. The name
                // lookups and the save code read this field, not the tab header.
                airSupply.strName = strName;
                // The fixed 1200 x 680 size, anchored top-left, is larger than a typical tab area,
                // so the surrounding ScrollViewer supplies the scroll bars.
                airSupply.Width = 1200.0;
                airSupply.Height = 680.0;
                airSupply.HorizontalAlignment = HorizontalAlignment.Left;
                airSupply.VerticalAlignment = VerticalAlignment.Top;
                scrollViewer.Content = airSupply;
                // Leaving early stops the smoke check from running. The two category strings are
                // different, so at most one view is ever built per call.
                return;
            }
            if (strSmokeCategory == StringDecoder.GetString(98368))
            {
                // The smoke view is 40 units taller than the air supply view (720 against 680).
                // The argument order has to match the Smoke constructor exactly, because many
                // lists share the same element type and would compile in any order.
                Smoke smoke = new Smoke(strName, floorHeightListSecond, smokeHeightListSecond, allowSmokeHeightListSecond, designSmokeHeightListSecond, designSmokeDeepListSecond, importantHeightListFirst, importantHeightListSecond, longSideLengthListFirst, shortSideLengthListFirst, longSideLengthListSecond, shortSideLengthListSecond, lengthRatioListFirst, lengthRatioListSecond, outletDistanceListSecond, roundPillarShapeListSecond, attachmentAColumnListSecond, attachmentBColumnListSecond, floorColumnListSecond, longRowListFirst, tallColumnListFirst, floorMarginListFirst, floorAttachmentListFirst, floorContainListFirst, floorColumnColListFirst, floorRowListFirst, floorLengthListFirst);
                smoke.strName = strName;
                smoke.Width = 1200.0;
                smoke.Height = 720.0;
                smoke.HorizontalAlignment = HorizontalAlignment.Left;
                smoke.VerticalAlignment = VerticalAlignment.Top;
                scrollViewer.Content = smoke;
            }
        }

        /// <summary>
        /// Returns the first TabItem whose IsSelected is true. With a null control, an empty
        /// control or no selected tab it returns a new, detached TabItem rather than null, so
        /// callers cannot test the result for null to detect "nothing selected".
        /// </summary>
        public static TabItem GetSelectedTabItem(TabControl tabControl)
        {
            TabItem result = new TabItem();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (object item in tabControl.Items)
                {
                    // The exact type test skips items that are not TabItem, including subclasses
                    // of TabItem, which a plain "is" check would accept.
                    if (item.GetType() == typeof(TabItem))
                    {
                        TabItem tabItem = item as TabItem;
                        if (tabItem.IsSelected)
                        {
                            result = tabItem;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Finds the first TabItem whose header text equals tabHeader, ignoring case with ordinal
        /// rules. For example, "Area1" matches a header "AREA1". With no match it returns a fresh,
        /// detached TabItem, not null.
        /// </summary>
        public static TabItem GetTabItemByHeader(TabControl tabControl, string tabHeader)
        {
            TabItem result = new TabItem();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (object item in tabControl.Items)
                {
                    if (item.GetType() == typeof(TabItem))
                    {
                        TabItem tabItem = item as TabItem;
                        // tabHeader must not be null, because Equals is called on it. Each
                        // matching item must also have a non-null Header, because
                        // Header.ToString() is called.
                        if (tabHeader.Equals(tabItem.Header.ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            result = tabItem;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the header of each TabItem in display order. Duplicate headers are kept, and an
        /// empty or null control gives an empty list.
        /// </summary>
        public static List<string> GetAllTabHeaders(TabControl tabControl)
        {
            List<string> list = new List<string>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (object item in tabControl.Items)
                {
                    if (item.GetType() == typeof(TabItem))
                    {
                        TabItem tabItem = item as TabItem;
                        // The direct cast requires each header to be a string or null. Every
                        // Add/Open/Copy method in this class sets Header from a string.
                        list.Add((string)tabItem.Header);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns false when some tab's header exactly equals strHeaderName, otherwise true,
        /// including for a null or empty control. This check is case-sensitive, unlike
        /// GetTabItemByHeader. So "Area1" and "area1" count as unique here but are found as the
        /// same tab there.
        /// </summary>
        public static bool IsHeaderNameUnique(TabControl tabControl, string strHeaderName)
        {
            bool result = true;
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                // The foreach casts each item to TabItem, so every item in the control has to be a
                // TabItem for this loop to run.
                foreach (TabItem tabItem in tabControl.Items)
                {
                    // String == compares by value, and a null header simply does not match a
                    // non-null name.
                    if ((string)tabItem.Header == strHeaderName)
                    {
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Lists the strName of each AirSupply view in tab order. The loop takes every tab to be a
        /// ScrollViewer wrapper with non-null content, which is the shape AddSmokeAreaTabItem and
        /// BuildOneTabItemByOpenDataSet create.
        /// </summary>
        public static List<string> GetAllAirSupplyNames(TabControl tabControl)
        {
            List<string> list = new List<string>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (TabItem tabItem in tabControl.Items)
                {
                    // "as" gives null when the content is not a ScrollViewer, for example on a
                    // smoke system page. The next line then dereferences it, so such tabs must not
                    // share this control.
                    ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                    object content = scrollViewer.Content;
                    // The exact type match keeps Smoke, SmokeFlowRate and other views out of the
                    // list.
                    if (content.GetType() == typeof(AirSupply))
                    {
                        AirSupply airSupply = content as AirSupply;
                        list.Add(airSupply.strName);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same walk as GetAllAirSupplyNames, but it keeps Smoke views of every category. The names
        /// come from Smoke.strName, not from the tab header.
        /// </summary>
        public static List<string> GetAllSmokeNames(TabControl tabControl)
        {
            List<string> list = new List<string>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (TabItem tabItem in tabControl.Items)
                {
                    ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                    object content = scrollViewer.Content;
                    if (content.GetType() == typeof(Smoke))
                    {
                        Smoke smoke = content as Smoke;
                        list.Add(smoke.strName);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Narrows the smoke walk to views whose currSmokeCategory is NaturalSmoke.
        /// GetMachineSmokeNames is the machine counterpart.
        /// </summary>
        public static List<string> GetNaturalSmokeNames(TabControl tabControl)
        {
            List<string> list = new List<string>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (TabItem tabItem in tabControl.Items)
                {
                    ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                    object content = scrollViewer.Content;
                    if (content.GetType() == typeof(Smoke))
                    {
                        Smoke smoke = content as Smoke;
                        // The category is read from the view's current state, so the result
                        // reflects whatever the user last chose on that smoke page.
                        if (smoke.currSmokeCategory == Smoke.SmokeCategory.NaturalSmoke)
                        {
                            list.Add(smoke.strName);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Names of Smoke views whose current category is MachineSmoke, in tab order. The entries
        /// and their order match the keys that GetMachineSmokeFlowDictionary and
        /// GetMachineSmokeHeightDictionary produce for views whose position choice is 0 to 3.
        /// </summary>
        public static List<string> GetMachineSmokeNames(TabControl tabControl)
        {
            List<string> list = new List<string>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (TabItem tabItem in tabControl.Items)
                {
                    ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                    object content = scrollViewer.Content;
                    if (content.GetType() == typeof(Smoke))
                    {
                        Smoke smoke = content as Smoke;
                        if (smoke.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
                        {
                            list.Add(smoke.strName);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Maps each machine smoke area's name to one flow value, chosen by the view's two selector
        /// indexes. Position 0 gives SystemValue_Four (about 0) or CodeTableValue_Three (about 1).
        /// Position 1 gives SystemValue_Five or CodeTableValue_Six. Position 2 gives
        /// SystemValue_One or SystemValue_Two. Position 3 always gives CodeTableValue_Seven. Any
        /// other combination adds nothing for that area.
        /// </summary>
        public static Dictionary<string, double> GetMachineSmokeFlowDictionary(TabControl tabControl)
        {
            Dictionary<string, double> dictionary = new Dictionary<string, double>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (TabItem tabItem in tabControl.Items)
                {
                    ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                    object content = scrollViewer.Content;
                    if (content.GetType() == typeof(Smoke))
                    {
                        Smoke smoke = content as Smoke;
                        if (smoke.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
                        {
                            // The four position checks are separate ifs, not else-ifs. Because the
                            // index holds one value, at most one branch adds an entry per smoke
                            // view.
                            if (smoke.intSmokePositionSelectedIndex == 0)
                            {
                                if (smoke.intAboutSmokePositionSelectedIndex == 0)
                                {
                                    // Dictionary.Add throws ArgumentException on a repeated key.
                                    // Two machine smoke views with the same strName therefore make
                                    // the whole call fail, not overwrite.
                                    dictionary.Add(smoke.strName, smoke.dblSystemValue_Four);
                                }
                                else
                                {
                                    if (smoke.intAboutSmokePositionSelectedIndex == 1)
                                    {
                                        dictionary.Add(smoke.strName, smoke.dblCodeTableValue_Three);
                                    }
                                }
                            }
                            if (smoke.intSmokePositionSelectedIndex == 1)
                            {
                                if (smoke.intAboutSmokePositionSelectedIndex == 0)
                                {
                                    dictionary.Add(smoke.strName, smoke.dblSystemValue_Five);
                                }
                                else
                                {
                                    if (smoke.intAboutSmokePositionSelectedIndex == 1)
                                    {
                                        dictionary.Add(smoke.strName, smoke.dblCodeTableValue_Six);
                                    }
                                }
                            }
                            if (smoke.intSmokePositionSelectedIndex == 2)
                            {
                                if (smoke.intAboutSmokePositionSelectedIndex == 0)
                                {
                                    dictionary.Add(smoke.strName, smoke.dblSystemValue_One);
                                }
                                else
                                {
                                    if (smoke.intAboutSmokePositionSelectedIndex == 1)
                                    {
                                        dictionary.Add(smoke.strName, smoke.dblSystemValue_Two);
                                    }
                                }
                            }
                            // Position 3 ignores intAboutSmokePositionSelectedIndex. For example,
                            // position 3 with about index 5 still adds CodeTableValue_Seven, while
                            // position 0 with about index 5 adds nothing.
                            if (smoke.intSmokePositionSelectedIndex == 3)
                            {
                                dictionary.Add(smoke.strName, smoke.dblCodeTableValue_Seven);
                            }
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Height counterpart of GetMachineSmokeFlowDictionary. It uses the same selector table and
        /// yields the same key set, with the BuildingHeight_One to _Seven fields in place of the
        /// flow fields.
        /// </summary>
        public static Dictionary<string, double> GetMachineSmokeHeightDictionary(TabControl tabControl)
        {
            Dictionary<string, double> dictionary = new Dictionary<string, double>();
            if (tabControl != null && tabControl.Items.Count > 0)
            {
                foreach (TabItem tabItem in tabControl.Items)
                {
                    ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                    object content = scrollViewer.Content;
                    if (content.GetType() == typeof(Smoke))
                    {
                        Smoke smoke = content as Smoke;
                        if (smoke.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
                        {
                            // The pairing differs from the flow table at position 0, about 1. Flow
                            // uses CodeTableValue_Three and height uses BuildingHeight_Three, and
                            // every other cell keeps the same suffix in both tables. Edit both
                            // tables together when adding a position.
                            if (smoke.intSmokePositionSelectedIndex == 0)
                            {
                                if (smoke.intAboutSmokePositionSelectedIndex == 0)
                                {
                                    dictionary.Add(smoke.strName, smoke.dblBuildingHeight_Four);
                                }
                                else
                                {
                                    if (smoke.intAboutSmokePositionSelectedIndex == 1)
                                    {
                                        dictionary.Add(smoke.strName, smoke.dblBuildingHeight_Three);
                                    }
                                }
                            }
                            if (smoke.intSmokePositionSelectedIndex == 1)
                            {
                                if (smoke.intAboutSmokePositionSelectedIndex == 0)
                                {
                                    dictionary.Add(smoke.strName, smoke.dblBuildingHeight_Five);
                                }
                                else
                                {
                                    if (smoke.intAboutSmokePositionSelectedIndex == 1)
                                    {
                                        dictionary.Add(smoke.strName, smoke.dblBuildingHeight_Six);
                                    }
                                }
                            }
                            if (smoke.intSmokePositionSelectedIndex == 2)
                            {
                                if (smoke.intAboutSmokePositionSelectedIndex == 0)
                                {
                                    dictionary.Add(smoke.strName, smoke.dblBuildingHeight_One);
                                }
                                else
                                {
                                    if (smoke.intAboutSmokePositionSelectedIndex == 1)
                                    {
                                        dictionary.Add(smoke.strName, smoke.dblBuildingHeight_Two);
                                    }
                                }
                            }
                            // As in the flow table, position 3 takes BuildingHeight_Seven whatever
                            // the secondary index is.
                            if (smoke.intSmokePositionSelectedIndex == 3)
                            {
                                dictionary.Add(smoke.strName, smoke.dblBuildingHeight_Seven);
                            }
                        }
                    }
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Empties the control one tab per pass. tabControl must not be null.
        /// </summary>
        public static void RemoveAllTabItems(TabControl tabControl)
        {
            while (tabControl.Items.Count > 0)
            {
                // The foreach only fetches the first item. Breaking right after Remove ends the
                // enumeration before it advances over the changed collection, which would
                // otherwise throw InvalidOperationException. The outer while then starts a fresh
                // enumeration for the next item.
                foreach (TabItem item in tabControl.Items)
                {
                    tabControl.Items.Remove(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Appends one row per tab, in display order, to the tab table of the data set. Each row
        /// holds a 1-based sequence number, the header, a kind flag and the selected state.
        /// BuildTabItemsByOpenDataSet reads the header, kind and selected columns back, so those
        /// three column keys must stay in step between the two methods.
        /// </summary>
        public static void SaveTabItemsToDataSet(TabControl tabControl, ForSaveDataSet forSaveDataSet)
        {
            // A missing table name gives a null table, and NewRow then fails. The data set schema
            // has to define this table before saving.
            DataTable dataTable = forSaveDataSet.Tables[StringDecoder.GetString(3896)];
            // Numbering starts at 1 and goes up for every tab, so row numbers match tab positions:
            // the third tab gets 3.
            int num = 1;
            foreach (TabItem tabItem in tabControl.Items)
            {
                DataRow dataRow = dataTable.NewRow();
                dataRow[StringDecoder.GetString(4316)] = num;
                dataRow[StringDecoder.GetString(4324)] = tabItem.Header;
                ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                object content = scrollViewer.Content;
                // Kind 0 marks an AirSupply view and 1 marks anything else, including smoke flow
                // rate or door pages. On reopen, kind 1 is always rebuilt as a Smoke view.
                if (content.GetType() == typeof(AirSupply))
                {
                    dataRow[StringDecoder.GetString(4368)] = 0;
                }
                else
                {
                    dataRow[StringDecoder.GetString(4368)] = 1;
                }
                // The flag is stored as a bool. On reopen only true rows select their tab, so the
                // last true row wins if several were saved.
                bool isSelected = tabItem.IsSelected;
                if (isSelected)
                {
                    dataRow[StringDecoder.GetString(4350)] = true;
                }
                else
                {
                    dataRow[StringDecoder.GetString(4350)] = false;
                }
                dataTable.Rows.Add(dataRow);
                num++;
            }
        }

        /// <summary>
        /// Merges each AirSupply view's rows into the air supply table of the data set.
        /// AirSupplyOperate.GetOneAirSupplyDataTable builds one table per view, tagged with a
        /// running number.
        /// </summary>
        public static void SaveAirSuppliesToDataSet(TabControl tabControl, ForSaveDataSet forSaveDataSet)
        {
            DataTable dataTable = forSaveDataSet.Tables[StringDecoder.GetString(3938)];
            // The Clone gives an empty table with the same schema, so "other" is typed before the
            // loop. Each matching tab replaces it with a fresh table.
            DataTable other = dataTable.Clone();
            int num = 1;
            foreach (TabItem tabItem in tabControl.Items)
            {
                ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                object content = scrollViewer.Content;
                if (content.GetType() == typeof(AirSupply))
                {
                    AirSupply airSupply = content as AirSupply;
                    // num counts air supplies, not tabs. With tabs Air A, Smoke B, Air C and Air
                    // D, A gets 1, C is built with 2, and D gets 3 if C produced rows or 2 if C
                    // produced none.
                    other = AirSupplyOperate.GetOneAirSupplyDataTable(airSupply, num);
                    // Merge appends the rows into the saved table. The counter only moves when
                    // rows were actually added, so the stored numbers stay gap-free.
                    if (other.Rows.Count > 0)
                    {
                        dataTable.Merge(other);
                        num++;
                    }
                }
            }
        }

        /// <summary>
        /// Same merge pattern for Smoke views, with numbers counted over smoke views only. The rows
        /// come from SmokeOperate.GetOneSmokeDataTable.
        /// </summary>
        public static void SaveSmokesToDataSet(TabControl tabControl, ForSaveDataSet forSaveDataSet)
        {
            DataTable dataTable = forSaveDataSet.Tables[StringDecoder.GetString(3978)];
            DataTable other = dataTable.Clone();
            int num = 1;
            foreach (TabItem tabItem in tabControl.Items)
            {
                ScrollViewer scrollViewer = tabItem.Content as ScrollViewer;
                object content = scrollViewer.Content;
                if (content.GetType() == typeof(Smoke))
                {
                    Smoke smoke = content as Smoke;
                    // Any Smoke view is saved here, natural or machine. Its category travels
                    // inside the rows that SmokeOperate produces.
                    other = SmokeOperate.GetOneSmokeDataTable(smoke, num);
                    if (other.Rows.Count > 0)
                    {
                        dataTable.Merge(other);
                        num++;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the given SmokeFlowRate list, not the tabs, into the flow rate table. Numbering
        /// starts at 1 and only advances when a table with rows is merged.
        /// </summary>
        public static void SaveSmokeFlowRatesToDataSet(TabControl tabControl, ForSaveDataSet forSaveDataSet, List<SmokeFlowRate> smokeFlowRates)
        {
            DataTable dataTable = forSaveDataSet.Tables[StringDecoder.GetString(4010)];
            DataTable other = dataTable.Clone();
            int num = 1;
            // List order decides the stored numbering. An empty list leaves the table unchanged.
            foreach (SmokeFlowRate airSupply in smokeFlowRates)
            {
                other = SmokeFlowRateOperate.GetOneSmokeFlowRateDataTable(airSupply, num);
                if (other.Rows.Count > 0)
                {
                    dataTable.Merge(other);
                    num++;
                }
            }
        }

        /// <summary>
        /// Door check counterpart of SaveSmokeFlowRatesToDataSet. Each DoorForCheck in the list
        /// becomes rows via DoorForCheckOperate, numbered from 1 in list order.
        /// </summary>
        public static void SaveDoorForChecksToDataSet(TabControl tabControl, ForSaveDataSet forSaveDataSet, List<DoorForCheck> doorForChecks)
        {
            DataTable dataTable = forSaveDataSet.Tables[StringDecoder.GetString(4058)];
            DataTable other = dataTable.Clone();
            int num = 1;
            foreach (DoorForCheck doorForCheck in doorForChecks)
            {
                other = DoorForCheckOperate.GetOneDoorForCheckDataTable(doorForCheck, num);
                if (other.Rows.Count > 0)
                {
                    dataTable.Merge(other);
                    num++;
                }
            }
        }

        /// <summary>
        /// Rebuilds the tabs from the saved tab table, one per row in stored order, by handing each
        /// row's header, kind and selected flag to BuildOneTabItemByOpenDataSet. Tabs are appended,
        /// so the control is normally emptied first, for example with RemoveAllTabItems. dt0 and
        /// the lists are passed straight through to the view builders.
        /// </summary>
        public static void BuildTabItemsByOpenDataSet(double dt0, TabControl tabControl, ForSaveDataSet forSaveDataSet, List<double> floorHeightListFirst, List<double> smokeHeightListFirst, List<double> allowSmokeHeightListFirst, List<double> designSmokeHeightListFirst, List<double> designSmokeDeepListFirst, List<string> deadWallNameListFirst, List<string> roundPillarNameListFirst, List<string> deadWallShapeListFirst, List<string> marginStringListFirst, List<string> attachmentArrangeListFirst, List<string> containsAreaListFirst, List<int> attachmentAColumnListFirst, List<int> attachmentBColumnListFirst, List<int> floorColumnListFirst, List<string> columnColListFirst, List<double> floorHeightListSecond, List<double> smokeHeightListSecond, List<double> allowSmokeHeightListSecond, List<double> designSmokeHeightListSecond, List<double> designSmokeDeepListSecond, List<double> importantHeightListFirst, List<double> importantHeightListSecond, List<double> longSideLengthListFirst, List<double> shortSideLengthListFirst, List<double> longSideLengthListSecond, List<double> shortSideLengthListSecond, List<double> lengthRatioListFirst, List<double> lengthRatioListSecond, List<double> outletDistanceListSecond, List<string> roundPillarShapeListSecond, List<int> attachmentAColumnListSecond, List<int> attachmentBColumnListSecond, List<int> floorColumnListSecond, List<string> longRowListFirst, List<string> tallColumnListFirst, List<string> floorMarginListFirst, List<string> floorAttachmentListFirst, List<string> floorContainListFirst, List<string> floorColumnColListFirst, List<string> floorRowListFirst, List<string> floorLengthListFirst)
        {
            DataTable dataTable = forSaveDataSet.Tables[StringDecoder.GetString(3896)];
            // Stored row order becomes tab order. That is also the order SaveTabItemsToDataSet
            // wrote, so a save followed by an open keeps tab positions.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string strName = dataRow[StringDecoder.GetString(4324)].ToString();
                // Convert.ToBoolean and Convert.ToInt32 throw on DBNull. Every saved row must
                // carry these columns, which SaveTabItemsToDataSet always fills.
                bool isSelected = Convert.ToBoolean(dataRow[StringDecoder.GetString(4350)]);
                int num = Convert.ToInt32(dataRow[StringDecoder.GetString(4368)]);
                BuildOneTabItemByOpenDataSet(dt0, tabControl, strName, num, isSelected, forSaveDataSet, floorHeightListFirst, smokeHeightListFirst, allowSmokeHeightListFirst, designSmokeHeightListFirst, designSmokeDeepListFirst, deadWallNameListFirst, roundPillarNameListFirst, deadWallShapeListFirst, marginStringListFirst, attachmentArrangeListFirst, containsAreaListFirst, attachmentAColumnListFirst, attachmentBColumnListFirst, floorColumnListFirst, columnColListFirst, floorHeightListSecond, smokeHeightListSecond, allowSmokeHeightListSecond, designSmokeHeightListSecond, designSmokeDeepListSecond, importantHeightListFirst, importantHeightListSecond, longSideLengthListFirst, shortSideLengthListFirst, longSideLengthListSecond, shortSideLengthListSecond, lengthRatioListFirst, lengthRatioListSecond, outletDistanceListSecond, roundPillarShapeListSecond, attachmentAColumnListSecond, attachmentBColumnListSecond, floorColumnListSecond, longRowListFirst, tallColumnListFirst, floorMarginListFirst, floorAttachmentListFirst, floorContainListFirst, floorColumnColListFirst, floorRowListFirst, floorLengthListFirst);
            }
        }

        /// <summary>
        /// Recreates one saved tab. smokeType 0 rebuilds an air supply view and 1 rebuilds a smoke
        /// view, each from its rows in forSaveDataSet matched by strName. Any other value leaves an
        /// empty ScrollViewer in the tab.
        /// </summary>
        public static void BuildOneTabItemByOpenDataSet(double dt0, TabControl tabControl, string strName, int smokeType, bool isSelected, ForSaveDataSet forSaveDataSet, List<double> floorHeightListFirst, List<double> smokeHeightListFirst, List<double> allowSmokeHeightListFirst, List<double> designSmokeHeightListFirst, List<double> designSmokeDeepListFirst, List<string> deadWallNameListFirst, List<string> roundPillarNameListFirst, List<string> deadWallShapeListFirst, List<string> marginStringListFirst, List<string> attachmentArrangeListFirst, List<string> containsAreaListFirst, List<int> attachmentAColumnListFirst, List<int> attachmentBColumnListFirst, List<int> floorColumnListFirst, List<string> columnColListFirst, List<double> floorHeightListSecond, List<double> smokeHeightListSecond, List<double> allowSmokeHeightListSecond, List<double> designSmokeHeightListSecond, List<double> designSmokeDeepListSecond, List<double> importantHeightListFirst, List<double> importantHeightListSecond, List<double> longSideLengthListFirst, List<double> shortSideLengthListFirst, List<double> longSideLengthListSecond, List<double> shortSideLengthListSecond, List<double> lengthRatioListFirst, List<double> lengthRatioListSecond, List<double> outletDistanceListSecond, List<string> roundPillarShapeListSecond, List<int> attachmentAColumnListSecond, List<int> attachmentBColumnListSecond, List<int> floorColumnListSecond, List<string> longRowListFirst, List<string> tallColumnListFirst, List<string> floorMarginListFirst, List<string> floorAttachmentListFirst, List<string> floorContainListFirst, List<string> floorColumnColListFirst, List<string> floorRowListFirst, List<string> floorLengthListFirst)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            // A false flag leaves IsSelected untouched instead of clearing it. Selection therefore
            // ends on the last selected row, or on the control's default when no row was selected.
            if (isSelected)
            {
                tabItem.IsSelected = true;
            }
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // The ScrollViewer is handed to the operate class, which places the rebuilt view
            // inside it. This restores the wrapper shape that the name lookups and save methods
            // expect.
            if (smokeType == 0)
            {
                AirSupplyOperate.BuildOneAirSupplyByOpenDataSet(dt0, scrollViewer, forSaveDataSet, strName, floorHeightListFirst, smokeHeightListFirst, allowSmokeHeightListFirst, designSmokeHeightListFirst, designSmokeDeepListFirst, deadWallNameListFirst, roundPillarNameListFirst, deadWallShapeListFirst, marginStringListFirst, attachmentArrangeListFirst, containsAreaListFirst, attachmentAColumnListFirst, attachmentBColumnListFirst, floorColumnListFirst, columnColListFirst);
            }
            else
            {
                // The "Second" list group feeds the smoke rebuild, the same split
                // AddSmokeAreaTabItem uses for new smoke areas.
                if (smokeType == 1)
                {
                    SmokeOperate.BuildOneSmokeByOpenDataSet(dt0, scrollViewer, forSaveDataSet, strName, floorHeightListSecond, smokeHeightListSecond, allowSmokeHeightListSecond, designSmokeHeightListSecond, designSmokeDeepListSecond, importantHeightListFirst, importantHeightListSecond, longSideLengthListFirst, shortSideLengthListFirst, longSideLengthListSecond, shortSideLengthListSecond, lengthRatioListFirst, lengthRatioListSecond, outletDistanceListSecond, roundPillarShapeListSecond, attachmentAColumnListSecond, attachmentBColumnListSecond, floorColumnListSecond, longRowListFirst, tallColumnListFirst, floorMarginListFirst, floorAttachmentListFirst, floorContainListFirst, floorColumnColListFirst, floorRowListFirst, floorLengthListFirst);
                }
            }
        }

        /// <summary>
        /// Adds a selected tab holding a new SmokeFlowRate sheet built from the given lists. The
        /// sheet is 480 x 520 inside a ScrollViewer, and its strName is set to the tab header.
        /// </summary>
        public static void AddSmokeFlowRateTabItem(TabControl tabControl, string strName, List<double> floorHeightList, List<double> shouldSmokeHeightList, List<double> allowSmokeHeightList, List<double> actualSmokeHeightList, List<double> designSmokeHeightList, List<double> designSmokeNumberList, List<double> sprayDeviceHeightList, List<double> sprayDeviceNumberList, List<double> sprayRatioList, List<double> landOneSprayFlowList, List<double> landFiveSprayFlowList, List<double> oneOutletMaxFlowList_One, List<double> oneOutletMaxFlowList_PointFive, List<double> floorContainList)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            // Selecting the new tab right away brings it to the front, since TabControl shows the
            // selected item.
            tabItem.IsSelected = true;
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            SmokeFlowRate smokeFlowRate = new SmokeFlowRate(strName, floorHeightList, shouldSmokeHeightList, allowSmokeHeightList, actualSmokeHeightList, designSmokeHeightList, designSmokeNumberList, sprayDeviceHeightList, sprayDeviceNumberList, sprayRatioList, landOneSprayFlowList, landFiveSprayFlowList, oneOutletMaxFlowList_One, oneOutletMaxFlowList_PointFive, floorContainList);
            smokeFlowRate.strName = strName;
            smokeFlowRate.Width = 480.0;
            smokeFlowRate.Height = 520.0;
            smokeFlowRate.HorizontalAlignment = HorizontalAlignment.Left;
            smokeFlowRate.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.Content = smokeFlowRate;
        }

        /// <summary>
        /// Reopens a saved flow rate sheet. It builds a new SmokeFlowRate from the lists, then
        /// copies the saved choices and results from flowRate and pushes them into the sheet's
        /// controls. The header and strName both come from flowRate.strName.
        /// </summary>
        public static void OpenSmokeFlowRateTabItem(TabControl tabControl, SmokeFlowRate flowRate, List<double> floorHeightList, List<double> shouldSmokeHeightList, List<double> allowSmokeHeightList, List<double> actualSmokeHeightList, List<double> designSmokeHeightList, List<double> designSmokeNumberList, List<double> sprayDeviceHeightList, List<double> sprayDeviceNumberList, List<double> sprayRatioList, List<double> landOneSprayFlowList, List<double> landFiveSprayFlowList, List<double> oneOutletMaxFlowList_One, List<double> oneOutletMaxFlowList_PointFive, List<double> floorContainList)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = flowRate.strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // The sheet is built from the lists first, so its constructor runs before any saved
            // value is applied. The copied fields then override whatever defaults the constructor
            // set.
            SmokeFlowRate smokeFlowRate = new SmokeFlowRate(flowRate.strName, floorHeightList, shouldSmokeHeightList, allowSmokeHeightList, actualSmokeHeightList, designSmokeHeightList, designSmokeNumberList, sprayDeviceHeightList, sprayDeviceNumberList, sprayRatioList, landOneSprayFlowList, landFiveSprayFlowList, oneOutletMaxFlowList_One, oneOutletMaxFlowList_PointFive, floorContainList);
            smokeFlowRate.strName = flowRate.strName;
            smokeFlowRate.Width = 480.0;
            smokeFlowRate.Height = 520.0;
            smokeFlowRate.HorizontalAlignment = HorizontalAlignment.Left;
            smokeFlowRate.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.Content = smokeFlowRate;
            // The field and the combo box are both set. The field keeps its value even when the
            // combo box is null, which the null check allows for.
            smokeFlowRate.intBuildingCategroySelctedIndex = flowRate.intBuildingCategroySelctedIndex;
            if (smokeFlowRate.BuildingUse_ComboBox != null)
            {
                smokeFlowRate.BuildingUse_ComboBox.SelectedIndex = flowRate.intBuildingCategroySelctedIndex;
            }
            smokeFlowRate.currHasSpray = flowRate.currHasSpray;
            // Exactly one radio button is checked. Any value other than NoSpray selects the spray
            // option. These two buttons are used without a null check, unlike the text boxes.
            if (smokeFlowRate.currHasSpray == SmokeFlowRate.HasSprays.NoSpray)
            {
                smokeFlowRate.NoSpray_RadioBtn.IsChecked = new bool?(true);
            }
            else
            {
                smokeFlowRate.Spray_RadioBtn.IsChecked = new bool?(true);
            }
            smokeFlowRate.dblBuildingHeight = flowRate.dblBuildingHeight;
            if (smokeFlowRate.BuildingHeight_TextBox != null)
            {
                // Text boxes show the copied values through double.ToString(), which formats with
                // the current culture, for example "3.5" or "3,5".
                smokeFlowRate.BuildingHeight_TextBox.Text = smokeFlowRate.dblBuildingHeight.ToString();
            }
            smokeFlowRate.intFireCategorySelectedIndex = flowRate.intFireCategorySelectedIndex;
            smokeFlowRate.dblDesignNoSmokeHeight = flowRate.dblDesignNoSmokeHeight;
            if (smokeFlowRate.DesignNoSmokeHeight_TextBox != null)
            {
                smokeFlowRate.DesignNoSmokeHeight_TextBox.Text = smokeFlowRate.dblDesignNoSmokeHeight.ToString();
            }
            smokeFlowRate.dblOutletDownSmokeHeight = flowRate.dblOutletDownSmokeHeight;
            if (smokeFlowRate.OutletDownSmokeHeight_TextBox != null)
            {
                smokeFlowRate.OutletDownSmokeHeight_TextBox.Text = smokeFlowRate.dblOutletDownSmokeHeight.ToString();
            }
            smokeFlowRate.intFireCategorySelectedIndex = flowRate.intFireCategorySelectedIndex;
            smokeFlowRate.strFireCategoryName = flowRate.strFireCategoryName;
            smokeFlowRate.dblFireRiseCoefficient = flowRate.dblFireRiseCoefficient;
            smokeFlowRate.dblFireRiseTime = flowRate.dblFireRiseTime;
            smokeFlowRate.dblHeatFreedRateCalculateValue = flowRate.dblHeatFreedRateCalculateValue;
            smokeFlowRate.dblHeatFreedRateCodeTableValue = flowRate.dblHeatFreedRateCodeTableValue;
            smokeFlowRate.dblHeatFreedRateValue = flowRate.dblHeatFreedRateValue;
            if (smokeFlowRate.HeatFreedRate_TextBox != null)
            {
                smokeFlowRate.HeatFreedRate_TextBox.Text = smokeFlowRate.dblHeatFreedRateValue.ToString();
            }
            // The two per-outlet maximum flows are copied to fields only. No control is updated
            // for them here.
            smokeFlowRate.dblOneOutletMaxFlow_One = flowRate.dblOneOutletMaxFlow_One;
            smokeFlowRate.dblOneOutletMaxFlow_PointFive = flowRate.dblOneOutletMaxFlow_PointFive;
        }

        /// <summary>
        /// Duplicates a flow rate sheet under a new name strFGName. The settings are copied exactly
        /// as in OpenSmokeFlowRateTabItem, but the header and strName use the new name, so the copy
        /// can sit beside its source.
        /// </summary>
        public static void CopySmokeFlowRateTabItem(TabControl tabControl, SmokeFlowRate flowRate, List<double> floorHeightList, List<double> shouldSmokeHeightList, List<double> allowSmokeHeightList, List<double> actualSmokeHeightList, List<double> designSmokeHeightList, List<double> designSmokeNumberList, List<double> sprayDeviceHeightList, List<double> sprayDeviceNumberList, List<double> sprayRatioList, List<double> landOneSprayFlowList, List<double> landFiveSprayFlowList, List<double> oneOutletMaxFlowList_One, List<double> oneOutletMaxFlowList_PointFive, List<double> floorContainList, string strFGName)
        {
            TabItem tabItem = new TabItem();
            // Callers can check strFGName with IsHeaderNameUnique first, since this method adds
            // the tab whatever its header is.
            tabItem.Header = strFGName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // The constructor still receives the source's name. strName is replaced with strFGName
            // on the next line, so the saved and listed name is the new one.
            SmokeFlowRate smokeFlowRate = new SmokeFlowRate(flowRate.strName, floorHeightList, shouldSmokeHeightList, allowSmokeHeightList, actualSmokeHeightList, designSmokeHeightList, designSmokeNumberList, sprayDeviceHeightList, sprayDeviceNumberList, sprayRatioList, landOneSprayFlowList, landFiveSprayFlowList, oneOutletMaxFlowList_One, oneOutletMaxFlowList_PointFive, floorContainList);
            smokeFlowRate.strName = strFGName;
            smokeFlowRate.Width = 480.0;
            smokeFlowRate.Height = 520.0;
            smokeFlowRate.HorizontalAlignment = HorizontalAlignment.Left;
            smokeFlowRate.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.Content = smokeFlowRate;
            smokeFlowRate.intBuildingCategroySelctedIndex = flowRate.intBuildingCategroySelctedIndex;
            if (smokeFlowRate.BuildingUse_ComboBox != null)
            {
                smokeFlowRate.BuildingUse_ComboBox.SelectedIndex = flowRate.intBuildingCategroySelctedIndex;
            }
            smokeFlowRate.currHasSpray = flowRate.currHasSpray;
            if (smokeFlowRate.currHasSpray == SmokeFlowRate.HasSprays.NoSpray)
            {
                smokeFlowRate.NoSpray_RadioBtn.IsChecked = new bool?(true);
            }
            else
            {
                smokeFlowRate.Spray_RadioBtn.IsChecked = new bool?(true);
            }
            smokeFlowRate.dblBuildingHeight = flowRate.dblBuildingHeight;
            if (smokeFlowRate.BuildingHeight_TextBox != null)
            {
                smokeFlowRate.BuildingHeight_TextBox.Text = smokeFlowRate.dblBuildingHeight.ToString();
            }
            smokeFlowRate.intFireCategorySelectedIndex = flowRate.intFireCategorySelectedIndex;
            smokeFlowRate.dblDesignNoSmokeHeight = flowRate.dblDesignNoSmokeHeight;
            if (smokeFlowRate.DesignNoSmokeHeight_TextBox != null)
            {
                smokeFlowRate.DesignNoSmokeHeight_TextBox.Text = smokeFlowRate.dblDesignNoSmokeHeight.ToString();
            }
            smokeFlowRate.dblOutletDownSmokeHeight = flowRate.dblOutletDownSmokeHeight;
            if (smokeFlowRate.OutletDownSmokeHeight_TextBox != null)
            {
                smokeFlowRate.OutletDownSmokeHeight_TextBox.Text = smokeFlowRate.dblOutletDownSmokeHeight.ToString();
            }
            smokeFlowRate.intFireCategorySelectedIndex = flowRate.intFireCategorySelectedIndex;
            smokeFlowRate.strFireCategoryName = flowRate.strFireCategoryName;
            smokeFlowRate.dblFireRiseCoefficient = flowRate.dblFireRiseCoefficient;
            smokeFlowRate.dblFireRiseTime = flowRate.dblFireRiseTime;
            smokeFlowRate.dblHeatFreedRateCalculateValue = flowRate.dblHeatFreedRateCalculateValue;
            smokeFlowRate.dblHeatFreedRateCodeTableValue = flowRate.dblHeatFreedRateCodeTableValue;
            smokeFlowRate.dblHeatFreedRateValue = flowRate.dblHeatFreedRateValue;
            if (smokeFlowRate.HeatFreedRate_TextBox != null)
            {
                smokeFlowRate.HeatFreedRate_TextBox.Text = smokeFlowRate.dblHeatFreedRateValue.ToString();
            }
            smokeFlowRate.dblOneOutletMaxFlow_One = flowRate.dblOneOutletMaxFlow_One;
            smokeFlowRate.dblOneOutletMaxFlow_PointFive = flowRate.dblOneOutletMaxFlow_PointFive;
        }

        /// <summary>
        /// Adds a selected tab with a new, empty 400 x 500 DoorForCheck view wrapped in a
        /// ScrollViewer, named strName in both the header and the view.
        /// </summary>
        public static void AddDoorForCheckTabItem(TabControl tabControl, string strName)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // The name is passed only through the constructor. OpenDoorForCheckTabItem also
            // assigns strName explicitly after construction.
            DoorForCheck doorForCheck = new DoorForCheck(strName);
            doorForCheck.Width = 400.0;
            doorForCheck.Height = 500.0;
            doorForCheck.HorizontalAlignment = HorizontalAlignment.Left;
            doorForCheck.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.Content = doorForCheck;
        }

        /// <summary>
        /// Adds a selected tab holding a new SmokeSystem view. The view gets the per-area flow and
        /// height dictionaries, typically from GetMachineSmokeFlowDictionary and
        /// GetMachineSmokeHeightDictionary, and a tree root named strName.
        /// </summary>
        public static void AddSmokeSystemTabItem(TabControl tabControl, string strName, Dictionary<string, double> allSmokeAreaFlowDc, Dictionary<string, double> allSmokeAreaHeightDc)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            // Focus is requested before the item is selected. This page is the only one here that
            // asks for focus.
            tabItem.Focus();
            tabItem.IsSelected = true;
            // Unlike the area, flow rate and door pages, this view has no ScrollViewer wrapper.
            // The Content-as-ScrollViewer lookups above must not run over a control holding these
            // tabs.
            SmokeSystem smokeSystem = new SmokeSystem();
            smokeSystem.Width = 980.0;
            smokeSystem.Height = 590.0;
            smokeSystem.HorizontalAlignment = HorizontalAlignment.Left;
            smokeSystem.VerticalAlignment = VerticalAlignment.Top;
            smokeSystem.AllSmokeAreaFlowDc = allSmokeAreaFlowDc;
            smokeSystem.AllSmokeAreaHeightDc = allSmokeAreaHeightDc;
            smokeSystem.strSmokeSystemName = strName;
            // The tree helper adds the system's root category to the view's fire compartment tree,
            // labelled with the system name.
            RALTERIX.TalrobexRollingStock.SmokeInspection.TalrobexRSmokeTreeViewHelper.AddTvRootCategory(smokeSystem.FireCompartment_Tree, strName);
            smokeSystem.SmokeSystemName_TextBox.Text = strName;
            // Content is assigned last, after the view is fully configured.
            tabItem.Content = smokeSystem;
        }

        /// <summary>
        /// Adds a selected tab holding a new 730 x 550 FireCompartment view, with no ScrollViewer,
        /// carrying the shared flow and height dictionaries. A GotFocus handler keeps the summary
        /// boxes of the owning smoke system window up to date.
        /// </summary>
        public static void AddFireCompartmentTabItem(TabControl tabControl, string strName, Dictionary<string, double> allSmokeAreaFlowDc, Dictionary<string, double> allSmokeAreaHeightDc)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            // The handler runs each time this tab gains keyboard focus, not only once on creation.
            tabItem.GotFocus += FireCompartmentTabItem_GotFocus;
            FireCompartment fireCompartment = new FireCompartment();
            fireCompartment.Width = 730.0;
            fireCompartment.Height = 550.0;
            fireCompartment.HorizontalAlignment = HorizontalAlignment.Left;
            fireCompartment.VerticalAlignment = VerticalAlignment.Top;
            fireCompartment.strFireCompartmentName = strName;
            fireCompartment.strFireCompartmentName = strName;
            fireCompartment.AllSmokeAreaFlowDc = allSmokeAreaFlowDc;
            fireCompartment.AllSmokeAreaHeightDc = allSmokeAreaHeightDc;
            fireCompartment.FireCompartmentName_TextBox.Text = strName;
            // As with the smoke system page, the view goes straight into TabItem.Content.
            // FireCompartmentTabItem_GotFocus and GetSelectedFireCompartment depend on that.
            tabItem.Content = fireCompartment;
        }

        /// <summary>
        /// On focus, finds the smoke system that owns this compartment and that system's window. It
        /// then writes the compartment's smoke flow and the system's total flow into the window's
        /// two text boxes.
        /// </summary>
        private static void FireCompartmentTabItem_GotFocus(object sender, RoutedEventArgs e)
        {
            TabItem tabItem = sender as TabItem;
            // "as" gives null when the tab holds something other than a FireCompartment. That case
            // leads to the empty compartment flow box below.
            FireCompartment fireCompartment = tabItem.Content as FireCompartment;
            SmokeSystem smokeSystemByFireCompartment = FireCompartmentOperate.GetSmokeSystemByFireCompartment(fireCompartment);
            SmokeSystemWindow smokeSystemWindowFromSmokeSystem = SmokeSystemOperate.GetSmokeSystemWindowFromSmokeSystem(smokeSystemByFireCompartment);
            // A null compartment clears its box instead of showing a number. The same rule applies
            // to the smoke system box below.
            if (fireCompartment == null)
            {
                smokeSystemWindowFromSmokeSystem.FireCompartmentFlow_TextBox.Text = "";
            }
            else
            {
                smokeSystemWindowFromSmokeSystem.FireCompartmentFlow_TextBox.Text = fireCompartment.dblFireCompartmentSmokeFlow.ToString();
            }
            // The system flow box shows dblSmokeSystemFlow formatted with the current culture.
            if (smokeSystemByFireCompartment == null)
            {
                smokeSystemWindowFromSmokeSystem.SmokeSystemFlow_TextBox.Text = "";
            }
            else { smokeSystemWindowFromSmokeSystem.SmokeSystemFlow_TextBox.Text = smokeSystemByFireCompartment.dblSmokeSystemFlow.ToString(); }
        }

        /// <summary>
        /// Reopens a saved door check. It creates a new view with the saved name, copies the six
        /// numeric inputs and results from doorForCheck, then shows each value in its text box when
        /// that box exists.
        /// </summary>
        public static void OpenDoorForCheckTabItem(TabControl tabControl, DoorForCheck doorForCheck)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = doorForCheck.strName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // A new view is created rather than reusing doorForCheck. The saved object can
            // therefore stay in its list while this copy is edited.
            DoorForCheck doorForCheck2 = new DoorForCheck(doorForCheck.strName);
            doorForCheck2.Width = 400.0;
            doorForCheck2.Height = 500.0;
            doorForCheck2.HorizontalAlignment = HorizontalAlignment.Left;
            doorForCheck2.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.Content = doorForCheck2;
            // Fields are copied before the text boxes are filled, because each box is filled from
            // the copied field, not from the source.
            doorForCheck2.strName = doorForCheck.strName;
            doorForCheck2.dblSystemDeltaPress = doorForCheck.dblSystemDeltaPress;
            doorForCheck2.dblSingleDoorWidth = doorForCheck.dblSingleDoorWidth;
            doorForCheck2.dblDoorHeight = doorForCheck.dblDoorHeight;
            doorForCheck2.dblDoorSmallDistance = doorForCheck.dblDoorSmallDistance;
            doorForCheck2.dblDoorCloserTorque = doorForCheck.dblDoorCloserTorque;
            doorForCheck2.dblDoorTotalForce = doorForCheck.dblDoorTotalForce;
            // Each box is null-checked on its own, so a missing box skips only its own value. The
            // field still holds the number.
            if (doorForCheck2.DeltaPress_TextBox != null)
            {
                doorForCheck2.DeltaPress_TextBox.Text = doorForCheck2.dblSystemDeltaPress.ToString();
            }
            if (doorForCheck2.DoorWidth_TextBox != null)
            {
                doorForCheck2.DoorWidth_TextBox.Text = doorForCheck2.dblSingleDoorWidth.ToString();
            }
            if (doorForCheck2.DoorHeight_TextBox != null)
            {
                doorForCheck2.DoorHeight_TextBox.Text = doorForCheck2.dblDoorHeight.ToString();
            }
            if (doorForCheck2.DoorSmallDistance_TextBox != null)
            {
                doorForCheck2.DoorSmallDistance_TextBox.Text = doorForCheck2.dblDoorSmallDistance.ToString();
            }
            if (doorForCheck2.DoorCloserThrust_TextBox != null)
            {
                // The closer box is filled from dblDoorCloserTorque. The save and reopen path
                // relies on that pairing.
                doorForCheck2.DoorCloserThrust_TextBox.Text = doorForCheck2.dblDoorCloserTorque.ToString();
            }
            if (doorForCheck2.DoorTotalForce_TextBox != null)
            {
                doorForCheck2.DoorTotalForce_TextBox.Text = doorForCheck2.dblDoorTotalForce.ToString();
            }
        }

        /// <summary>
        /// Duplicates a door check under strDoorName. It copies the same six numeric fields and
        /// text boxes as OpenDoorForCheckTabItem, with the new name used for the header and the
        /// constructor.
        /// </summary>
        public static void CopyDoorForCheckTabItem(TabControl tabControl, DoorForCheck doorForCheck, string strDoorName)
        {
            TabItem tabItem = new TabItem();
            tabItem.Header = strDoorName;
            tabItem.Background = new SolidColorBrush(Colors.LightGray);
            tabControl.Items.Add(tabItem);
            tabItem.IsSelected = true;
            ScrollViewer scrollViewer = new ScrollViewer();
            tabItem.Content = scrollViewer;
            // The constructor is the only place the copy's name is set. No explicit strName
            // assignment follows, unlike the open path.
            DoorForCheck doorForCheck2 = new DoorForCheck(strDoorName);
            doorForCheck2.Width = 400.0;
            doorForCheck2.Height = 500.0;
            doorForCheck2.HorizontalAlignment = HorizontalAlignment.Left;
            doorForCheck2.VerticalAlignment = VerticalAlignment.Top;
            scrollViewer.Content = doorForCheck2;
            // The source's strName is not copied, so the duplicate stays named strDoorName.
            doorForCheck2.dblSystemDeltaPress = doorForCheck.dblSystemDeltaPress;
            doorForCheck2.dblSingleDoorWidth = doorForCheck.dblSingleDoorWidth;
            doorForCheck2.dblDoorHeight = doorForCheck.dblDoorHeight;
            doorForCheck2.dblDoorSmallDistance = doorForCheck.dblDoorSmallDistance;
            doorForCheck2.dblDoorCloserTorque = doorForCheck.dblDoorCloserTorque;
            doorForCheck2.dblDoorTotalForce = doorForCheck.dblDoorTotalForce;
            if (doorForCheck2.DeltaPress_TextBox != null)
            {
                doorForCheck2.DeltaPress_TextBox.Text = doorForCheck2.dblSystemDeltaPress.ToString();
            }
            if (doorForCheck2.DoorWidth_TextBox != null)
            {
                doorForCheck2.DoorWidth_TextBox.Text = doorForCheck2.dblSingleDoorWidth.ToString();
            }
            if (doorForCheck2.DoorHeight_TextBox != null)
            {
                doorForCheck2.DoorHeight_TextBox.Text = doorForCheck2.dblDoorHeight.ToString();
            }
            if (doorForCheck2.DoorSmallDistance_TextBox != null)
            {
                doorForCheck2.DoorSmallDistance_TextBox.Text = doorForCheck2.dblDoorSmallDistance.ToString();
            }
            if (doorForCheck2.DoorCloserThrust_TextBox != null)
            {
                doorForCheck2.DoorCloserThrust_TextBox.Text = doorForCheck2.dblDoorCloserTorque.ToString();
            }
            if (doorForCheck2.DoorTotalForce_TextBox != null)
            {
                doorForCheck2.DoorTotalForce_TextBox.Text = doorForCheck2.dblDoorTotalForce.ToString();
            }
        }

        /// <summary>
        /// Looks two levels deep. It finds the selected outer tab, reads its content as a
        /// SmokeSystem, then returns the FireCompartment in that system's selected inner tab. The
        /// result is null for a null or empty outer control, or when the inner tab control is
        /// missing or empty.
        /// </summary>
        public static FireCompartment GetSelectedFireCompartment(TabControl tabControl)
        {
            // The three placeholder objects are all replaced or discarded before returning. Only
            // explicit null assignments and the final "as" cast decide the result.
            FireCompartment result = new FireCompartment();
            TabItem tabItem = new TabItem();
            SmokeSystem smokeSystem = new SmokeSystem();
            TabItem tabItem2 = new TabItem();
            if (tabControl != null)
            {
                if (tabControl.Items.Count > 0)
                {
                    foreach (object item in tabControl.Items)
                    {
                        if (item.GetType() == typeof(TabItem))
                        {
                            TabItem tabItem3 = item as TabItem;
                            bool isSelected = tabItem3.IsSelected;
                            if (isSelected)
                            {
                                tabItem = tabItem3;
                                break;
                            }
                        }
                    }
                    // The selected outer tab must hold a SmokeSystem directly, the shape
                    // AddSmokeSystemTabItem creates.
                    smokeSystem = (tabItem.Content as SmokeSystem);
                    if (smokeSystem.FireCompartment_TabControl != null)
                    {
                        if (smokeSystem.FireCompartment_TabControl.Items.Count > 0)
                        {
                            foreach (object item in smokeSystem.FireCompartment_TabControl.Items)
                            {
                                if (item.GetType() == typeof(TabItem))
                                {
                                    TabItem tabItem3 = item as TabItem;
                                    bool isSelected = tabItem3.IsSelected;
                                    if (isSelected)
                                    {
                                        tabItem2 = tabItem3;
                                        break;
                                    }
                                }
                            }
                            // If no inner tab is selected, tabItem2 is still the placeholder with
                            // no content, so the cast yields null. A selected inner tab holding
                            // something other than a FireCompartment also yields null.
                            result = (tabItem2.Content as FireCompartment);
                        }
                        else
                        {
                            // No inner tabs means no fire compartment to report.
                            result = null;
                        }
                    }
                    else
                    {
                        result = null;
                    }
                }
                else
                {
                    result = null;
                }
            }
            else
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Climbs the logical tree from a Smoke view to the MainWindow that hosts it. It expects
        /// exactly ScrollViewer, TabItem, TabControl, Grid, DockPanel, Grid and then MainWindow,
        /// and returns null when the view has no parent or the chain differs in type at any step.
        /// </summary>
        public static MainWindow GetMainWindowFromSmoke(Smoke smoke)
        {
            MainWindow result = null;
            // Parent is the logical parent, so the view must already be placed in a ScrollViewer,
            // as AddSmokeAreaTabItem does.
            DependencyObject parent = smoke.Parent;
            bool flag = parent == null;
            MainWindow result2;
            if (flag)
            {
                result2 = null;
            }
            else
            {
                // Each step uses an exact type match, so a subclass of any of these containers
                // also ends the climb with null.
                if (parent.GetType() == typeof(ScrollViewer))
                {
                    ScrollViewer scrollViewer = parent as ScrollViewer;
                    DependencyObject parent2 = scrollViewer.Parent;
                    if (parent2.GetType() == typeof(TabItem))
                    {
                        TabItem tabItem = parent2 as TabItem;
                        DependencyObject parent3 = tabItem.Parent;
                        if (parent3.GetType() == typeof(TabControl))
                        {
                            TabControl tabControl = parent3 as TabControl;
                            DependencyObject parent4 = tabControl.Parent;
                            if (parent4.GetType() == typeof(Grid))
                            {
                                Grid grid = parent4 as Grid;
                                DependencyObject parent5 = grid.Parent;
                                if (parent5.GetType() == typeof(DockPanel))
                                {
                                    DockPanel dockPanel = parent5 as DockPanel;
                                    DependencyObject parent6 = dockPanel.Parent;
                                    if (parent6.GetType() == typeof(Grid))
                                    {
                                        Grid grid2 = parent6 as Grid;
                                        DependencyObject parent7 = grid2.Parent;
                                        // Only a window whose runtime type is exactly MainWindow
                                        // is accepted. For example, a Smoke view moved into
                                        // another window type returns null.
                                        if (parent7.GetType() == typeof(MainWindow))
                                        {
                                            result = (parent7 as MainWindow);
                                            result2 = result;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Both the failed and the successful paths reach this assignment. result still
                // holds null unless the full chain matched.
                result2 = result;
            }
            return result2;
        }
    }
}
