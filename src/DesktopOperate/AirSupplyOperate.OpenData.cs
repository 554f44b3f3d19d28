/*
 * Rebuilds one air supply panel inside a ScrollViewer from a saved DataSet. The single static
 * method scans one DataTable for the first row whose name column equals tabItemName, creates an
 * AirSupply control from the passed option and style lists, and places it in the viewer before
 * reading any values. It then copies the row's columns into the control's fields, and thisVersion
 * decides which columns are read: below 2.1 each opening holds one door layer, mapped onto the
 * layer 1 fields, while 2.1 and later hold three layers, and 2.01 and later add valve, duct and
 * supply port sizes. After the fields are set, it writes them into the control's combo boxes,
 * radio buttons and text boxes, recomputing per-layer flows from area and velocity for 2.1 files,
 * and finally calls ShowAirSupply. The field reads must come before the control writes, because
 * the writes take their values from those fields and from locals captured during the reads.
 */
using System;
using System.Collections.Generic;
using RALTERIX.DeskTopClass;//ExtensionMethod
using RALTERIX.DataSet;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Win32;//OpenFileDialog
using MySql.Data.MySqlClient;
using System.Data;
using RALTERIX.DesktopOperate;

namespace RALTERIX.DesktopOperate
{
    public partial class AirSupplyOperate
    {
        #region 根据数据集，组建走廊送风
        /// <summary>
        /// 根据数据集，组建走廊送风
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BuildOneAirSupplyByOpenDataSet(double thisVersion, ScrollViewer newScrollviewer, ForSaveDataSet OpenDataSet, string tabItemName,
            List<double> dblStairNoFrontRoomList, List<double> dblStairYesFrontRoomList, List<double> dblFireFrontRoomList, List<double> dblFrontRoomNoStairList, List<double> dblFrontRoomYesStairList,
                List<string> strStairList, List<string> strFrontRoomList, List<string> strRefugeLayerList, List<string> strRefugeAisleList, List<string> strRefugeFrontRoomList,
                    List<string> strAirSupplyADList, List<int> intBackGroundList, List<int> intForeGroundList, List<int> intFontSizeList, List<string> strURLList)
        {
            // The panel is rebuilt from the air supply table. If no row's name equals
            // tabItemName, nothing is created and the scroll viewer keeps its old content.
            DataTable rununitnumdt = OpenDataSet.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938)];
            // NewRow only builds a detached row with the table's columns and does not add it to
            // the table. It is replaced by the matched row before any column is read, so none of
            // its default values reach the control. When no row matches, the method returns
            // without touching newScrollviewer.
            DataRow newRow = rununitnumdt.NewRow();
            // The string form of the column keyed by FQhwSjHNGB(4724) is compared with ordinal,
            // case-sensitive equality, so a name that differs only in case or in surrounding
            // spaces does not match. The break at the end of the match means only the first row
            // with that name is used, and later rows with the same name are ignored.
            foreach (DataRow onerow in rununitnumdt.Rows)
            {
                //如果是功力的名字
                if (onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)].ToString() == tabItemName)
                {
                    // From here newRow and onerow refer to the same DataRow. Reads below that go
                    // through either name fetch from the same record, and switching between the
                    // two names does not change any value.
                    newRow = onerow;
                    //创建一条走廊送风系统
                    AirSupply newA = new AirSupply(tabItemName, dblStairNoFrontRoomList, dblStairYesFrontRoomList, dblFireFrontRoomList, dblFrontRoomNoStairList, dblFrontRoomYesStairList,
                        strStairList, strFrontRoomList, strRefugeLayerList, strRefugeAisleList, strRefugeFrontRoomList,
                        strAirSupplyADList, intBackGroundList, intForeGroundList, intFontSizeList, strURLList);
                    //经验值
                    newA.Width = 1200;
                    // The control gets a fixed 1200 by 680 size pinned to the top left, so when
                    // the viewport is smaller the ScrollViewer can scroll over the control instead
                    // of shrinking it.
                    newA.Height = 680;
                    newA.HorizontalAlignment = HorizontalAlignment.Left;
                    newA.VerticalAlignment = VerticalAlignment.Top;
                    //显示
                    newScrollviewer.Content = newA;
                    // The control is already the viewer's content at this point, before any column
                    // is read. Each read below indexes the row by column name and passes the value
                    // to Convert. Both a missing column name and a DBNull value throw, so a row
                    // that lacks a column for its version stops the method with the control shown
                    // but only partly filled, and ShowAirSupply is not called. This local starts
                    // at 1 and is replaced only in the 2.01-and-later block, which is also the
                    // only place where it is shown.
                    int intSupplyPortNumber_Stair = 1;
                    //换变量
                    newA.strName = newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)].ToString();
                    // This index also drives later choices. 0 enables the tube/simple radio choice
                    // and, for 2.1 files, the stair-side refresh. 1 together with an around
                    // condition of 1 selects the front-room-stair display path. The same column is
                    // read again to set the ServicePosition combo box.
                    newA.intSeversPositionSelectedIndex = Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16074)]);
                    newA.strServersPosition = newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16138)].ToString();
                    // This around-condition index decides, in the pre-2.1 door area blocks,
                    // whether a saved front room door area goes to the front-room-stair field
                    // (index 1) or to the front room field (any other value). For 2.1 files it
                    // also decides which group of per-layer results is displayed.
                    newA.intAroundConditionSelectedIndex_Stair_FrontRoom = Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16178)]);
                    newA.strAroundCondition_Stair_FrontRoom = newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16276)].ToString();
                    newA.dblSystemHeight_Stair_FrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16348)]);
                    // Convert.ToBoolean accepts a bool, a number (nonzero gives true) or the text
                    // True/False in any letter case. Any other text throws a FormatException,
                    // which ends the method early, as described above.
                    newA.IsTubeAirSupply_Stair = Convert.ToBoolean(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16414)]);
                    newA.IsSingleDoor_Stair_FrontRoom = Convert.ToBoolean(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16460)]);
                    //数据打包增加的
                    if (thisVersion == 1.2)
                    {
                        // This branch runs only when thisVersion is exactly 1.2, and it fills both
                        // the stair field and the chosen front room field from the stair column.
                        // Because 1.2 also lies in the range from 1.03 up to 2.1 tested next, that
                        // block runs straight after it and reads the front room field again from
                        // its own column. For a 1.2 file, the front room value finally held is
                        // therefore the one from OpenDoorArea_FrontRoom.
                        newA.dblDoorAverageArea_Stair = Convert.ToDouble(newRow["OpenDoorArea_Stair"]);
                        // The around condition picks which front room field takes the saved area.
                        // With 1 it goes to the front-room-stair field, and with any other value
                        // it goes to the front room field. Only one of the two fields is assigned.
                        if (newA.intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                        { newA.dblFrontRoomDoorAverageArea_FrontRoomStair = Convert.ToDouble(newRow["OpenDoorArea_Stair"]); }
                        else
                        { newA.dblDoorAverageArea_FrontRoom = Convert.ToDouble(newRow["OpenDoorArea_Stair"]); }
                    }
                    // Files from 1.03 up to, but not including, 2.1 keep one open door area for
                    // each side. For example, version 2.05 enters here and reads both columns,
                    // while 2.1 skips this block and gets these fields from the three-layer
                    // columns further down. Below 1.03 neither this block nor the one above runs,
                    // so this method does not assign the door average areas.
                    if (thisVersion >= 1.03 && thisVersion < 2.1)
                    {
                        newA.dblDoorAverageArea_Stair = Convert.ToDouble(newRow["OpenDoorArea_Stair"]);
                        // Example: with around condition 0 and version 1.5,
                        // dblDoorAverageArea_FrontRoom takes the OpenDoorArea_FrontRoom value, and
                        // dblFrontRoomDoorAverageArea_FrontRoomStair is left as the control
                        // already had it.
                        if (newA.intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                        { newA.dblFrontRoomDoorAverageArea_FrontRoomStair = Convert.ToDouble(newRow["OpenDoorArea_FrontRoom"]); }
                        else
                        { newA.dblDoorAverageArea_FrontRoom = Convert.ToDouble(newRow["OpenDoorArea_FrontRoom"]); }
                    }
                    newA.dblOpenDoorWindSpeed_Stair_FrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16734)]);
                    // This local copy is what later fills the DoorWindSpeed_Stair_FrontRoom text
                    // box.
                    double dblDoorWindSpeed_Stair_FrontRoom = newA.dblOpenDoorWindSpeed_Stair_FrontRoom;
                    // Files below 2.1 keep a single OneDoorLeakArea column. From 2.1 on, the same
                    // field is read from the three-layer section instead.
                    if (thisVersion < 2.1)
                    { newA.dblDoorAverageCrackArea_Stair = Convert.ToDouble(newRow["OneDoorLeakArea"]); }
                    newA.dblCalculateLeakFlowDeltaPress_Stair = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18328)]);
                    // The pressure difference is kept in this local, and the local is what the
                    // DeltaPress text box shows near the end.
                    double dblDeltaPress = newA.dblCalculateLeakFlowDeltaPress_Stair;
                    //10.5增加的
                    if (thisVersion >= 2.01)
                    {
                        // From 2.01, the front room valve is stored as a length and a width, and
                        // its area is derived from them. Older files store the area itself, which
                        // the else branch reads. The duct sizes, supply port sizes and port count
                        // exist only from 2.01, so older files leave them unassigned and their
                        // text boxes are not written.
                        newA.dblWindValueLenght_FrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18404)]);
                        newA.dblWindValueWidth_FrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18464)]);
                        // Dividing by 1000 twice scales the product by one millionth. For example,
                        // a length of 800 and a width of 500 give 800 × 500 / 1000 / 1000 = 0.4.
                        newA.dblWindValueArea_FrontRoom = newA.dblWindValueLenght_FrontRoom * newA.dblWindValueWidth_FrontRoom / 1000 / 1000;
                        newA.dblDuctLength_Stair = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21102)]);
                        newA.dblDuctWidth_Stair = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21144)]);
                        newA.dblDuctLength_FrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21184)]);
                        newA.dblDuctWidth_FrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21234)]);
                        newA.intSupplyPortNumber_Stair = Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21282)]);
                        // The port count is copied to the local declared above, and the
                        // SupplyPortNumber text box shows that local.
                        intSupplyPortNumber_Stair = newA.intSupplyPortNumber_Stair;
                        newA.dblSupplyPortLength_Stair = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21336)]);
                        newA.dblSupplyPortWidth_Stair = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21390)]);
                        newA.dblSupplyPortFactor_Stair = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21442)]);
                    }
                    else
                    {
                        // Older files hold the area directly, so the valve length and width stay
                        // unassigned here and their text boxes are skipped further down.
                        newA.dblWindValueArea_FrontRoom = Convert.ToDouble(newRow["WindValveArea_FrontRoom"]);
                    }
                    // The refuge layer, refuge aisle and refuge front room values are read the
                    // same way for every version, so every file version must carry these columns.
                    newA.dblArea_RefugeLayer = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18578)]);
                    newA.dblAirFlowRate_RefugeLayer = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18620)]);
                    newA.dblArea_RefugeAisle = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18676)]);
                    newA.dblAirFlowRate_RefugeAisle = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18718)]);
                    newA.dblDoorArea_RefugeFrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18774)]);
                    newA.dblDoorWindSpeed_RefugeFrontRoom = Convert.ToDouble(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18832)]);
                    // Files before 2.1 describe one layer of up to three door types for each
                    // opening. Every layer count is forced to 1, and the single layer is mapped
                    // onto the layer 1 fields. The _Stair columns feed both the stair fields and
                    // the front room fields, the _FrontRoom columns feed the FrontRoomDoor fields,
                    // and the _StairFrontRoom columns feed the StairDoor fields.
                    if (thisVersion < 2.1)
                    {
                        newA.intLayerNumbers_Stair = 1;
                        newA.dblDoorOneWidth_Layer1_Stair = Convert.ToDouble(onerow["DoorOneWidth_Stair"]);
                        newA.dblDoorOneHeight_Layer1_Stair = Convert.ToDouble(onerow["DoorOneHeight_Stair"]);
                        newA.IsSingleDoorOne_Layer1_Stair = Convert.ToBoolean(onerow["IsSingleDoorOne_Stair"]);
                        newA.dblDoorTwoWidth_Layer1_Stair = Convert.ToDouble(onerow["DoorTwoWidth_Stair"]);
                        newA.dblDoorTwoHeight_Layer1_Stair = Convert.ToDouble(onerow["DoorTwoHeight_Stair"]);
                        newA.IsSingleDoorTwo_Layer1_Stair = Convert.ToBoolean(onerow["IsSingleDoorTwo_Stair"]);
                        newA.dblDoorThreeWidth_Layer1_Stair = Convert.ToDouble(onerow["DoorThreeWidth_Stair"]);
                        newA.dblDoorThreeHeight_Layer1_Stair = Convert.ToDouble(onerow["DoorThreeHeight_Stair"]);
                        newA.IsSingleDoorThree_Layer1_Stair = Convert.ToBoolean(onerow["IsSingleDoorThree_Stair"]);
                        // The front room layer 1 widths and heights come from the same stair
                        // columns as above, so in old files both share one set of door sizes. No
                        // single/double flag is read for the front room doors.
                        newA.intLayerNumbers_FrontRoom = 1;
                        newA.dblDoorOneWidth_Layer1_FrontRoom = Convert.ToDouble(onerow["DoorOneWidth_Stair"]);
                        newA.dblDoorOneHeight_Layer1_FrontRoom = Convert.ToDouble(onerow["DoorOneHeight_Stair"]);
                        newA.dblDoorTwoWidth_Layer1_FrontRoom = Convert.ToDouble(onerow["DoorTwoWidth_Stair"]);
                        newA.dblDoorTwoHeight_Layer1_FrontRoom = Convert.ToDouble(onerow["DoorTwoHeight_Stair"]);
                        newA.dblDoorThreeWidth_Layer1_FrontRoom = Convert.ToDouble(onerow["DoorThreeWidth_Stair"]);
                        newA.dblDoorThreeHeight_Layer1_FrontRoom = Convert.ToDouble(onerow["DoorThreeHeight_Stair"]);
                        // Unlike the two groups above, this pairing has its own columns. The
                        // FrontRoom columns give the front room side of each door, including a
                        // stored total area, and the StairFrontRoom columns give the stair side.
                        newA.intLayerNumbers_FrontRoomStair = 1;
                        newA.dblFrontRoomDoorOneWidth_Layer1 = Convert.ToDouble(onerow["DoorOneWidth_FrontRoom"]);
                        newA.dblFrontRoomDoorOneHeight_Layer1 = Convert.ToDouble(onerow["DoorOneHeight_FrontRoom"]);
                        newA.dblFrontRoomDoorTwoWidth_Layer1 = Convert.ToDouble(onerow["DoorTwoWidth_FrontRoom"]);
                        newA.dblFrontRoomDoorTwoHeight_Layer1 = Convert.ToDouble(onerow["DoorTwoHeight_FrontRoom"]);
                        newA.dblFrontRoomDoorThreeWidth_Layer1 = Convert.ToDouble(onerow["DoorThreeWidth_FrontRoom"]);
                        newA.dblFrontRoomDoorThreeHeight_Layer1 = Convert.ToDouble(onerow["DoorThreeHeight_FrontRoom"]);
                        newA.dblFrontRoomDoorTatolArea_Layer1 = Convert.ToDouble(onerow["DoorTatolArea_FrontRoom"]);
                        newA.dblStairDoorOneWidth_Layer1 = Convert.ToDouble(onerow["DoorOneWidth_StairFrontRoom"]);
                        newA.dblStairDoorOneHeight_Layer1 = Convert.ToDouble(onerow["DoorOneHeight_StairFrontRoom"]);
                        newA.dblStairDoorTwoWidth_Layer1 = Convert.ToDouble(onerow["DoorTwoWidth_StairFrontRoom"]);
                        newA.dblStairDoorTwoHeight_Layer1 = Convert.ToDouble(onerow["DoorTwoHeight_StairFrontRoom"]);
                        newA.dblStairDoorThreeWidth_Layer1 = Convert.ToDouble(onerow["DoorThreeWidth_StairFrontRoom"]);
                        newA.dblStairDoorThreeHeight_Layer1 = Convert.ToDouble(onerow["DoorThreeHeight_StairFrontRoom"]);
                        // Old files store a single average velocity for the front-room-stair
                        // doors. The per-layer velocities and flows that the 2.1 display path uses
                        // are not read for these files.
                        newA.dblDoorAverageVelocity_FrontRoomStair = Convert.ToDouble(onerow["DoorWindSpeed_FrontRoomStair"]);
                    }
                    else
                    {
                        #region 2.1版本增加的

                        // From 2.1, each opening stores up to three layers, and all three are read
                        // whatever the stored layer count is. A 2.1 row must therefore carry the
                        // columns of every layer even when it uses only one. The layer count
                        // matters only later, when it decides whether per-layer results are shown.
                        newA.intLayerNumbers_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21496)]);
                        //第一组门宽度高度
                        newA.dblDoorOneWidth_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21542)]);
                        newA.dblDoorOneHeight_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21602)]);
                        newA.IsSingleDoorOne_Layer1_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21664)]);
                        // Crack widths and per-layer door counts exist only from 2.1. For older
                        // files the door counts come from the ForDoor columns near the end, and
                        // the crack widths are not assigned.
                        newA.dblDoorOneCrackWidth_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21724)]);
                        newA.intDoorOneNumber_Layer1_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21794)]);
                        newA.dblDoorTwoWidth_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21856)]);
                        newA.dblDoorTwoHeight_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21916)]);
                        newA.IsSingleDoorTwo_Layer1_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21978)]);
                        newA.dblDoorTwoCrackWidth_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22038)]);
                        newA.intDoorTwoNumber_Layer1_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22108)]);
                        newA.dblDoorThreeWidth_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22170)]);
                        newA.dblDoorThreeHeight_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22234)]);
                        newA.IsSingleDoorThree_Layer1_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22300)]);
                        newA.dblDoorThreeCrackWidth_Layer1_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22364)]);
                        newA.intDoorThreeNumber_Layer1_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22438)]);
                        //第二组门宽度高度
                        newA.dblDoorOneWidth_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22504)]);
                        newA.dblDoorOneHeight_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22564)]);
                        newA.IsSingleDoorOne_Layer2_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22626)]);
                        newA.dblDoorOneCrackWidth_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22686)]);
                        newA.intDoorOneNumber_Layer2_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22756)]);
                        newA.dblDoorTwoWidth_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22818)]);
                        newA.dblDoorTwoHeight_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22878)]);
                        newA.IsSingleDoorTwo_Layer2_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22940)]);
                        newA.dblDoorTwoCrackWidth_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23000)]);
                        newA.intDoorTwoNumber_Layer2_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23070)]);
                        newA.dblDoorThreeWidth_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23132)]);
                        newA.dblDoorThreeHeight_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23196)]);
                        newA.IsSingleDoorThree_Layer2_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23262)]);
                        newA.dblDoorThreeCrackWidth_Layer2_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23326)]);
                        newA.intDoorThreeNumber_Layer2_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23400)]);
                        //第三组门宽度高度
                        newA.dblDoorOneWidth_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23466)]);
                        newA.dblDoorOneHeight_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23526)]);
                        newA.IsSingleDoorOne_Layer3_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23588)]);
                        newA.dblDoorOneCrackWidth_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23648)]);
                        newA.intDoorOneNumber_Layer3_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23718)]);
                        newA.dblDoorTwoWidth_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23780)]);
                        newA.dblDoorTwoHeight_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23840)]);
                        newA.IsSingleDoorTwo_Layer3_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23902)]);
                        newA.dblDoorTwoCrackWidth_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23962)]);
                        newA.intDoorTwoNumber_Layer3_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24032)]);
                        newA.dblDoorThreeWidth_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24094)]);
                        newA.dblDoorThreeHeight_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24158)]);
                        newA.IsSingleDoorThree_Layer3_Stair = Convert.ToBoolean(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24224)]);
                        newA.dblDoorThreeCrackWidth_Layer3_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24288)]);
                        newA.intDoorThreeNumber_Layer3_Stair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24362)]);
                        //前室 与 走廊间 泄漏面积
                        newA.dblDoorAverageArea_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24428)]);
                        // In 2.1 files the door leak area comes from this column instead of the
                        // older OneDoorLeakArea column. It is shown in the OneDoorLeakArea text
                        // box.
                        newA.dblDoorAverageCrackArea_Stair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24480)]);

                        // The front-room-stair section holds, for each of three layers, the door
                        // sizes and counts on the front room side, a stored total area, the
                        // matching stair-side doors, and a stored velocity and flow.
                        newA.intLayerNumbers_FrontRoomStair = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24542)]);
                        //第一组门宽度高度
                        newA.dblFrontRoomDoorOneWidth_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24606)]);
                        newA.dblFrontRoomDoorOneHeight_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24672)]);
                        newA.intFrontRoomDoorOneNumber_Layer1 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24740)]);
                        newA.dblFrontRoomDoorTwoWidth_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24808)]);
                        newA.dblFrontRoomDoorTwoHeight_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24874)]);
                        newA.intFrontRoomDoorTwoNumber_Layer1 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24942)]);
                        newA.dblFrontRoomDoorThreeWidth_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25010)]);
                        newA.dblFrontRoomDoorThreeHeight_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25080)]);
                        newA.intFrontRoomDoorThreeNumber_Layer1 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25152)]);
                        newA.dblFrontRoomDoorTatolArea_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25224)]);
                        // The front-room-to-stair stair doors have their own columns, apart from
                        // the stair door groups above.
                        newA.dblStairDoorOneWidth_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25292)]);
                        newA.dblStairDoorOneHeight_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25350)]);
                        newA.intStairDoorOneNumber_Layer1 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25410)]);
                        newA.dblStairDoorTwoWidth_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25470)]);
                        newA.dblStairDoorTwoHeight_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25528)]);
                        newA.intStairDoorTwoNumber_Layer1 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25588)]);
                        newA.dblStairDoorThreeWidth_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25648)]);
                        newA.dblStairDoorThreeHeight_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25710)]);
                        newA.intStairDoorThreeNumber_Layer1 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25774)]);
                        // The stored velocity and flow for each layer are read here. When the
                        // front-room-stair path shows 2 or 3 layers, the display step below
                        // recomputes each flow from total area and velocity and overwrites this
                        // stored value.
                        newA.dblDoorVelocity_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25838)]);
                        newA.dblDoorFlow_FrontRoomStair_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25886)]);
                        //第二组
                        newA.dblFrontRoomDoorOneWidth_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25956)]);
                        newA.dblFrontRoomDoorOneHeight_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26022)]);
                        newA.intFrontRoomDoorOneNumber_Layer2 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26090)]);
                        newA.dblFrontRoomDoorTwoWidth_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26158)]);
                        newA.dblFrontRoomDoorTwoHeight_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26224)]);
                        newA.intFrontRoomDoorTwoNumber_Layer2 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26292)]);
                        newA.dblFrontRoomDoorThreeWidth_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26360)]);
                        newA.dblFrontRoomDoorThreeHeight_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26430)]);
                        newA.intFrontRoomDoorThreeNumber_Layer2 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26502)]);
                        newA.dblFrontRoomDoorTatolArea_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26574)]);
                        newA.dblStairDoorOneWidth_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26642)]);
                        newA.dblStairDoorOneHeight_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26700)]);
                        newA.intStairDoorOneNumber_Layer2 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26760)]);
                        newA.dblStairDoorTwoWidth_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26820)]);
                        newA.dblStairDoorTwoHeight_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26878)]);
                        newA.intStairDoorTwoNumber_Layer2 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26938)]);
                        newA.dblStairDoorThreeWidth_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26998)]);
                        newA.dblStairDoorThreeHeight_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27060)]);
                        newA.intStairDoorThreeNumber_Layer2 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27124)]);
                        newA.dblDoorVelocity_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27188)]);
                        newA.dblDoorFlow_FrontRoomStair_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27236)]);
                        //第三组
                        newA.dblFrontRoomDoorOneWidth_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27306)]);
                        newA.dblFrontRoomDoorOneHeight_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27372)]);
                        newA.intFrontRoomDoorOneNumber_Layer3 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27440)]);
                        newA.dblFrontRoomDoorTwoWidth_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27508)]);
                        newA.dblFrontRoomDoorTwoHeight_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27574)]);
                        newA.intFrontRoomDoorTwoNumber_Layer3 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27642)]);
                        newA.dblFrontRoomDoorThreeWidth_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27710)]);
                        newA.dblFrontRoomDoorThreeHeight_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27780)]);
                        newA.intFrontRoomDoorThreeNumber_Layer3 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27852)]);
                        newA.dblFrontRoomDoorTatolArea_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27924)]);
                        newA.dblStairDoorOneWidth_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27992)]);
                        newA.dblStairDoorOneHeight_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28050)]);
                        newA.intStairDoorOneNumber_Layer3 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28110)]);
                        newA.dblStairDoorTwoWidth_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28170)]);
                        newA.dblStairDoorTwoHeight_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28228)]);
                        newA.intStairDoorTwoNumber_Layer3 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28288)]);
                        newA.dblStairDoorThreeWidth_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28348)]);
                        newA.dblStairDoorThreeHeight_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28410)]);
                        newA.intStairDoorThreeNumber_Layer3 = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28474)]);
                        newA.dblDoorVelocity_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28538)]);
                        newA.dblDoorFlow_FrontRoomStair_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28586)]);
                        //门面积
                        newA.dblFrontRoomDoorAverageArea_FrontRoomStair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28656)]);
                        newA.dblDoorAverageVelocity_FrontRoomStair = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28744)]);

                        // The front room section mirrors the front-room-stair section but stores
                        // no velocity per layer. Its display step uses the single open door wind
                        // speed for every layer.
                        newA.intLayerNumbers_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28822)]);
                        //第一组宽度高度
                        newA.dblDoorOneWidth_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28876)]);
                        newA.dblDoorOneHeight_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28944)]);
                        newA.intDoorOneNumber_Layer1_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29014)]);
                        newA.dblDoorTwoWidth_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29084)]);
                        newA.dblDoorTwoHeight_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29152)]);
                        newA.intDoorTwoNumber_Layer1_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29222)]);
                        newA.dblDoorThreeWidth_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29292)]);
                        newA.dblDoorThreeHeight_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29364)]);
                        newA.intDoorThreeNumber_Layer1_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29438)]);
                        // The stored total area of each front room layer is what the display step
                        // multiplies by the shared wind speed.
                        newA.dblDoorTatolArea_Layer1_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29512)]);
                        // Like the front-room-stair flows, this stored flow is replaced by area ×
                        // shared wind speed × 3600 when 2 or 3 front room layers are shown.
                        newA.dblDoorFlow_FrontRoom_Layer1 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29582)]);
                        ////第二组宽度高度
                        newA.dblDoorOneWidth_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29642)]);
                        newA.dblDoorOneHeight_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29710)]);
                        newA.intDoorOneNumber_Layer2_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29780)]);
                        newA.dblDoorTwoWidth_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29850)]);
                        newA.dblDoorTwoHeight_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29918)]);
                        newA.intDoorTwoNumber_Layer2_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29988)]);
                        newA.dblDoorThreeWidth_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30058)]);
                        newA.dblDoorThreeHeight_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30130)]);
                        newA.intDoorThreeNumber_Layer2_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30204)]);
                        newA.dblDoorTatolArea_Layer2_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30278)]);
                        newA.dblDoorFlow_FrontRoom_Layer2 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30348)]);
                        //第三组宽度高度
                        newA.dblDoorOneWidth_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30408)]);
                        newA.dblDoorOneHeight_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30476)]);
                        newA.intDoorOneNumber_Layer3_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30546)]);
                        newA.dblDoorTwoWidth_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30616)]);
                        newA.dblDoorTwoHeight_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30684)]);
                        newA.intDoorTwoNumber_Layer3_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30754)]);
                        newA.dblDoorThreeWidth_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30824)]);
                        newA.dblDoorThreeHeight_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30896)]);
                        newA.intDoorThreeNumber_Layer3_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30970)]);
                        newA.dblDoorTatolArea_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31104)]);
                        newA.dblDoorFlow_FrontRoom_Layer3 = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31044)]);
                        //前室-室外门面积
                        newA.dblDoorTatolArea_Layer3_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31104)]);
                        // For 2.1 files the front room open door area comes from this column. The
                        // front room door area text box shows it in the display steps below.
                        newA.dblDoorAverageArea_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31174)]);

                        #endregion
                    }
                    //避难间与前室之间(门宽度高度，类型)
                    newA.dblAirValveFactor_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20198)]);
                    // The refuge front room door sizes are read for every version. The count of
                    // each door type is read further down, only from 1.03 on.
                    newA.dblRefugeFrontRoomDoorOneWidth = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20256)]);
                    newA.dblRefugeFrontRoomDoorOneHeight = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20320)]);
                    newA.dblRefugeFrontRoomDoorTwoWidth = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20452)]);
                    newA.dblRefugeFrontRoomDoorTwoHeight = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20516)]);
                    newA.dblRefugeFrontRoomDoorThreeWidth = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20648)]);
                    newA.dblRefugeFrontRoomDoorThreeHeight = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20716)]);
                    // Door counts exist only from 1.03. Below 1.03, this method assigns neither
                    // the old per-type counts nor the refuge counts. From 2.1 on, the ForDoor
                    // columns are skipped because the counts were already read per layer.
                    if (thisVersion >= 1.03)
                    {
                        if (thisVersion < 2.1)
                        {
                            // Old files keep one count per door type for the stair, and that count
                            // is reused for the front room layer 1 counts, just as the stair door
                            // sizes were reused for the front room sizes.
                            newA.intDoorOneNumber_Layer1_Stair = Convert.ToInt32(onerow["ForDoorOneNumber_Stair"]);
                            newA.intDoorTwoNumber_Layer1_Stair = Convert.ToInt32(onerow["ForDoorTwoNumber_Stair"]);
                            newA.intDoorThreeNumber_Layer1_Stair = Convert.ToInt32(onerow["ForDoorThreeNumber_Stair"]);
                            newA.intDoorOneNumber_Layer1_FrontRoom = Convert.ToInt32(onerow["ForDoorOneNumber_Stair"]);
                            newA.intDoorTwoNumber_Layer1_FrontRoom = Convert.ToInt32(onerow["ForDoorTwoNumber_Stair"]);
                            newA.intDoorThreeNumber_Layer1_FrontRoom = Convert.ToInt32(onerow["ForDoorThreeNumber_Stair"]);
                            newA.intFrontRoomDoorOneNumber_Layer1 = Convert.ToInt32(onerow["ForDoorOneNumber_FrontRoom"]);
                            newA.intFrontRoomDoorTwoNumber_Layer1 = Convert.ToInt32(onerow["ForDoorTwoNumber_FrontRoom"]);
                            newA.intFrontRoomDoorThreeNumber_Layer1 = Convert.ToInt32(onerow["ForDoorThreeNumber_FrontRoom"]);
                            newA.intStairDoorOneNumber_Layer1 = Convert.ToInt32(onerow["ForDoorOneNumber_StairFrontRoom"]);
                            newA.intStairDoorTwoNumber_Layer1 = Convert.ToInt32(onerow["ForDoorTwoNumber_StairFrontRoom"]);
                            newA.intStairDoorThreeNumber_Layer1 = Convert.ToInt32(onerow["ForDoorThreeNumber_StairFrontRoom"]);
                        }
                        // The refuge front room door counts are read for every version from 1.03
                        // on, including 2.1 and later.
                        newA.intRefugeFrontRoomDoorOneNumber = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20386)]);
                        newA.intRefugeFrontRoomDoorTwoNumber = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20582)]);
                        newA.intRefugeFrontRoomDoorThreeNumber = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20786)]);

                    }
                    //系统层数、串联送风口数量
                    newA.intSystemLayerNumber_Stair_FrontRoom = Convert.ToInt32(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20856)]);
                    //风阀附加风量、走廊前室之间的门洞开启数、走廊室外门洞开启数、室内风速、门洞数量、前室门洞开启数
                    int intOpenDoorNumber_Stair = Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20932)]);
                    // The open door counts are kept only in locals and are not stored on the
                    // control. Their only use is to fill the OpenDoorLayers text boxes near the
                    // end.
                    int intOpenDoorNumber_FrontRoom = Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20982)]);
                    newA.dblAirValveFactor_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20198)]);
                    newA.dblAirValveVelocity_FrontRoom = Convert.ToDouble(onerow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21040)]);

                    #region 换控件
                    // The two combo boxes are set from the same columns as the two index fields,
                    // so their selections match intSeversPositionSelectedIndex and
                    // intAroundConditionSelectedIndex_Stair_FrontRoom. Every control write from
                    // here on has its own null check, so a null control skips only its own write
                    // and the rest continue.
                    newA.ServicePosition_ComboBox.SelectedIndex = (Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16074)]));
                    newA.ArounCondition_ComboBox.SelectedIndex = (Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16178)]));
                    // The height uses the default ToString format, so a whole number appears
                    // without decimals, for example 3 rather than 3.0000. The per-layer fields
                    // further down use the 0.0000 format instead.
                    if (newA.SystemHeight_TextBox != null)
                        newA.SystemHeight_TextBox.Text = (newA.dblSystemHeight_Stair_FrontRoom.ToString());
                    //前室正压送风亭室
                    if (Convert.ToInt32(newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16074)]) == 0)
                    {
                        // The tube/simple radio pair is set only when the service position index
                        // is 0. For any other index, neither button is changed here.
                        if (newA.IsTubeAirSupply_Stair)
                        {
                            if (newA.TubeAirSupply_RadioBtn != null)
                                newA.TubeAirSupply_RadioBtn.IsChecked = true;
                        }
                        else
                        {
                            if (newA.SimpleAirSupply_RadioBtn != null)
                                newA.SimpleAirSupply_RadioBtn.IsChecked = true;
                        }
                    }
                    if (newA.SystemLayerNumber_TextBox != null)
                        newA.SystemLayerNumber_TextBox.Text = (newA.intSystemLayerNumber_Stair_FrontRoom.ToString());
                    // Both buttons must exist for the flag to be applied. True checks One, and
                    // false checks Two.
                    if (newA.One_RadioBtn != null && newA.Two_RadioBtn != null)
                    {
                        if (newA.IsSingleDoor_Stair_FrontRoom) { newA.One_RadioBtn.IsChecked = true; }
                        else { newA.Two_RadioBtn.IsChecked = true; }
                    }
                    if (newA.WindValveFactor_TextBox != null)
                        newA.WindValveFactor_TextBox.Text = (newA.dblAirValveFactor_FrontRoom.ToString());
                    if (newA.OpenDoorAreaOneLayer_Stair_TextBox != null)
                        newA.OpenDoorAreaOneLayer_Stair_TextBox.Text = (newA.dblDoorAverageArea_Stair.ToString());
                    if (newA.OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                        newA.OpenDoorAreaOneLayer_FrontRoom_TextBox.Text = (newA.dblDoorAverageArea_FrontRoom.ToString());
                    // These three door area boxes are filled for every version and position. For
                    // 2.1 files, some of them are written again below, depending on service
                    // position and around condition.
                    if (newA.OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                        newA.OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text = (newA.dblFrontRoomDoorAverageArea_FrontRoomStair.ToString());
                    //室内按照前室与室内平均风速计算
                    if (newA.intSeversPositionSelectedIndex == 1 && newA.intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                    {
                        if (newA.DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                            newA.DoorWindSpeed_Stair_FrontRoom_TextBox.Text = (dblDoorWindSpeed_Stair_FrontRoom.ToString());
                    }
                    else
                    {
                        if (newA.DoorWindSpeed_Stair_FrontRoom_TextBox != null)
                            newA.DoorWindSpeed_Stair_FrontRoom_TextBox.Text = (dblDoorWindSpeed_Stair_FrontRoom.ToString());
                    }
                    // This writes the control's own intOpenDoorNumber_Stair, which this method
                    // never assigns. The same text box is written again further down with the
                    // count read from the row, so the row's count is what remains. The front room
                    // pair on the next lines works the same way.
                    if (newA.OpenDoorLayers_Stair_TextBox != null)
                        newA.OpenDoorLayers_Stair_TextBox.Text = (newA.intOpenDoorNumber_Stair.ToString());
                    if (newA.OpenDoorLayers_FrontRoom_TextBox != null)
                        newA.OpenDoorLayers_FrontRoom_TextBox.Text = (newA.intOpenDoorNumber_FrontRoom.ToString());
                    if (newA.OneDoorLeakArea_TextBox != null)
                        newA.OneDoorLeakArea_TextBox.Text = (newA.dblDoorAverageCrackArea_Stair.ToString());
                    if (newA.DeltaPress_TextBox != null)
                        newA.DeltaPress_TextBox.Text = (dblDeltaPress.ToString());
                    // intLeakWindDoorNumber_Stair is not read from the row in this method, so this
                    // box shows whatever value the control holds when the panel is opened. The
                    // same applies to intLeakWindValveNumber_FrontRoom further down.
                    if (newA.LeakWindDoorNumber_TextBox != null)
                        newA.LeakWindDoorNumber_TextBox.Text = (newA.intLeakWindDoorNumber_Stair.ToString());
                    if (newA.OpenDoorLayers_Stair_TextBox != null)
                        newA.OpenDoorLayers_Stair_TextBox.Text = (intOpenDoorNumber_Stair.ToString());
                    //10.5增加的
                    if (thisVersion >= 2.01)
                    {
                        // Only files from 2.01 on have these sizes, so for older files these text
                        // boxes keep the text the control already had.
                        double dblWindValueWidth_FrontRoom = newA.dblWindValueWidth_FrontRoom;
                        if (newA.OneWindValveLength_TextBox != null)
                            newA.OneWindValveLength_TextBox.Text = (newA.dblWindValueLenght_FrontRoom.ToString());
                        if (newA.OneWindValveWidth_TextBox != null)
                            newA.OneWindValveWidth_TextBox.Text = (dblWindValueWidth_FrontRoom.ToString());
                        double dblDuctWidth_Stair = newA.dblDuctWidth_Stair;
                        if (newA.DuctLength_Stair_TextBox != null)
                            newA.DuctLength_Stair_TextBox.Text = (newA.dblDuctLength_Stair.ToString());
                        if (newA.DuctWidth_Stair_TextBox != null)
                            newA.DuctWidth_Stair_TextBox.Text = (dblDuctWidth_Stair.ToString());
                        double dblDuctWidth_FrontRoom = newA.dblDuctWidth_FrontRoom;
                        if (newA.DuctLength_FrontRoom_TextBox != null)
                            newA.DuctLength_FrontRoom_TextBox.Text = (newA.dblDuctLength_FrontRoom.ToString());
                        if (newA.DuctWidth_FrontRoom_TextBox != null)
                            newA.DuctWidth_FrontRoom_TextBox.Text = (dblDuctWidth_FrontRoom.ToString());
                        // The port count shown is the local copied when the 2.01 columns were
                        // read.
                        if (newA.SupplyPortNumber_Stair_TextBox != null)
                            newA.SupplyPortNumber_Stair_TextBox.Text = (intSupplyPortNumber_Stair.ToString());
                        if (newA.SupplyPortLength_Stair_TextBox != null)
                            newA.SupplyPortLength_Stair_TextBox.Text = (newA.dblSupplyPortLength_Stair.ToString());
                        if (newA.SupplyPortWidth_Stair_TextBox != null)
                            newA.SupplyPortWidth_Stair_TextBox.Text = (newA.dblSupplyPortWidth_Stair.ToString());
                        if (newA.SupplyPortFactor_Stair_TextBox != null)
                            newA.SupplyPortFactor_Stair_TextBox.Text = (newA.dblSupplyPortFactor_Stair.ToString());
                    }
                    if (newA.LeakWindValveNumber_TextBox != null)
                        newA.LeakWindValveNumber_TextBox.Text = (newA.intLeakWindValveNumber_FrontRoom.ToString());
                    if (newA.OpenDoorLayers_FrontRoom_TextBox != null)
                        newA.OpenDoorLayers_FrontRoom_TextBox.Text = (intOpenDoorNumber_FrontRoom.ToString());
                    //2.1版本增加
                    if (thisVersion >= 2.1)
                    {
                        // For 2.1 files, what is refreshed depends on the service position index.
                        // 0 rewrites the stair door area and leak area texts, 1 splits on the
                        // around condition, and any other index writes nothing in this block.
                        if (newA.intSeversPositionSelectedIndex == 0)
                        {
                            if (newA.OpenDoorAreaOneLayer_Stair_TextBox != null && newA.OpenDoorAreaOneLayer_Stair_TextBox != null)
                                newA.OpenDoorAreaOneLayer_Stair_TextBox.Text = (newA.dblDoorAverageArea_Stair.ToString());
                            if (newA.OneDoorLeakArea_TextBox != null && newA.OneDoorLeakArea_TextBox != null)
                                newA.OneDoorLeakArea_TextBox.Text = (newA.dblDoorAverageCrackArea_Stair.ToString());
                        }
                        else if (newA.intSeversPositionSelectedIndex == 1)
                        {
                            // Around condition 1 is the front-room-stair case. It shows the
                            // average door area and the average velocity, the velocity to four
                            // decimals. Any other value takes the front room path instead.
                            if (newA.intAroundConditionSelectedIndex_Stair_FrontRoom == 1)
                            {
                                if (newA.OpenDoorAreaOneLayer_FrontRoomStair_TextBox != null)
                                    newA.OpenDoorAreaOneLayer_FrontRoomStair_TextBox.Text = (newA.dblFrontRoomDoorAverageArea_FrontRoomStair.ToString());
                                //前室-楼梯间
                                if (newA.DoorWindSpeed_Calculate_TextBox != null)
                                    newA.DoorWindSpeed_Calculate_TextBox.Text = (newA.dblDoorAverageVelocity_FrontRoomStair.ToString("0.0000"));
                                // Per-layer area, velocity and flow are shown only when the saved
                                // layer count is 2 or 3. With a count of 1, or any other value,
                                // these text boxes are left untouched. With a count of 2, the
                                // third layer's boxes are still written from its stored columns.
                                if (newA.intLayerNumbers_FrontRoomStair == 2 || newA.intLayerNumbers_FrontRoomStair == 3)
                                {
                                    if (newA.dblDoorTatolArea_Layer1_FrontRoomStair_TextBox != null)
                                        newA.dblDoorTatolArea_Layer1_FrontRoomStair_TextBox.Text = (newA.dblFrontRoomDoorTatolArea_Layer1.ToString("0.0000"));
                                    if (newA.dblDoorVelocity_Layer1_FrontRoomStair_TextBox != null)
                                        newA.dblDoorVelocity_Layer1_FrontRoomStair_TextBox.Text = (newA.dblDoorVelocity_Layer1.ToString("0.0000"));
                                    // Flow is area × velocity × 3600, which turns a per-second
                                    // rate into a per-hour one. Example: a total area of 1.6 and a
                                    // velocity of 0.7 give 1.6 × 0.7 × 3600 = 4032, shown as
                                    // 4032.0000. The result overwrites the flow read from the row
                                    // for this layer.
                                    newA.dblDoorFlow_FrontRoomStair_Layer1 = (newA.dblFrontRoomDoorTatolArea_Layer1 * newA.dblDoorVelocity_Layer1 * 3600);
                                    if (newA.Flow_Layer1_FrontRoomStair_TextBox != null)
                                        newA.Flow_Layer1_FrontRoomStair_TextBox.Text = (newA.dblDoorFlow_FrontRoomStair_Layer1.ToString("0.0000"));
                                    if (newA.dblDoorTatolArea_Layer2_FrontRoomStair_TextBox != null)
                                        newA.dblDoorTatolArea_Layer2_FrontRoomStair_TextBox.Text = (newA.dblFrontRoomDoorTatolArea_Layer2.ToString("0.0000"));
                                    if (newA.dblDoorVelocity_Layer2_FrontRoomStair_TextBox != null)
                                        newA.dblDoorVelocity_Layer2_FrontRoomStair_TextBox.Text = (newA.dblDoorVelocity_Layer2.ToString("0.0000"));
                                    newA.dblDoorFlow_FrontRoomStair_Layer2 = (newA.dblFrontRoomDoorTatolArea_Layer2 * newA.dblDoorVelocity_Layer2 * 3600);
                                    if (newA.Flow_Layer2_FrontRoomStair_TextBox != null)
                                        newA.Flow_Layer2_FrontRoomStair_TextBox.Text = (newA.dblDoorFlow_FrontRoomStair_Layer2.ToString("0.0000"));
                                    if (newA.dblDoorTatolArea_Layer3_FrontRoomStair_TextBox != null)
                                        newA.dblDoorTatolArea_Layer3_FrontRoomStair_TextBox.Text = (newA.dblFrontRoomDoorTatolArea_Layer3.ToString("0.0000"));
                                    if (newA.dblDoorVelocity_Layer3_FrontRoomStair_TextBox != null)
                                        newA.dblDoorVelocity_Layer3_FrontRoomStair_TextBox.Text = (newA.dblDoorVelocity_Layer3.ToString("0.0000"));
                                    newA.dblDoorFlow_FrontRoomStair_Layer3 = (newA.dblFrontRoomDoorTatolArea_Layer3 * newA.dblDoorVelocity_Layer3 * 3600);
                                    if (newA.Flow_Layer3_FrontRoomStair_TextBox != null)
                                        newA.Flow_Layer3_FrontRoomStair_TextBox.Text = (newA.dblDoorFlow_FrontRoomStair_Layer3.ToString("0.0000"));
                                }
                            }
                            else
                            {
                                //送风状态下室外-前室/送风状态下室外-走廊
                                if (newA.OpenDoorAreaOneLayer_FrontRoom_TextBox != null && newA.OpenDoorAreaOneLayer_FrontRoom_TextBox != null)
                                    newA.OpenDoorAreaOneLayer_FrontRoom_TextBox.Text = (newA.dblDoorAverageArea_FrontRoom.ToString());
                                // The front room path uses the same layer count rule as the
                                // front-room-stair path. For all three layers, it takes the
                                // velocity from dblOpenDoorWindSpeed_Stair_FrontRoom instead of a
                                // stored per-layer velocity.
                                if (newA.intLayerNumbers_FrontRoom == 2 || newA.intLayerNumbers_FrontRoom == 3)
                                {
                                    if (newA.dblDoorTatolArea_Layer1_FrontRoom_TextBox != null)
                                        newA.dblDoorTatolArea_Layer1_FrontRoom_TextBox.Text = (newA.dblDoorTatolArea_Layer1_FrontRoom.ToString("0.0000"));
                                    if (newA.dblDoorVelocity_Layer1_FrontRoom_TextBox != null)
                                        newA.dblDoorVelocity_Layer1_FrontRoom_TextBox.Text = (newA.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("0.0000"));
                                    // Example: a layer area of 2.0 with a shared wind speed of 1.0
                                    // gives 2.0 × 1.0 × 3600 = 7200. The layers differ only by
                                    // their areas, because all three share the velocity.
                                    newA.dblDoorFlow_FrontRoom_Layer1 = (newA.dblDoorTatolArea_Layer1_FrontRoom * newA.dblOpenDoorWindSpeed_Stair_FrontRoom * 3600);
                                    if (newA.Flow_Layer1_FrontRoom_TextBox != null)
                                        newA.Flow_Layer1_FrontRoom_TextBox.Text = (newA.dblDoorFlow_FrontRoom_Layer1.ToString("0.0000"));
                                    if (newA.dblDoorTatolArea_Layer2_FrontRoom_TextBox != null)
                                        newA.dblDoorTatolArea_Layer2_FrontRoom_TextBox.Text = (newA.dblDoorTatolArea_Layer2_FrontRoom.ToString("0.0000"));
                                    if (newA.dblDoorVelocity_Layer2_FrontRoom_TextBox != null)
                                        newA.dblDoorVelocity_Layer2_FrontRoom_TextBox.Text = (newA.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("0.0000"));
                                    newA.dblDoorFlow_FrontRoom_Layer2 = (newA.dblDoorTatolArea_Layer2_FrontRoom * newA.dblOpenDoorWindSpeed_Stair_FrontRoom * 3600);
                                    if (newA.Flow_Layer2_FrontRoom_TextBox != null)
                                        newA.Flow_Layer2_FrontRoom_TextBox.Text = (newA.dblDoorFlow_FrontRoom_Layer2.ToString("0.0000"));
                                    if (newA.dblDoorTatolArea_Layer3_FrontRoom_TextBox != null)
                                        newA.dblDoorTatolArea_Layer3_FrontRoom_TextBox.Text = (newA.dblDoorTatolArea_Layer3_FrontRoom.ToString("0.0000"));
                                    if (newA.dblDoorVelocity_Layer3_FrontRoom_TextBox != null)
                                        newA.dblDoorVelocity_Layer3_FrontRoom_TextBox.Text = (newA.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString("0.0000"));
                                    newA.dblDoorFlow_FrontRoom_Layer3 = (newA.dblDoorTatolArea_Layer3_FrontRoom * newA.dblOpenDoorWindSpeed_Stair_FrontRoom * 3600);
                                    if (newA.Flow_Layer3_FrontRoom_TextBox != null)
                                        newA.Flow_Layer3_FrontRoom_TextBox.Text = (newA.dblDoorFlow_FrontRoom_Layer3.ToString("0.0000"));
                                }
                            }
                        }
                    }
                    // The refuge values are shown for every file version and service position,
                    // after all the version-specific writes. The method then calls ShowAirSupply
                    // on the filled control and breaks out of the row loop.
                    if (newA.RefugeLayerArea_TextBox != null)
                        newA.RefugeLayerArea_TextBox.Text = (newA.dblArea_RefugeLayer.ToString());
                    if (newA.RefugeLayerAirFlowRate_TextBox != null)
                        newA.RefugeLayerAirFlowRate_TextBox.Text = (newA.dblAirFlowRate_RefugeLayer.ToString());
                    if (newA.RefugeAisleArea_TextBox != null)
                        newA.RefugeAisleArea_TextBox.Text = (newA.dblArea_RefugeAisle.ToString());
                    if (newA.AirFlowRate_Aisle_TextBox != null)
                        newA.AirFlowRate_Aisle_TextBox.Text = (newA.dblAirFlowRate_RefugeAisle.ToString());
                    if (newA.DoorArea_RefugeFrontRoom_TextBox != null)
                        newA.DoorArea_RefugeFrontRoom_TextBox.Text = (newA.dblDoorArea_RefugeFrontRoom.ToString());
                    if (newA.DoorWindSpeed_RefugeFrontRoom_TextBox != null)
                        newA.DoorWindSpeed_RefugeFrontRoom_TextBox.Text = (newA.dblDoorWindSpeed_RefugeFrontRoom.ToString());
                    //算结果
                    newA.ShowAirSupply();
                    #endregion
                    //退出循环
                    break;
                }
            }
        }
        #endregion
    }
}
