/*
 * Loads one named smoke-calculation entry from a saved DataSet into a newly built Smoke control
 * and makes that control the content of the given ScrollViewer. BuildOneSmokeByOpenDataSet scans a
 * single table for the first row whose name column equals the requested name. It then builds the
 * Smoke from the caller's lists and copies that row's cells into the control's fields, group by
 * group from One to Seven. Columns that exist only in files of version 2.01 or later are read only
 * when version is at least 2.01. Once every field is set, the method pushes the values into the
 * control's text boxes, combo boxes and radio buttons, and finally calls ShowOrHidden. If no row
 * matches, nothing is built and the ScrollViewer keeps its previous content.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DesktopOperate
{
    internal partial class SmokeOperate
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BuildOneSmokeByOpenDataSet(double version, ScrollViewer scrollViewer, RALTERIX.DataSet.ForSaveDataSet dataSet, string name, List<double> doubleList1, List<double> doubleList2, List<double> doubleList3, List<double> doubleList4, List<double> doubleList5, List<double> doubleList6, List<double> doubleList7, List<double> doubleList8, List<double> doubleList9, List<double> doubleList10, List<double> doubleList11, List<double> doubleList12, List<double> doubleList13, List<double> doubleList14, List<string> stringList1, List<int> intList1, List<int> intList2, List<int> intList3, List<string> stringList2, List<string> stringList3, List<string> stringList4, List<string> stringList5, List<string> stringList6, List<string> stringList7, List<string> stringList8, List<string> stringList9)
        {
            // All rows and columns read below come from this one table. The table holds one row
            // per saved smoke entry, and entries are told apart only by the name column compared
            // at the top of the loop.
            DataTable table = dataSet.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)];

            // This starts as a detached row built from the table's schema. The match assigns the
            // matching row to it before any column is read, so from then on savedRow and row refer
            // to the same DataRow. Reads through either variable therefore return the same cells.
            DataRow savedRow = table.NewRow();
            // A linear scan in table order. The break at the end of the body stops after the first
            // match, so any later row with the same name is ignored. With an empty table, or no
            // matching name, the method returns without touching scrollViewer.
            foreach (DataRow row in table.Rows)
            {
                // The comparison is exact, ordinal and case-sensitive on the cell's ToString
                // result. For example, a saved name "Zone A" is not picked up by a request for
                // "zone a" or "Zone A " with a trailing space.
                if (row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)].ToString() != name) continue;
                
                // From here on, savedRow and row are interchangeable. Reads through either one
                // below give identical values.
                savedRow = row;

                // The lists go to the constructor positionally, in the same order as this method's
                // parameters. Because many of them share a type, swapping two arguments would
                // still compile while feeding the wrong data to the control.
                RALTERIX.DeskTopClass.Smoke smoke = new RALTERIX.DeskTopClass.Smoke(name, doubleList1, doubleList2, doubleList3, doubleList4, doubleList5, doubleList6, doubleList7, doubleList8, doubleList9, doubleList10, doubleList11, doubleList12, doubleList13, doubleList14, stringList1, intList1, intList2, intList3, stringList2, stringList3, stringList4, stringList5, stringList6, stringList7, stringList8, stringList9);

                // A fixed 1200 by 720 size with Left and Top alignment keeps the control at that
                // size instead of letting it stretch to the ScrollViewer. When the viewport is
                // smaller, the content is larger than the visible area and can be scrolled.
                smoke.Width = 1200;
                smoke.Height = 720;
                smoke.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                smoke.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                // The new control replaces whatever the ScrollViewer showed before, and this
                // happens before any column is read. If a later conversion throws, the partly
                // filled control is already the visible content.
                scrollViewer.Content = smoke;


                // This equals the name argument, because the row was selected by exact comparison
                // on this same column.
                smoke.strName = savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)].ToString();
                // The saved position index is kept in the field here and is applied to
                // SmokePosition_ComboBox once all fields are loaded.
                smoke.intSmokePositionSelectedIndex = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4742)]);
                smoke.strSmokePositionName = savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4804)].ToString();
                smoke.intAboutSmokePositionSelectedIndex = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4848)]);
                smoke.strAboutSmokePositionName = savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4920)].ToString();

                // Category mapping: 0 gives MachineSmoke, and any other integer gives
                // NaturalSmoke. For example, stored values of 1, 2 or -1 all load as NaturalSmoke.
                if (Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)]) == 0)
                    smoke.currSmokeCategory = RALTERIX.DeskTopClass.Smoke.SmokeCategory.MachineSmoke;
                else
                    smoke.currSmokeCategory = RALTERIX.DeskTopClass.Smoke.SmokeCategory.NaturalSmoke;
                // Group One fields start here. Reads alternate between savedRow and row, but both
                // are the same row, so the source is the same.
                smoke.dblSomkeArea_One = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5018)]);
                smoke.dblBuildingHeight_One = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5054)]);
                smoke.dblDesignNoSmokeHeight_One = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5100)]);
                // The ForOpen copy holds the loaded value, and it is this copy, not the original
                // field, that the design no-smoke height text box for group One displays further
                // down.
                smoke.dblDesignNoSmokeHeightForOpen_One = smoke.dblDesignNoSmokeHeight_One;
                smoke.dblSmokeFlowEachArea_One = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5156)]);

                // Convert.ToBoolean accepts a bool, the strings "True" or "False" in any casing,
                // or a number, where any nonzero value gives true. DBNull or another string throws
                // FormatException or InvalidCastException.
                smoke.isCalculateHeatFreedRate_One = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7888)]);
                smoke.intBuildingCategroySelctedIndex_One = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7948)]);
                // Spray mapping for group One: 0 gives NoSpray, and any other stored integer gives
                // Spray. The same rule is repeated for groups Two through Seven.
                if (Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022)]) == 0)
                    smoke.currHasSpray_One = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_One = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblHeatFreedRateValue_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8064)]);
                // As with the design height, the heat release text box for group One shows this
                // ForOpen copy, which equals the value just read.
                smoke.dblHeatFreedRateForOpen_One = smoke.dblHeatFreedRateValue_One;
                smoke.intFireCategorySelectedIndex_One = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8118)]);
                smoke.strFireCategoryName_One = row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8186)].ToString();
                smoke.dblFireRiseCoefficient_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8236)]);
                smoke.dblFireRiseTime_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8292)]);
                smoke.dblHeatFreedRateCalculateValue_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8334)]);
                smoke.dblOutletDownSmokeHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8406)]);
                // Outlet height is also duplicated into its ForOpen copy, and that copy feeds the
                // text box for group One.
                smoke.dblOutletDownSmokeHeightForOpen_One = smoke.dblOutletDownSmokeHeight_One;

                // Columns added in version 2.01 are read only for files of that version or later.
                // For version 2.0 this block is skipped and these fields keep whatever the Smoke
                // constructor left in them. Versions 2.01 and 2.1 both read it. The same gate
                // guards similar blocks for the other groups.
                if (version >= 2.01)
                {
                    // The first five reads load group One's natural-window values: inlet area,
                    // outlet coefficient, natural down-smoke height, outlet area and the
                    // code-or-calculate flag. The UI phase turns that flag into a radio choice, 0
                    // for code and nonzero for calculate.
                    smoke.dblAirInletTotalArea_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11736)]);
                    smoke.dblSmokeOutletWindowCoefficient_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11788)]);
                    smoke.dblNatrualDownSmokyHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11862)]);
                    smoke.dblSmokeOutletTotalArea_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11924)]);
                    smoke.intIsNatrualWindowCalculate_One = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11982)]);
                    // Group One carries its own suffixed set of single/double-building heights,
                    // separate from the unsuffixed set read unconditionally further down, which
                    // older files also provide.
                    smoke.dblSingle_DoubleBuildingHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13980)]);
                    smoke.dblSingleBuildingFuelFaceToBottomHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14288)]);
                    smoke.dblSingleBuildingDesignNoSmokeHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14378)]);
                    smoke.isSingleBuilding_One = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14462)]);
                    smoke.dblDeltaHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14052)]);
                    smoke.dblTopLayerBuildingHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14092)]);
                    smoke.dblTopLayerDesignNoSmokeHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14154)]);
                    smoke.dblFuelFaceToBottomHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14226)]);
                    // Group One's minimum no-smoke, minimum smoke and design smoke heights exist
                    // only in 2.01 files. Their text boxes are filled under the same version gate.
                    smoke.dblMinNoSmokeHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15574)]);
                    smoke.dblMinSmokeHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15624)]);
                    smoke.dblDesignSmokeHeight_One = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15670)]);
                }

                // Group Two starts here. Its building-use index is used twice: for group Two's own
                // state, and later as the selection of the control's main BuildingUse_ComboBox.
                smoke.intBuildingCategroySelctedIndex_Two = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5208)]);
                smoke.strBuildingCategroyName_Two = savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5332)].ToString();
                // Spray mapping for group Two: 0 gives NoSpray, and anything else gives Spray.
                // This flag picks between NoSpray_RadioBtn and Spray_RadioBtn, the unsuffixed
                // pair, later on.
                if (Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390)]) == 0)
                    smoke.currHasSpray_Two = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_Two = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblSmokeArea_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5432)]);
                smoke.dblBuildingHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5468)]);
                // Unlike groups Three and Four, group Two's minimum no-smoke height is read for
                // every file version, so its text box is filled from a loaded value even for
                // pre-2.01 files.
                smoke.dblMinNoSmokeHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5514)]);
                smoke.dblDesignNoSmokeHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5564)]);
                smoke.dblDesignSmokeHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5878)]);
                // These unsuffixed single-building fields are read for all versions, with no
                // version gate, unlike the suffixed copies kept for groups One, Five and Six.
                smoke.dblSingle_DoubleBuildingHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5620)]);
                smoke.dblSingleBuildingFuelFaceToBottomHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5684)]);
                smoke.dblSingleBuildingDesignNoSmokeHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5766)]);
                smoke.isSingleBuilding = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5842)]);
                smoke.dblDeltaHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7512)]);
                smoke.dblTopLayerBuildingHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7544)]);
                smoke.dblTopLayerDesignNoSmokeHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7656)]);
                smoke.dblFuelFaceToBottomHeight = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7834)]);

                // Only this flag of group Two's heat-release inputs comes through row. The rest of
                // the group below comes through savedRow, which is the same DataRow.
                smoke.isCalculateHeatFreedRate_Two = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8466)]);

                smoke.intFireCategorySelectedIndex_Two = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5930)]);
                smoke.strFireCategoryName_Two = savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5998)].ToString();
                smoke.dblFireRiseCoefficient_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8526)]);
                smoke.dblFireRiseTime_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6048)]);
                smoke.dblHeatFreedRateCalculateValue_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8582)]);
                smoke.dblHeatFreedRateValue_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6090)]);
                // The ForOpen copy of group Two's heat release feeds HeatFreedRate_Two_TextBox
                // later, and at this point equals the value just read.
                smoke.dblHeatFreedRateForOpen_Two = smoke.dblHeatFreedRateValue_Two;
                // Plume mapping: 0 is AxisPlume, 1 is BalconyPlum, and any other integer falls to
                // WindowPlume. For example, 2 or 7 both load as WindowPlume. The column is
                // converted again for the second comparison, so both tests see the same stored
                // number.
                if (Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144)]) == 0)
                {
                    smoke.currSpillPlume = RALTERIX.DeskTopClass.Smoke.SpillPlume.AxisPlume;
                    // In the axis case the radio button is checked here, before the rest of the
                    // fields are loaded. The plume block in the UI phase checks it again and shows
                    // the matching input group.
                    smoke.AxisPlume_RadioBtn.IsChecked = true;
                }
                else if (Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144)]) == 1)
                    smoke.currSpillPlume = RALTERIX.DeskTopClass.Smoke.SpillPlume.BalconyPlum;
                else
                    smoke.currSpillPlume = RALTERIX.DeskTopClass.Smoke.SpillPlume.WindowPlume;
                // Balcony and window geometry are read whatever plume type is stored, so the
                // control receives values for every plume type, not only the selected one.
                smoke.dblFuelFaceToBalconyHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6182)]);
                smoke.dblBalconyTopToSmokeDownHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6246)]);
                smoke.dblFireOpenWidth_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6318)]);
                smoke.dblFromOpenToBalconyAsideWidth_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6362)]);
                smoke.dblWinDowArea_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6434)]);
                smoke.dblWindowHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6472)]);
                smoke.dblWindowTopToSmokeBottomHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6514)]);
                // Window position mapping: 0 gives Side, and any other integer gives Top. This
                // choice decides whether SideWindow_RadioBtn or TopWindow_RadioBtn is checked
                // later.
                if (Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588)]) == 0)
                    smoke.currNatrualWindowPosition_Two = RALTERIX.DeskTopClass.Smoke.NatrualWindowPosition.Side;
                else
                    smoke.currNatrualWindowPosition_Two = RALTERIX.DeskTopClass.Smoke.NatrualWindowPosition.Top;
                smoke.dblOutletDownSmokeHeight_Two = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6656)]);
                // The ForOpen copy of group Two's outlet height is the value shown in
                // OutletDownSmokeHeight_Two_TextBox.
                smoke.dblOutletDownSmokeHeightForOpen_Two = smoke.dblOutletDownSmokeHeight_Two;

                // Group Two's natural-window values are gated like group One's. Its text boxes are
                // filled unconditionally later, so pre-2.01 files show the constructor's values
                // there.
                if (version >= 2.01)
                {
                    smoke.dblAirInletTotalArea_Two = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12048)]);
                    smoke.dblSmokeOutletWindowCoefficient_Two = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12100)]);
                    smoke.dblNatrualDownSmokyHeight_Two = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12174)]);
                    smoke.dblSmokeOutletTotalArea_Two = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12236)]);
                    smoke.intIsNatrualWindowCalculate_Two = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12294)]);
                }

                // Group Three reads no smoke area. It starts with building height, which is read
                // for every version.
                smoke.dblBuildingHeight_Three = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6716)]);
                // Group Three's minimum no-smoke height is gated to 2.01 files here, yet its text
                // box is written for every version. A pre-2.01 file therefore displays the
                // constructor's value.
                if (version >= 2.01)
                {
                    smoke.dblMinNoSmokeHeight_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6826)]);
                }

                smoke.dblDesignNoSmokeHeight_Three = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6766)]);
                // The ForOpen copy for group Three is the value its design no-smoke height text
                // box ends up showing.
                smoke.dblDesignNoSmokeHeightForOpen_Three = smoke.dblDesignNoSmokeHeight_Three;
                // Building use and spray for group Three are read through row. They follow the
                // same 0-or-nonzero spray rule as the other groups.
                smoke.intBuildingCategroySelctedIndex_Three = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8718)]);
                if (Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796)]) == 0)
                    smoke.currHasSpray_Three = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_Three = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblHeatFreedRateValue_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8842)]);
                // Heat release for group Three is duplicated into its ForOpen copy, which feeds
                // HeatFreedRate_Three_TextBox.
                smoke.dblHeatFreedRateForOpen_Three = smoke.dblHeatFreedRateValue_Three;

                smoke.isCalculateHeatFreedRate_Three = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8654)]);
                smoke.intFireCategorySelectedIndex_Three = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8900)]);
                smoke.strFireCategoryName_Three = row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8972)].ToString();
                smoke.dblFireRiseCoefficient_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9026)]);
                smoke.dblFireRiseTime_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9086)]);
                smoke.dblHeatFreedRateCalculateValue_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9132)]);
                smoke.dblOutletDownSmokeHeight_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9208)]);
                smoke.dblOutletDownSmokeHeightForOpen_Three = smoke.dblOutletDownSmokeHeight_Three;

                // Natural-window values for group Three are version-gated. They drive the Three
                // text boxes and the code-or-calculate radio pair shown later.
                if (version >= 2.01)
                {
                    smoke.dblAirInletTotalArea_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12360)]);
                    smoke.dblSmokeOutletWindowCoefficient_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12416)]);
                    smoke.dblNatrualDownSmokyHeight_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12494)]);
                    smoke.dblSmokeOutletTotalArea_Three = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12560)]);
                    smoke.intIsNatrualWindowCalculate_Three = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12622)]);
                }

                // Group Four starts with smoke area and building height, both read for every
                // version.
                smoke.dblSmokeArea_Four = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6880)]);
                smoke.dblBuildingHeight_Four = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6918)]);
                // Group Four's minimum no-smoke height is gated like group Three's. The text box
                // for it is written regardless of version.
                if (version >= 2.01)
                {
                    smoke.dblMinNoSmokeHeight_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6966)]);
                }

                smoke.dblDesignNoSmokeHeight_Four = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7018)]);
                smoke.dblDesignNoSmokeHeightForOpen_Four = smoke.dblDesignNoSmokeHeight_Four;
                // Group Four, like group One, stores a smoke flow per area value, and it has its
                // own text box below.
                smoke.dblSmokeFlowEachArea_Four = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7076)]);
                smoke.intBuildingCategroySelctedIndex_Four = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9334)]);
                if (Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410)]) == 0)
                    smoke.currHasSpray_Four = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_Four = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblHeatFreedRateValue_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9454)]);
                // Group Four's heat release ForOpen copy is taken right after the value is read,
                // so the two match when the text box is filled.
                smoke.dblHeatFreedRateForOpen_Four = smoke.dblHeatFreedRateValue_Four;

                smoke.isCalculateHeatFreedRate_Four = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9272)]);
                smoke.intFireCategorySelectedIndex_Four = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9510)]);
                smoke.strFireCategoryName_Four = row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9580)].ToString();
                smoke.dblFireRiseCoefficient_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9632)]);
                smoke.dblFireRiseTime_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9690)]);
                smoke.dblHeatFreedRateCalculateValue_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9734)]);
                smoke.dblOutletDownSmokeHeight_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9808)]);
                smoke.dblOutletDownSmokeHeightForOpen_Four = smoke.dblOutletDownSmokeHeight_Four;

                // Group Four's natural-window block mirrors those of groups Two and Three.
                if (version >= 2.01)
                {
                    smoke.dblAirInletTotalArea_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12692)]);
                    smoke.dblSmokeOutletWindowCoefficient_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12746)]);
                    smoke.dblNatrualDownSmokyHeight_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12822)]);
                    smoke.dblSmokeOutletTotalArea_Four = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12886)]);
                    smoke.intIsNatrualWindowCalculate_Four = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12946)]);
                }

                // Group Five reads a maximum surrounding smoke flow and a natural maximum smoke
                // speed in place of the smoke area used by groups One and Four.
                smoke.dblAroundMaxSmokeFlow_Five = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7130)]);
                smoke.dblBuildingHeight_Five = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7186)]);
                smoke.dblDesignNoSmokeHeight_Five = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7234)]);
                smoke.dblDesignNoSmokeHeightForOpen_Five = smoke.dblDesignNoSmokeHeight_Five;
                smoke.dblNatrualMaxSmokeSpeed_Five = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7292)]);
                // Group Five's building use, spray and heat-release inputs follow the same pattern
                // as group One, all through row.
                smoke.intBuildingCategroySelctedIndex_Five = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9932)]);
                if (Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008)]) == 0)
                    smoke.currHasSpray_Five = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_Five = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblHeatFreedRateValue_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10052)]);
                smoke.dblHeatFreedRateForOpen_Five = smoke.dblHeatFreedRateValue_Five;

                smoke.isCalculateHeatFreedRate_Five = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9870)]);
                smoke.intFireCategorySelectedIndex_Five = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10108)]);
                smoke.strFireCategoryName_Five = row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10178)].ToString();
                smoke.dblFireRiseCoefficient_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10230)]);
                smoke.dblFireRiseTime_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10288)]);
                smoke.dblHeatFreedRateCalculateValue_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10332)]);
                smoke.dblOutletDownSmokeHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10406)]);
                smoke.dblOutletDownSmokeHeightForOpen_Five = smoke.dblOutletDownSmokeHeight_Five;

                // Group Five's version block is the largest of the later groups. Besides the
                // natural-window values, it loads its own single-building heights and the minimum
                // and design smoke heights, matching group One's gated set.
                if (version >= 2.01)
                {
                    smoke.dblAirInletTotalArea_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13014)]);
                    smoke.dblSmokeOutletWindowCoefficient_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13068)]);
                    smoke.dblNatrualDownSmokyHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13144)]);
                    smoke.dblSmokeOutletTotalArea_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13208)]);
                    smoke.intIsNatrualWindowCalculate_Five = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13268)]);
                    smoke.dblSingle_DoubleBuildingHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14506)]);
                    smoke.dblSingleBuildingFuelFaceToBottomHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14824)]);
                    smoke.dblSingleBuildingDesignNoSmokeHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14916)]);
                    smoke.isSingleBuilding_Five = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15002)]);
                    smoke.dblDeltaHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14580)]);
                    smoke.dblTopLayerBuildingHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14622)]);
                    smoke.dblTopLayerDesignNoSmokeHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14686)]);
                    smoke.dblFuelFaceToBottomHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14760)]);
                    smoke.dblMinNoSmokeHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15722)]);
                    smoke.dblMinSmokeHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15774)]);
                    smoke.dblDesignSmokeHeight_Five = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15822)]);
                }

                // Group Six mirrors group Five apart from the surrounding smoke flow: building
                // height, design height and natural maximum smoke speed come first, for every
                // version.
                smoke.dblBuildingHeight_Six = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7352)]);
                smoke.dblDesignNoSmokeHeight_Six = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7398)]);
                smoke.dblDesignNoSmokeHeightForOpen_Six = smoke.dblDesignNoSmokeHeight_Six;
                smoke.dblNatrualMaxSmokeSpeed_Six = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7454)]);
                smoke.intBuildingCategroySelctedIndex_Six = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10528)]);
                if (Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602)]) == 0)
                    smoke.currHasSpray_Six = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_Six = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblHeatFreedRateValue_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10644)]);
                smoke.dblHeatFreedRateForOpen_Six = smoke.dblHeatFreedRateValue_Six;

                smoke.isCalculateHeatFreedRate_Six = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10468)]);
                smoke.intFireCategorySelectedIndex_Six = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10698)]);
                smoke.strFireCategoryName_Six = row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10766)].ToString();
                smoke.dblFireRiseCoefficient_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10816)]);
                smoke.dblFireRiseTime_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10872)]);
                smoke.dblHeatFreedRateCalculateValue_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10914)]);
                smoke.dblOutletDownSmokeHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10986)]);
                smoke.dblOutletDownSmokeHeightForOpen_Six = smoke.dblOutletDownSmokeHeight_Six;

                // Group Six's gated block loads the same kinds of values as group Five's, into the
                // _Six fields.
                if (version >= 2.01)
                {
                    smoke.dblAirInletTotalArea_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13336)]);
                    smoke.dblSmokeOutletWindowCoefficient_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13388)]);
                    smoke.dblNatrualDownSmokyHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13462)]);
                    smoke.dblSmokeOutletTotalArea_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13524)]);
                    smoke.intIsNatrualWindowCalculate_Six = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13582)]);
                    smoke.dblSingle_DoubleBuildingHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15048)]);
                    smoke.dblSingleBuildingFuelFaceToBottomHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15356)]);
                    smoke.dblSingleBuildingDesignNoSmokeHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15446)]);
                    smoke.isSingleBuilding_Six = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15530)]);
                    smoke.dblDeltaHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15120)]);
                    smoke.dblTopLayerBuildingHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15160)]);
                    smoke.dblTopLayerDesignNoSmokeHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15222)]);
                    smoke.dblFuelFaceToBottomHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15294)]);
                    smoke.dblMinNoSmokeHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15876)]);
                    smoke.dblMinSmokeHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15926)]);
                    smoke.dblDesignSmokeHeight_Six = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15972)]);
                }

                // Group Seven has no building-use index. Its height and design height are first
                // read here through savedRow, and the ForOpen copy is taken from this first read.
                smoke.dblBuildingHeight_Seven = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11150)]);
                smoke.dblDesignNoSmokeHeight_Seven = Convert.ToDouble(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11200)]);
                smoke.dblDesignNoSmokeHeightForOpen_Seven = smoke.dblDesignNoSmokeHeight_Seven;
                // Spray for group Seven uses the same 0 gives NoSpray, otherwise Spray rule.
                if (Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260)]) == 0)
                    smoke.currHasSpray_Seven = RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray;
                else
                    smoke.currHasSpray_Seven = RALTERIX.DeskTopClass.Smoke.HasSpray.Spray;
                smoke.dblHeatFreedRateValue_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11306)]);
                smoke.dblHeatFreedRateForOpen_Seven = smoke.dblHeatFreedRateValue_Seven;

                smoke.isCalculateHeatFreedRate_Seven = Convert.ToBoolean(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11046)]);
                smoke.intFireCategorySelectedIndex_Seven = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11364)]);
                smoke.strFireCategoryName_Seven = row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11436)].ToString();
                smoke.dblFireRiseCoefficient_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11490)]);
                smoke.dblFireRiseTime_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11550)]);
                smoke.dblHeatFreedRateCalculateValue_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11596)]);
                smoke.dblOutletDownSmokeHeight_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11672)]);
                smoke.dblOutletDownSmokeHeightForOpen_Seven = smoke.dblOutletDownSmokeHeight_Seven;

                // Only the smoke area is new here. Because row and savedRow are the same DataRow,
                // the next two lines read the same cells read above and leave both values as they
                // were.
                smoke.dblSmokeArea_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11110)]);
                smoke.dblBuildingHeight_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11150)]);
                smoke.dblDesignNoSmokeHeight_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11200)]);
                // Group Seven's natural-window values are gated like the other groups'. With them,
                // all field loading is complete.
                if (version >= 2.01)
                {
                    smoke.dblAirInletTotalArea_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13648)]);
                    smoke.dblSmokeOutletWindowCoefficient_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13704)]);
                    smoke.dblNatrualDownSmokyHeight_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13782)]);
                    smoke.dblSmokeOutletTotalArea_Seven = Convert.ToDouble(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13848)]);
                    smoke.intIsNatrualWindowCalculate_Seven = Convert.ToInt32(row[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13910)]);
                }

                // The UI phase starts here. Every field was set before any control is written, so
                // handlers raised by these writes that read the fields see loaded values, not
                // constructor defaults.
                smoke.SmokePosition_ComboBox.SelectedIndex = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4742)]);
                smoke.AboutSmokePosition_ComboBox.SelectedIndex = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4848)]);
                // The field is written again after the combo box selection is set. Whatever a
                // selection handler may have stored, it ends up holding the saved index.
                smoke.intAboutSmokePositionSelectedIndex = Convert.ToInt32(savedRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4848)]);
                // The main building-use combo box takes group Two's index. Group Two has no
                // separate BuildingUse_Two_ComboBox written here.
                smoke.BuildingUse_ComboBox.SelectedIndex = smoke.intBuildingCategroySelctedIndex_Two;

                // The saved category picks which of the two category radio buttons is checked.
                // Radio buttons that share a group clear each other, so setting one to true is
                // enough.
                if (smoke.currSmokeCategory == RALTERIX.DeskTopClass.Smoke.SmokeCategory.MachineSmoke)
                {
                    if (smoke.MechanicalSmoke_RadioBtn != null)
                        smoke.MechanicalSmoke_RadioBtn.IsChecked = true;
                }
                else
                {
                    if (smoke.NaturalSmoke_RadioBtn != null)
                        smoke.NaturalSmoke_RadioBtn.IsChecked = true;
                }
                // Numbers reach the text boxes through string concatenation, which formats with
                // the current culture. For example, 12.5 shows as "12.5" under an English culture
                // and as "12,5" where the comma is the decimal separator.
                if (smoke.SmokeArea_One_TextBox != null)
                    smoke.SmokeArea_One_TextBox.Text = smoke.dblSomkeArea_One + "";
                if (smoke.BuildingHeight_One_TextBox != null)
                    smoke.BuildingHeight_One_TextBox.Text = smoke.dblBuildingHeight_One + "";
                if (smoke.SmokeFlowEachArea_One_TextBox != null)
                    smoke.SmokeFlowEachArea_One_TextBox.Text = smoke.dblSmokeFlowEachArea_One + "";
                // The ForOpen copy is displayed here, and at this point it equals
                // dblDesignNoSmokeHeight_One.
                if (smoke.DesignNoSmokeHeight_One_TextBox != null)
                    smoke.DesignNoSmokeHeight_One_TextBox.Text = smoke.dblDesignNoSmokeHeightForOpen_One + "";
                if (smoke.BuildingUse_One_ComboBox != null)
                    smoke.BuildingUse_One_ComboBox.SelectedIndex = smoke.intBuildingCategroySelctedIndex_One;
                // Only one radio button of the pair is set to true. The other is left for its
                // radio group to clear.
                if (smoke.currHasSpray_One == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    smoke.NoSpray_One_RadioBtn.IsChecked = true;
                else
                    smoke.Spray_One_RadioBtn.IsChecked = true;

                if (smoke.HeatFreedRate_One_TextBox != null)
                    smoke.HeatFreedRate_One_TextBox.Text = smoke.dblHeatFreedRateForOpen_One + "";
                if (smoke.OutletDownSmokeHeight_One_TextBox != null)
                    smoke.OutletDownSmokeHeight_One_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_One + "";

                // Group One's natural-window boxes are filled for every version. For files below
                // 2.01 they show whatever the constructor left in the fields, because those
                // columns were not read.
                if (smoke.InletTotalArea_One_TextBox != null)
                    smoke.InletTotalArea_One_TextBox.Text = smoke.dblAirInletTotalArea_One + "";
                if (smoke.OutletCoefficient_One_TextBox != null)
                    smoke.OutletCoefficient_One_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_One + "";
                if (smoke.WindowDownSmokeHeight_One_TextBox != null)
                    smoke.WindowDownSmokeHeight_One_TextBox.Text = smoke.dblNatrualDownSmokyHeight_One + "";
                // Both radio buttons must exist before either is set. An
                // intIsNatrualWindowCalculate_One of 0 selects the code option, and any other
                // value, such as 1 or 2, selects the calculate option.
                if ((smoke.CodeNatrualWindow_One_RadioButton != null) && (smoke.CalculateNatrualWindow_One_RadioButton != null))
                {
                    if (smoke.intIsNatrualWindowCalculate_One == 0)
                        smoke.CodeNatrualWindow_One_RadioButton.IsChecked = true;
                    else
                        smoke.CalculateNatrualWindow_One_RadioButton.IsChecked = true;
                }

                // These three boxes are written only for 2.01 files, matching the gated reads.
                // Older files leave whatever text the control had after construction.
                if (version >= 2.01)
                {
                    if (smoke.MinNoSmokeHeight_One_TextBox != null)
                        smoke.MinNoSmokeHeight_One_TextBox.Text = smoke.dblMinNoSmokeHeight_One + "";
                    if (smoke.MinSmokeHeight_One_TextBox != null)
                        smoke.MinSmokeHeight_One_TextBox.Text = smoke.dblMinSmokeHeight_One + "";
                    if (smoke.DesignSmokeHeight_One_TextBox != null)
                        smoke.DesignSmokeHeight_One_TextBox.Text = smoke.dblDesignSmokeHeight_One + "";
                }

                // Group Two uses the unsuffixed NoSpray_RadioBtn and Spray_RadioBtn pair, each
                // checked only when it exists.
                if (smoke.currHasSpray_Two == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                {
                    if (smoke.NoSpray_RadioBtn != null)
                        smoke.NoSpray_RadioBtn.IsChecked = true;
                }
                else
                {
                    if (smoke.Spray_RadioBtn != null)
                        smoke.Spray_RadioBtn.IsChecked = true;
                }
                if (smoke.SmokeArea_Two_TextBox != null)
                    smoke.SmokeArea_Two_TextBox.Text = smoke.dblSmokeArea_Two + "";
                if (smoke.BuildingHeight_Two_TextBox != null)
                    smoke.BuildingHeight_Two_TextBox.Text = smoke.dblBuildingHeight_Two + "";
                // Group Two's minimum no-smoke height was read for every version, so this box
                // always shows a loaded value.
                if (smoke.MinNoSmokeHeight_Two_TextBox != null)
                    smoke.MinNoSmokeHeight_Two_TextBox.Text = smoke.dblMinNoSmokeHeight_Two + "";
                if (smoke.DesignNoSmokeHeight_Two_TextBox != null)
                    smoke.DesignNoSmokeHeight_Two_TextBox.Text = smoke.dblDesignNoSmokeHeight_Two + "";
                // The box named DesignSmokyHeight receives dblDesignSmokeHeight_Two, the design
                // smoke height read through savedRow.
                if (smoke.DesignSmokyHeight_Two_TextBox != null)
                    smoke.DesignSmokyHeight_Two_TextBox.Text = smoke.dblDesignSmokeHeight_Two + "";

                // For the stored plume type, the matching radio button is checked and
                // SmokePlumeViewHelper is asked to show that plume's input group. The helper is
                // called only when the radio button exists, so a missing radio button also skips
                // showing the group.
                if (smoke.currSpillPlume == RALTERIX.DeskTopClass.Smoke.SpillPlume.AxisPlume)
                {
                    if (smoke.AxisPlume_RadioBtn != null)
                    {
                        smoke.AxisPlume_RadioBtn.IsChecked = true;
                        RALTERIX.DeskTopClass.SmokePlumeViewHelper.ShowAxisSpillPlumeGroup(smoke);
                    }
                }
                else if (smoke.currSpillPlume == RALTERIX.DeskTopClass.Smoke.SpillPlume.BalconyPlum)
                {
                    if (smoke.BalconyPlume_RadioBtn != null)
                    {
                        smoke.BalconyPlume_RadioBtn.IsChecked = true;
                        RALTERIX.DeskTopClass.SmokePlumeViewHelper.ShowBalconySpillPlumeGroup(smoke);
                    }
                }
                else
                {
                    if (smoke.WindowPlume_RadioBtn != null)
                    {
                        smoke.WindowPlume_RadioBtn.IsChecked = true;
                        RALTERIX.DeskTopClass.SmokePlumeViewHelper.ShowWindowSpillPlumeGroup(smoke);
                    }
                }

                // The balcony and window text boxes are filled whatever plume is selected, so
                // every plume's inputs hold the loaded numbers.
                if (smoke.FuelFaceToBalconyHeight_Two_TextBox != null)
                    smoke.FuelFaceToBalconyHeight_Two_TextBox.Text = smoke.dblFuelFaceToBalconyHeight_Two + "";
                if (smoke.BalconyTopToSmokeDownHeight_Two_TextBox != null)
                    smoke.BalconyTopToSmokeDownHeight_Two_TextBox.Text = smoke.dblBalconyTopToSmokeDownHeight_Two + "";
                if (smoke.FireOpenWidth_Two_TextBox != null)
                    smoke.FireOpenWidth_Two_TextBox.Text = smoke.dblFireOpenWidth_Two + "";
                if (smoke.FromOpenToBalconyAsideWidth_Two_TextBox != null)
                    smoke.FromOpenToBalconyAsideWidth_Two_TextBox.Text = smoke.dblFromOpenToBalconyAsideWidth_Two + "";
                // This box shows dblDesignNoSmokeHeight_Two, the same number already written into
                // DesignNoSmokeHeight_Two_TextBox above.
                if (smoke.FuelFaceToSmokeHeight_Two_TextBox != null)
                    smoke.FuelFaceToSmokeHeight_Two_TextBox.Text = smoke.dblDesignNoSmokeHeight_Two + "";
                if (smoke.WinDowArea_Two_TextBox != null)
                    smoke.WinDowArea_Two_TextBox.Text = smoke.dblWinDowArea_Two + "";
                if (smoke.WindowHeight_Two_TextBox != null)
                    smoke.WindowHeight_Two_TextBox.Text = smoke.dblWindowHeight_Two + "";
                if (smoke.WindowTopToSmokeBottomHeight_Two_TextBox != null)
                    smoke.WindowTopToSmokeBottomHeight_Two_TextBox.Text = smoke.dblWindowTopToSmokeBottomHeight_Two + "";
                // Side selects SideWindow_RadioBtn. Every other stored value mapped to Top during
                // loading, so it selects TopWindow_RadioBtn.
                if (smoke.currNatrualWindowPosition_Two == RALTERIX.DeskTopClass.Smoke.NatrualWindowPosition.Side)
                {
                    if (smoke.SideWindow_RadioBtn != null)
                        smoke.SideWindow_RadioBtn.IsChecked = true;
                }
                else
                {
                    if (smoke.TopWindow_RadioBtn != null)
                        smoke.TopWindow_RadioBtn.IsChecked = true;
                }
                if (smoke.HeatFreedRate_Two_TextBox != null)
                    smoke.HeatFreedRate_Two_TextBox.Text = smoke.dblHeatFreedRateForOpen_Two + "";
                if (smoke.OutletDownSmokeHeight_Two_TextBox != null)
                    smoke.OutletDownSmokeHeight_Two_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_Two + "";
                // Group Two's natural-window values are displayed for every version, but were read
                // only for 2.01 files.
                if (smoke.InletTotalArea_Two_TextBox != null)
                    smoke.InletTotalArea_Two_TextBox.Text = smoke.dblAirInletTotalArea_Two + "";
                if (smoke.OutletCoefficient_Two_TextBox != null)
                    smoke.OutletCoefficient_Two_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_Two + "";
                if (smoke.WindowDownSmokeHeight_Two_TextBox != null)
                    smoke.WindowDownSmokeHeight_Two_TextBox.Text = smoke.dblNatrualDownSmokyHeight_Two + "";

                if (smoke.BuildingHeight_Three_TextBox != null)
                    smoke.BuildingHeight_Three_TextBox.Text = smoke.dblBuildingHeight_Three + "";

                // For pre-2.01 files this box shows the constructor's value, since the matching
                // read above is version-gated.
                if (smoke.MinNoSmokeHeight_Three_TextBox != null)
                    smoke.MinNoSmokeHeight_Three_TextBox.Text = smoke.dblMinNoSmokeHeight_Three + "";

                // This box is written twice. The later write, from
                // dblDesignNoSmokeHeightForOpen_Three, is the text it ends up with, and both
                // values are equal after loading.
                if (smoke.DesignNoSmokeHeight_Three_TextBox != null)
                    smoke.DesignNoSmokeHeight_Three_TextBox.Text = smoke.dblDesignNoSmokeHeight_Three + "";
                if (smoke.BuildingUse_Three_ComboBox != null)
                    smoke.BuildingUse_Three_ComboBox.SelectedIndex = smoke.intBuildingCategroySelctedIndex_Three;
                // The Three spray radio pair follows the same rule as group One: 0 checks NoSpray,
                // and anything else checks Spray.
                if (smoke.currHasSpray_Three == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    smoke.NoSpray_Three_RadioBtn.IsChecked = true;
                else
                    smoke.Spray_Three_RadioBtn.IsChecked = true;
                if (smoke.DesignNoSmokeHeight_Three_TextBox != null)
                    smoke.DesignNoSmokeHeight_Three_TextBox.Text = smoke.dblDesignNoSmokeHeightForOpen_Three + "";
                if (smoke.HeatFreedRate_Three_TextBox != null)
                    smoke.HeatFreedRate_Three_TextBox.Text = smoke.dblHeatFreedRateForOpen_Three + "";
                if (smoke.OutletDownSmokeHeight_Three_TextBox != null)
                    smoke.OutletDownSmokeHeight_Three_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_Three + "";
                // Group Three's natural-window boxes and radio pair are filled like group One's. A
                // flag of 0 selects the code option, and any other value selects the calculate
                // option.
                if (smoke.InletTotalArea_Three_TextBox != null)
                    smoke.InletTotalArea_Three_TextBox.Text = smoke.dblAirInletTotalArea_Three + "";
                if (smoke.OutletCoefficient_Three_TextBox != null)
                    smoke.OutletCoefficient_Three_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_Three + "";
                if (smoke.WindowDownSmokeHeight_Three_TextBox != null)
                    smoke.WindowDownSmokeHeight_Three_TextBox.Text = smoke.dblNatrualDownSmokyHeight_Three + "";
                if ((smoke.CodeNatrualWindow_Three_RadioButton != null) && (smoke.CalculateNatrualWindow_Three_RadioButton != null))
                {
                    if (smoke.intIsNatrualWindowCalculate_Three == 0)
                        smoke.CodeNatrualWindow_Three_RadioButton.IsChecked = true;
                    else
                        smoke.CalculateNatrualWindow_Three_RadioButton.IsChecked = true;
                }

                // Group Four's boxes follow. Area and building height come from values read for
                // every version.
                if (smoke.SmokeArea_Four_TextBox != null)
                    smoke.SmokeArea_Four_TextBox.Text = smoke.dblSmokeArea_Four + "";
                if (smoke.BuildingHeight_Four_TextBox != null)
                    smoke.BuildingHeight_Four_TextBox.Text = smoke.dblBuildingHeight_Four + "";
                // Like group Three, this box is written for every version while its value is only
                // read from 2.01 files.
                if (smoke.MinNoSmokeHeight_Four_TextBox != null)
                    smoke.MinNoSmokeHeight_Four_TextBox.Text = smoke.dblMinNoSmokeHeight_Four + "";
                if (smoke.DesignNoSmokeHeight_Four_TextBox != null)
                    smoke.DesignNoSmokeHeight_Four_TextBox.Text = smoke.dblDesignNoSmokeHeight_Four + "";
                if (smoke.SmokeFlowEachArea_Four_TextBox != null)
                    smoke.SmokeFlowEachArea_Four_TextBox.Text = smoke.dblSmokeFlowEachArea_Four + "";
                // The second write to DesignNoSmokeHeight_Four_TextBox is the text that remains.
                // It uses the ForOpen copy, which equals the design height read earlier.
                if (smoke.DesignNoSmokeHeight_Four_TextBox != null)
                    smoke.DesignNoSmokeHeight_Four_TextBox.Text = smoke.dblDesignNoSmokeHeightForOpen_Four + "";
                if (smoke.BuildingUse_Four_ComboBox != null)
                    smoke.BuildingUse_Four_ComboBox.SelectedIndex = smoke.intBuildingCategroySelctedIndex_Four;
                // Only one spray radio button for group Four is set, and its group clears the
                // other.
                if (smoke.currHasSpray_Four == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    smoke.NoSpray_Four_RadioBtn.IsChecked = true;
                else
                    smoke.Spray_Four_RadioBtn.IsChecked = true;

                if (smoke.HeatFreedRate_Four_TextBox != null)
                    smoke.HeatFreedRate_Four_TextBox.Text = smoke.dblHeatFreedRateForOpen_Four + "";
                if (smoke.OutletDownSmokeHeight_Four_TextBox != null)
                    smoke.OutletDownSmokeHeight_Four_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_Four + "";
                if (smoke.InletTotalArea_Four_TextBox != null)
                    smoke.InletTotalArea_Four_TextBox.Text = smoke.dblAirInletTotalArea_Four + "";
                if (smoke.OutletCoefficient_Four_TextBox != null)
                    smoke.OutletCoefficient_Four_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_Four + "";
                if (smoke.WindowDownSmokeHeight_Four_TextBox != null)
                    smoke.WindowDownSmokeHeight_Four_TextBox.Text = smoke.dblNatrualDownSmokyHeight_Four + "";
                // The radio choice for group Four needs both buttons to exist. 0 selects code, and
                // any other value selects calculate.
                if ((smoke.CodeNatrualWindow_Four_RadioButton != null) && (smoke.CalculateNatrualWindow_Four_RadioButton != null))
                {
                    if (smoke.intIsNatrualWindowCalculate_Four == 0)
                        smoke.CodeNatrualWindow_Four_RadioButton.IsChecked = true;
                    else
                        smoke.CalculateNatrualWindow_Four_RadioButton.IsChecked = true;
                }

                // Group Five shows its surrounding maximum smoke flow and natural maximum speed,
                // read for every version.
                if (smoke.AroundMaxSmokeFlow_Five_TextBox != null)
                    smoke.AroundMaxSmokeFlow_Five_TextBox.Text = smoke.dblAroundMaxSmokeFlow_Five + "";
                if (smoke.BuildingHeight_Five_TextBox != null)
                    smoke.BuildingHeight_Five_TextBox.Text = smoke.dblBuildingHeight_Five + "";
                if (smoke.NatrualMaxSmokeSpeed_Five_TextBox != null)
                    smoke.NatrualMaxSmokeSpeed_Five_TextBox.Text = smoke.dblNatrualMaxSmokeSpeed_Five + "";
                if (smoke.DesignNoSmokeHeight_Five_TextBox != null)
                    smoke.DesignNoSmokeHeight_Five_TextBox.Text = smoke.dblDesignNoSmokeHeightForOpen_Five + "";
                if (smoke.BuildingUse_Five_ComboBox != null)
                    smoke.BuildingUse_Five_ComboBox.SelectedIndex = smoke.intBuildingCategroySelctedIndex_Five;
                // Group Five's spray flag picks NoSpray_Five_RadioBtn for NoSpray and
                // Spray_Five_RadioBtn otherwise.
                if (smoke.currHasSpray_Five == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    smoke.NoSpray_Five_RadioBtn.IsChecked = true;
                else
                    smoke.Spray_Five_RadioBtn.IsChecked = true;

                if (smoke.HeatFreedRate_Five_TextBox != null)
                    smoke.HeatFreedRate_Five_TextBox.Text = smoke.dblHeatFreedRateForOpen_Five + "";
                if (smoke.OutletDownSmokeHeight_Five_TextBox != null)
                    smoke.OutletDownSmokeHeight_Five_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_Five + "";
                if (smoke.InletTotalArea_Five_TextBox != null)
                    smoke.InletTotalArea_Five_TextBox.Text = smoke.dblAirInletTotalArea_Five + "";
                if (smoke.OutletCoefficient_Five_TextBox != null)
                    smoke.OutletCoefficient_Five_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_Five + "";
                if (smoke.WindowDownSmokeHeight_Five_TextBox != null)
                    smoke.WindowDownSmokeHeight_Five_TextBox.Text = smoke.dblNatrualDownSmokyHeight_Five + "";
                if ((smoke.CodeNatrualWindow_Five_RadioButton != null) && (smoke.CalculateNatrualWindow_Five_RadioButton != null))
                {
                    if (smoke.intIsNatrualWindowCalculate_Five == 0)
                        smoke.CodeNatrualWindow_Five_RadioButton.IsChecked = true;
                    else
                        smoke.CalculateNatrualWindow_Five_RadioButton.IsChecked = true;
                }

                // Group Five's minimum and design heights, like group One's, are displayed only
                // for files whose gated block loaded them.
                if (version >= 2.01)
                {
                    if (smoke.MinNoSmokeHeight_Five_TextBox != null)
                        smoke.MinNoSmokeHeight_Five_TextBox.Text = smoke.dblMinNoSmokeHeight_Five + "";
                    if (smoke.MinSmokeHeight_Five_TextBox != null)
                        smoke.MinSmokeHeight_Five_TextBox.Text = smoke.dblMinSmokeHeight_Five + "";
                    if (smoke.DesignSmokeHeight_Five_TextBox != null)
                        smoke.DesignSmokeHeight_Five_TextBox.Text = smoke.dblDesignSmokeHeight_Five + "";
                }

                if (smoke.BuildingHeight_Six_TextBox != null)
                    smoke.BuildingHeight_Six_TextBox.Text = smoke.dblBuildingHeight_Six + "";
                // The Six speed box, named NatrualSmokeMaxSpeed, takes the field named
                // NatrualMaxSmokeSpeed. The two names differ in word order only.
                if (smoke.NatrualSmokeMaxSpeed_Six_TextBox != null)
                    smoke.NatrualSmokeMaxSpeed_Six_TextBox.Text = smoke.dblNatrualMaxSmokeSpeed_Six + "";
                if (smoke.DesignNoSmokeHeight_Six_TextBox != null)
                    smoke.DesignNoSmokeHeight_Six_TextBox.Text = smoke.dblDesignNoSmokeHeightForOpen_Six + "";
                if (smoke.BuildingUse_Six_ComboBox != null)
                    smoke.BuildingUse_Six_ComboBox.SelectedIndex = smoke.intBuildingCategroySelctedIndex_Six;
                if (smoke.currHasSpray_Six == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    smoke.NoSpray_Six_RadioBtn.IsChecked = true;
                else
                    smoke.Spray_Six_RadioBtn.IsChecked = true;
                if (smoke.HeatFreedRate_Six_TextBox != null)
                    smoke.HeatFreedRate_Six_TextBox.Text = smoke.dblHeatFreedRateForOpen_Six + "";
                if (smoke.OutletDownSmokeHeight_Six_TextBox != null)
                    smoke.OutletDownSmokeHeight_Six_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_Six + "";
                if (smoke.InletTotalArea_Six_TextBox != null)
                    smoke.InletTotalArea_Six_TextBox.Text = smoke.dblAirInletTotalArea_Six + "";
                if (smoke.OutletCoefficient_Six_TextBox != null)
                    smoke.OutletCoefficient_Six_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_Six + "";
                if (smoke.WindowDownSmokeHeight_Six_TextBox != null)
                    smoke.WindowDownSmokeHeight_Six_TextBox.Text = smoke.dblNatrualDownSmokyHeight_Six + "";
                // Group Six's natural-window radio pair follows the same 0 for code, otherwise
                // calculate rule.
                if ((smoke.CodeNatrualWindow_Six_RadioButton != null) && (smoke.CalculateNatrualWindow_Six_RadioButton != null))
                {
                    if (smoke.intIsNatrualWindowCalculate_Six == 0)
                        smoke.CodeNatrualWindow_Six_RadioButton.IsChecked = true;
                    else
                        smoke.CalculateNatrualWindow_Six_RadioButton.IsChecked = true;
                }
                // Group Six's minimum and design heights are displayed only for 2.01 files,
                // matching the gated reads.
                if (version >= 2.01)
                {
                    if (smoke.MinNoSmokeHeight_Six_TextBox != null)
                        smoke.MinNoSmokeHeight_Six_TextBox.Text = smoke.dblMinNoSmokeHeight_Six + "";
                    if (smoke.MinSmokeHeight_Six_TextBox != null)
                        smoke.MinSmokeHeight_Six_TextBox.Text = smoke.dblMinSmokeHeight_Six + "";
                    if (smoke.DesignSmokeHeight_Six_TextBox != null)
                        smoke.DesignSmokeHeight_Six_TextBox.Text = smoke.dblDesignSmokeHeight_Six + "";
                }

                // Group Seven shows the area read last in its loading section.
                if (smoke.SmokeArea_Seven_TextBox != null)
                    smoke.SmokeArea_Seven_TextBox.Text = smoke.dblSmokeArea_Seven + "";

                if (smoke.BuildingHeight_Seven_TextBox != null)
                    smoke.BuildingHeight_Seven_TextBox.Text = smoke.dblBuildingHeight_Seven + "";

                // The ForOpen copy shown here came from the first read of group Seven's design
                // height, and the later reread of the same cell leaves it equal.
                if (smoke.DesignNoSmokeHeight_Seven_TextBox != null)
                    smoke.DesignNoSmokeHeight_Seven_TextBox.Text = smoke.dblDesignNoSmokeHeightForOpen_Seven + "";

                // Group Seven's spray radios are set by the same two-way rule as the other groups.
                if (smoke.currHasSpray_Seven == RALTERIX.DeskTopClass.Smoke.HasSpray.NoSpray)
                    smoke.NoSpray_Seven_RadioBtn.IsChecked = true;
                else
                    smoke.Spray_Seven_RadioBtn.IsChecked = true;

                if (smoke.HeatFreedRate_Seven_TextBox != null)
                    smoke.HeatFreedRate_Seven_TextBox.Text = smoke.dblHeatFreedRateForOpen_Seven + "";
                if (smoke.OutletDownSmokeHeight_Seven_TextBox != null)
                    smoke.OutletDownSmokeHeight_Seven_TextBox.Text = smoke.dblOutletDownSmokeHeightForOpen_Seven + "";
                if (smoke.InletTotalArea_Seven_TextBox != null)
                    smoke.InletTotalArea_Seven_TextBox.Text = smoke.dblAirInletTotalArea_Seven + "";
                if (smoke.OutletCoefficient_Seven_TextBox != null)
                    smoke.OutletCoefficient_Seven_TextBox.Text = smoke.dblSmokeOutletWindowCoefficient_Seven + "";
                if (smoke.WindowDownSmokeHeight_Seven_TextBox != null)
                    smoke.WindowDownSmokeHeight_Seven_TextBox.Text = smoke.dblNatrualDownSmokyHeight_Seven + "";
                // This is the last radio pair. A flag of 0 selects the code option for group
                // Seven, and anything else selects calculate.
                if ((smoke.CodeNatrualWindow_Seven_RadioButton != null) && (smoke.CalculateNatrualWindow_Seven_RadioButton != null))
                {
                    if (smoke.intIsNatrualWindowCalculate_Seven == 0)
                        smoke.CodeNatrualWindow_Seven_RadioButton.IsChecked = true;
                    else
                        smoke.CalculateNatrualWindow_Seven_RadioButton.IsChecked = true;
                }

                // Called only after every field and control has been set, so it works on the fully
                // loaded state.
                smoke.ShowOrHidden();
                // Ends the scan after the first matching row. Any later row with the same name is
                // never loaded.
                break;
            }
        }
    }
}
