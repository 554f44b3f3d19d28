/*
 * Builds a numbered list of report lines for one AirSupply instance and returns them as rows of a
 * new DataTable2, each row holding a running index, a text line and the caller's Level. Each line
 * is a GlobalFun label joined to a value read from the instance and, usually, a GlobalFun suffix.
 * The combo box index of ArounCondition_ComboBox picks one of two field families (the
 * FrontRoomStair/_LayerN fields when it is 1, the _LayerN_FrontRoom fields otherwise), and a layer
 * count inside that family picks how many layers' door rows follow. Shared rows about average door
 * flow, leak valves, design volume and the duct close the list, with three products computed here
 * rather than read from the instance.
 */
using RALTERIX.DeskTopClass;
using System.Data;

using RALTERIX.Main;


namespace RALTERIX.DesktopOperate
{
    public partial class AirSupplyOperate
    {
        /// <summary>
        /// Returns a new table whose rows are (index, text, Level), in print order. The method only
        /// reads Instance and never writes to it, so every derived value it does not compute itself
        /// (door areas, velocities, flows, the design volume) must already be filled in before the
        /// call. Level is never read, only copied unchanged into the third column of every row, so
        /// all rows of one call share it. The result depends on three reads of the same combo box
        /// index, which must agree for the rows to come from one field family.
        /// </summary>
        static DataTable handleDatatable(AirSupply Instance, int Level)
        {
            // A new DataSet1 is created on each call, so the returned table never holds rows from
            // an earlier call and row numbers restart at 1 each time.
            DataTable sTable = (new RALTERIX.DataSet.DataSet1()).DataTable2;
            // The index is raised by one after every Rows.Add, so the first column runs 1, 2, 3
            // with no gaps or repeats, however many optional rows are skipped.
            int dataTableRowsIndex = 1;
            string tableText;
            // The height value is joined to the strings with the default double conversion, not
            // the sMetroValue format used for derived values further down, so it prints all the
            // digits the instance holds.
            tableText = GlobalFun.sMetroReport + Instance.dblSystemHeight_Stair_FrontRoom + GlobalFun.sMetroTableM;
            // Rows.Add fills the columns of DataTable2 in order with the index, the text and
            // Level; the same three-value call is repeated for every row below.
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            //几层
            tableText = GlobalFun.sMetroReport9 + Instance.intSystemLayerNumber_Stair_FrontRoom

                + GlobalFun.sMetroTableLayer;
            // The layer-number row uses intSystemLayerNumber_Stair_FrontRoom, which is separate
            // from the two layer counts that pick the door branches below, so this row can show a
            // different number from the count of layers actually printed.
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            //单双扇
            if (Instance.IsSingleDoor_Stair_FrontRoom)
            {
                // A true IsSingleDoor_Stair_FrontRoom picks the sMetroType label and false picks
                // sMetroType9; exactly one of the two becomes the third row, which has no value
                // attached.
                tableText = GlobalFun.sMetroType;
            }
            else
            {
                tableText = GlobalFun.sMetroType9;
            }
            // From here the rows split on the combo box index: exactly 1 takes the
            // FrontRoomStair/_LayerN branch, and any other index, including -1 when nothing is
            // selected, takes the _LayerN_FrontRoom branch.
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            //是否与前室互通
            if (Instance.ArounCondition_ComboBox.SelectedIndex == 1)
            {
                //几层
                if (Instance.intLayerNumbers_FrontRoomStair == 1)
                {
                    // Reached when the combo box index is 1 and intLayerNumbers_FrontRoomStair is
                    // exactly 1. Only layer-1 fields are printed here, and this case ends without
                    // the per-layer total area, velocity and flow rows that the two- and
                    // three-layer cases add.
                    tableText = GlobalFun.sMetroType17;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The door count starts from the door-one count with no check at all, so a
                    // zero or negative door-one number is still added and printed.
                    int doorNumber = Instance.intFrontRoomDoorOneNumber_Layer1;
                    // A second door is counted only when its width, its height and its count are
                    // all above zero. If any of the three is zero or negative, that door adds
                    // nothing to the total and its own rows are also skipped below, so the total
                    // always matches the rows shown.
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer1 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorTwoNumber_Layer1;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer1 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer1 > 0))
                    {
                        // Example: door one count 2; door two 0.9 wide, 2.1 high, count 1; door
                        // three 0 wide. Door two passes all three checks and door three fails the
                        // width check, so doorNumber = 2 + 1 = 3.
                        doorNumber = doorNumber + Instance.intFrontRoomDoorThreeNumber_Layer1;
                    }
                    // The summed count is printed before the per-door rows, between the
                    // sMetroType18 label and the sMetroType19 suffix.
                    tableText = GlobalFun.sMetroType18 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    //前室门面积和速度
                    tableText = GlobalFun.sMetroType20 + Instance.dblFrontRoomDoorOneWidth_Layer1 + GlobalFun.sMetroTableM;
                    // Door-one width, height and count always get their three rows, even when they
                    // are zero, because door one has no size check.
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblFrontRoomDoorOneHeight_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The door-one count row repeats only intFrontRoomDoorOneNumber_Layer1, while
                    // the summed total is already in the row above.
                    tableText = GlobalFun.sMetroType22 + Instance.intFrontRoomDoorOneNumber_Layer1 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // This is the same three-part test used when summing the count, so the
                    // door-two rows appear exactly when door two was added to the total.
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer1 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer1 > 0))
                    {
                        // Door two uses its own labels 23 to 25, and door three uses 26 to 28
                        // below, so a reader can tell which door each size row belongs to.
                        tableText = GlobalFun.sMetroType23 + Instance.dblFrontRoomDoorTwoWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblFrontRoomDoorTwoHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intFrontRoomDoorTwoNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Door-three rows follow door two's only when door three passes its own width,
                    // height and count check. Door three does not depend on door two, so door
                    // three can be printed while door two is skipped.
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer1 > 0) && ( Instance.dblFrontRoomDoorThreeHeight_Layer1 > 0) && ( Instance.intFrontRoomDoorThreeNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblFrontRoomDoorThreeWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblFrontRoomDoorThreeHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intFrontRoomDoorThreeNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    //楼梯室门面积和速度
                    doorNumber = Instance.intStairDoorOneNumber_Layer1;
                    // The same door-summing rule is then run on the Stair* fields of layer 1,
                    // reusing the doorNumber variable after its front-room value has been printed.
                    if ((Instance.dblStairDoorTwoWidth_Layer1 > 0) && (Instance.dblStairDoorTwoHeight_Layer1 > 0) && (Instance.intStairDoorTwoNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorTwoNumber_Layer1;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer1 > 0) && (Instance.dblStairDoorThreeHeight_Layer1 > 0) && (Instance.intStairDoorThreeNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorThreeNumber_Layer1;
                    }
                    // The stair count uses the sMetroType29 label, so its summed count is told
                    // apart from the front-room count by label and not by position alone.
                    tableText = GlobalFun.sMetroType29 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Stair door-one width, height and count rows use labels 30 to 32 and, like
                    // the front-room door one, always print.
                    tableText = GlobalFun.sMetroType30 + Instance.dblStairDoorOneWidth_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType31 + Instance.dblStairDoorOneHeight_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType32 + Instance.intStairDoorOneNumber_Layer1 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Stair door two prints under labels 33 to 35 only when its width, height and
                    // count are all positive.
                    if ((Instance.dblStairDoorTwoWidth_Layer1 > 0) && (Instance.dblStairDoorTwoHeight_Layer1 > 0) && (Instance.intStairDoorTwoNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType33 + Instance.dblStairDoorTwoWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType34 + Instance.dblStairDoorTwoHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType35 + Instance.intStairDoorTwoNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Stair door three prints under labels 36 to 38 under its own check; this is
                    // the last row of the one-layer connected case before the shared rows below.
                    if ((Instance.dblStairDoorThreeWidth_Layer1 > 0) && (Instance.dblStairDoorThreeHeight_Layer1 > 0) && (Instance.intStairDoorThreeNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType36 + Instance.dblStairDoorThreeWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType37 + Instance.dblStairDoorThreeHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType38 + Instance.intStairDoorThreeNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                }
                else if (Instance.intLayerNumbers_FrontRoomStair == 2)
                {
                    // Reached when the combo box index is 1 and intLayerNumbers_FrontRoomStair is
                    // exactly 2. The sMetroType39 heading is also used by the two-layer case of
                    // the other branch.
                    tableText = GlobalFun.sMetroType39;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    // The layer-1 front-room doors are summed by the same rule as in the one-layer
                    // case, but the count row below uses sMetroType40 instead of sMetroType18.
                    int doorNumber = Instance.intFrontRoomDoorOneNumber_Layer1;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer1 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorTwoNumber_Layer1;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer1 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorThreeNumber_Layer1;
                    }
                    // The layer-2 front-room count further down reuses this sMetroType40 label, so
                    // the two count rows share one label and differ only in their place in the
                    // list.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The door width, height and count rows reuse labels 20 to 28 for every layer.
                    // The layer a row belongs to is known only from which count row comes before
                    // it.
                    tableText = GlobalFun.sMetroType20 + Instance.dblFrontRoomDoorOneWidth_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblFrontRoomDoorOneHeight_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intFrontRoomDoorOneNumber_Layer1 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer1 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblFrontRoomDoorTwoWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblFrontRoomDoorTwoHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intFrontRoomDoorTwoNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer1 > 0) && ( Instance.dblFrontRoomDoorThreeHeight_Layer1 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblFrontRoomDoorThreeWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblFrontRoomDoorThreeHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intFrontRoomDoorThreeNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // The stair doors of layer 1 come next, before any layer-2 rows, so the order
                    // is front room then stair within each layer.
                    doorNumber = Instance.intStairDoorOneNumber_Layer1;
                    if ((Instance.dblStairDoorTwoWidth_Layer1 > 0) && (Instance.dblStairDoorTwoHeight_Layer1 > 0) && (Instance.intStairDoorTwoNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorTwoNumber_Layer1;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer1 > 0) && ( Instance.dblStairDoorThreeHeight_Layer1 > 0) && (Instance.intStairDoorThreeNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorThreeNumber_Layer1;
                    }
                    // The stair count label sMetroType29 is the same for every layer, as with the
                    // front-room count label.
                    tableText = GlobalFun.sMetroType29 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType30 + Instance.dblStairDoorOneWidth_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType31 + Instance.dblStairDoorOneHeight_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType32 + Instance.intStairDoorOneNumber_Layer1 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblStairDoorTwoWidth_Layer1 > 0) && (Instance.dblStairDoorTwoHeight_Layer1 > 0) && (Instance.intStairDoorTwoNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType33 + Instance.dblStairDoorTwoWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType34 + Instance.dblStairDoorTwoHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType35 + Instance.intStairDoorTwoNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer1 > 0) && (Instance.dblStairDoorThreeHeight_Layer1 > 0) && (Instance.intStairDoorThreeNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType36 + Instance.dblStairDoorThreeWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType37 + Instance.dblStairDoorThreeHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType38 + Instance.intStairDoorThreeNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    //前室
                    doorNumber= Instance.intFrontRoomDoorOneNumber_Layer2;
                    // The layer-2 front-room doors are summed from the _Layer2 fields with the
                    // same three-part check per extra door. Example: door one 1, door two count 2
                    // but height 0 → only 1 is counted and no door-two rows follow.
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer2 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorTwoNumber_Layer2;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer2 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorThreeNumber_Layer2;
                    }
                    // The second front-room count row, under the same sMetroType40 label as the
                    // layer-1 count above.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The layer-2 door-one rows always print, with the same labels 20 to 22 as
                    // layer 1.
                    tableText = GlobalFun.sMetroType20 + Instance.dblFrontRoomDoorOneWidth_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblFrontRoomDoorOneHeight_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intFrontRoomDoorOneNumber_Layer2 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer2 > 0) && ( Instance.dblFrontRoomDoorTwoHeight_Layer2 > 0) && ( Instance.intFrontRoomDoorTwoNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblFrontRoomDoorTwoWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblFrontRoomDoorTwoHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intFrontRoomDoorTwoNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer2 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblFrontRoomDoorThreeWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblFrontRoomDoorThreeHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intFrontRoomDoorThreeNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Layer-2 stair doors follow, summed from the _Layer2 Stair fields after the
                    // layer-2 front-room rows.
                    doorNumber = Instance.intStairDoorOneNumber_Layer2;
                    if ((Instance.dblStairDoorTwoWidth_Layer2 > 0) && (Instance.dblStairDoorTwoHeight_Layer2 > 0) && (Instance.intStairDoorTwoNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorTwoNumber_Layer2;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer2 > 0) && (Instance.dblStairDoorThreeHeight_Layer2 > 0) && (Instance.intStairDoorThreeNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorThreeNumber_Layer2;
                    }
                    // Layer-2 stair count row; after its door rows come the per-layer totals.
                    tableText = GlobalFun.sMetroType29 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType30 + Instance.dblStairDoorOneWidth_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType31 + Instance.dblStairDoorOneHeight_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType32 + Instance.intStairDoorOneNumber_Layer2 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblStairDoorTwoWidth_Layer2 > 0) && (Instance.dblStairDoorTwoHeight_Layer2 > 0) && (Instance.intStairDoorTwoNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType33 + Instance.dblStairDoorTwoWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType34 + Instance.dblStairDoorTwoHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType35 + Instance.intStairDoorTwoNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer2 > 0) && (Instance.dblStairDoorThreeHeight_Layer2 > 0) && (Instance.intStairDoorThreeNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType36 + Instance.dblStairDoorThreeWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType37 + Instance.dblStairDoorThreeHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType38 + Instance.intStairDoorThreeNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    //有效面积和开启速度
                    tableText = GlobalFun.sMetroType41 + Instance.dblFrontRoomDoorTatolArea_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    // The totals are read from the instance already computed, one area, velocity
                    // and flow per layer, and formatted with sMetroValue. Unlike the door sizes
                    // above, which are joined with the default conversion, these use a fixed
                    // format.
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Each layer has its own velocity field here (dblDoorVelocity_Layer1 and
                    // _Layer2), unlike the other branch, which prints one shared speed for every
                    // layer.
                    tableText = GlobalFun.sMetroType43 + Instance.dblDoorVelocity_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Layer-1 flow is read from dblDoorFlow_FrontRoomStair_Layer1 and not computed
                    // from the area and velocity printed in the two rows above, so the three rows
                    // agree only if the instance filled them consistently.
                    tableText = GlobalFun.sMetroType45 + Instance.dblDoorFlow_FrontRoomStair_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Layer-2 totals take labels 47 to 49 in the same order as layer 1: area,
                    // velocity, flow.
                    tableText = GlobalFun.sMetroType47 + Instance.dblFrontRoomDoorTatolArea_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType48 + Instance.dblDoorVelocity_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Last row of the two-layer connected case; the shared average rows start
                    // after the outer branch closes.
                    tableText = GlobalFun.sMetroType49 + Instance.dblDoorFlow_FrontRoomStair_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                }
                else
                {
                    // Any value of intLayerNumbers_FrontRoomStair other than 1 or 2, including 0,
                    // negative values or values above 3, lands here and prints three layers' rows
                    // under the sMetroType50 heading.
                    tableText = GlobalFun.sMetroType50;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Layer 1 of the three-layer case repeats the summing, door rows and labels of
                    // the two-layer case, in the same order.
                    int doorNumber = Instance.intFrontRoomDoorOneNumber_Layer1;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer1 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorTwoNumber_Layer1;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer1 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorThreeNumber_Layer1;
                    }
                    // The same sMetroType40 count label serves the first two layers here; layer 3
                    // switches to sMetroType51 further down.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblFrontRoomDoorOneWidth_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblFrontRoomDoorOneHeight_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intFrontRoomDoorOneNumber_Layer1 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer1 > 0) && ( Instance.intFrontRoomDoorTwoNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblFrontRoomDoorTwoWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblFrontRoomDoorTwoHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intFrontRoomDoorTwoNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer1 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer1 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblFrontRoomDoorThreeWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblFrontRoomDoorThreeHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intFrontRoomDoorThreeNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    //楼梯室
                    doorNumber = Instance.intStairDoorOneNumber_Layer1;
                    // Layer-1 stair doors are summed and printed from the same _Layer1 Stair
                    // fields as in the two smaller cases.
                    if ((Instance.dblStairDoorTwoWidth_Layer1 > 0) && (Instance.dblStairDoorTwoHeight_Layer1 > 0) && (Instance.intStairDoorTwoNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorTwoNumber_Layer1;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer1 > 0) && (Instance.dblStairDoorThreeHeight_Layer1 > 0) && (Instance.intStairDoorThreeNumber_Layer1 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorThreeNumber_Layer1;
                    }
                    tableText = GlobalFun.sMetroType29 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType30 + Instance.dblStairDoorOneWidth_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType31 + Instance.dblStairDoorOneHeight_Layer1 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType32 + Instance.intStairDoorOneNumber_Layer1 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblStairDoorTwoWidth_Layer1 > 0) && (Instance.dblStairDoorTwoHeight_Layer1 > 0) && (Instance.intStairDoorTwoNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType33 + Instance.dblStairDoorTwoWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType34 + Instance.dblStairDoorTwoHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType35 + Instance.intStairDoorTwoNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer1 > 0) && ( Instance.dblStairDoorThreeHeight_Layer1 > 0) && (Instance.intStairDoorThreeNumber_Layer1 > 0))
                    {
                        tableText = GlobalFun.sMetroType36 + Instance.dblStairDoorThreeWidth_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType37 + Instance.dblStairDoorThreeHeight_Layer1 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType38 + Instance.intStairDoorThreeNumber_Layer1 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    //前室
                    doorNumber = Instance.intFrontRoomDoorOneNumber_Layer2;
                    // Layer-2 front-room doors, with the same rule that an extra door counts only
                    // when its width, height and count are all above zero.
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer2 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorTwoNumber_Layer2;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer2 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorThreeNumber_Layer2;
                    }
                    // Layer-2 front-room count row, again under sMetroType40.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblFrontRoomDoorOneWidth_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblFrontRoomDoorOneHeight_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intFrontRoomDoorOneNumber_Layer2 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer2 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblFrontRoomDoorTwoWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblFrontRoomDoorTwoHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intFrontRoomDoorTwoNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer2 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer2 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblFrontRoomDoorThreeWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblFrontRoomDoorThreeHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intFrontRoomDoorThreeNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Layer-2 stair doors, taken from the _Layer2 Stair fields.
                    doorNumber = Instance.intStairDoorOneNumber_Layer2;
                    if ((Instance.dblStairDoorTwoWidth_Layer2 > 0) && (Instance.dblStairDoorTwoHeight_Layer2 > 0) && (Instance.intStairDoorTwoNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorTwoNumber_Layer2;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer2 > 0) && (Instance.dblStairDoorThreeHeight_Layer2 > 0) && (Instance.intStairDoorThreeNumber_Layer2 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorThreeNumber_Layer2;
                    }
                    // Layer-2 stair count row with the shared sMetroType29 label.
                    tableText = GlobalFun.sMetroType29 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType30 + Instance.dblStairDoorOneWidth_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType31 + Instance.dblStairDoorOneHeight_Layer2 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType32 + Instance.intStairDoorOneNumber_Layer2 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblStairDoorTwoWidth_Layer2 > 0) && (Instance.dblStairDoorTwoHeight_Layer2 > 0) && (Instance.intStairDoorTwoNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType33 + Instance.dblStairDoorTwoWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType34 + Instance.dblStairDoorTwoHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType35 + Instance.intStairDoorTwoNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer2 > 0) && (Instance.dblStairDoorThreeHeight_Layer2 > 0) && (Instance.intStairDoorThreeNumber_Layer2 > 0))
                    {
                        tableText = GlobalFun.sMetroType36 + Instance.dblStairDoorThreeWidth_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType37 + Instance.dblStairDoorThreeHeight_Layer2 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType38 + Instance.intStairDoorThreeNumber_Layer2 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    //前室3
                    doorNumber = Instance.intFrontRoomDoorOneNumber_Layer3;
                    // The third layer reads the _Layer3 fields. These are used only in this case,
                    // so setting them has no effect on the one- or two-layer report.
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer3 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer3 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer3 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorTwoNumber_Layer3;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer3 > 0) && (Instance.dblFrontRoomDoorThreeHeight_Layer3 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer3 > 0))
                    {
                        doorNumber = doorNumber + Instance.intFrontRoomDoorThreeNumber_Layer3;
                    }
                    // Only the third layer's front-room count takes the sMetroType51 label; its
                    // door size rows still reuse labels 20 to 28.
                    tableText = GlobalFun.sMetroType51 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblFrontRoomDoorOneWidth_Layer3 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblFrontRoomDoorOneHeight_Layer3 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intFrontRoomDoorOneNumber_Layer3 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblFrontRoomDoorTwoWidth_Layer3 > 0) && (Instance.dblFrontRoomDoorTwoHeight_Layer3 > 0) && (Instance.intFrontRoomDoorTwoNumber_Layer3 > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblFrontRoomDoorTwoWidth_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblFrontRoomDoorTwoHeight_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intFrontRoomDoorTwoNumber_Layer3 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblFrontRoomDoorThreeWidth_Layer3 > 0) && ( Instance.dblFrontRoomDoorThreeHeight_Layer3 > 0) && (Instance.intFrontRoomDoorThreeNumber_Layer3 > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblFrontRoomDoorThreeWidth_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblFrontRoomDoorThreeHeight_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intFrontRoomDoorThreeNumber_Layer3 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Layer-3 stair doors are summed from the _Layer3 Stair fields by the same
                    // rule.
                    doorNumber = Instance.intStairDoorOneNumber_Layer3;
                    if ((Instance.dblStairDoorTwoWidth_Layer3 > 0) && (Instance.dblStairDoorTwoHeight_Layer3 > 0) && (Instance.intStairDoorTwoNumber_Layer3 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorTwoNumber_Layer3;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer3 > 0) && (Instance.dblStairDoorThreeHeight_Layer3 > 0) && (Instance.intStairDoorThreeNumber_Layer3 > 0))
                    {
                        doorNumber = doorNumber + Instance.intStairDoorThreeNumber_Layer3;
                    }
                    // Layer-3 stair count row; it is still labelled sMetroType29 like the other
                    // layers.
                    tableText = GlobalFun.sMetroType29 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType30 + Instance.dblStairDoorOneWidth_Layer3 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType31 + Instance.dblStairDoorOneHeight_Layer3 + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType32 + Instance.intStairDoorOneNumber_Layer3 + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblStairDoorTwoWidth_Layer3 > 0) && (Instance.dblStairDoorTwoHeight_Layer3 > 0) && ( Instance.intStairDoorTwoNumber_Layer3 > 0))
                    {
                        tableText = GlobalFun.sMetroType33 + Instance.dblStairDoorTwoWidth_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType34 + Instance.dblStairDoorTwoHeight_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType35 + Instance.intStairDoorTwoNumber_Layer3 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblStairDoorThreeWidth_Layer3 > 0) && (Instance.dblStairDoorThreeHeight_Layer3 > 0) && ( Instance.intStairDoorThreeNumber_Layer3 > 0))
                    {
                        tableText = GlobalFun.sMetroType36 + Instance.dblStairDoorThreeWidth_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType37 + Instance.dblStairDoorThreeHeight_Layer3 + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType38 + Instance.intStairDoorThreeNumber_Layer3 + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }


                    //有效面积和开启速度
                    tableText = GlobalFun.sMetroType41 + Instance.dblFrontRoomDoorTatolArea_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    // Per-layer totals for layers 1 and 2 repeat the rows and labels of the
                    // two-layer case, so a three-layer report begins with the same six total rows.
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType43 + Instance.dblDoorVelocity_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType45 + Instance.dblDoorFlow_FrontRoomStair_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    // The layer-2 area, velocity and flow rows, each formatted with sMetroValue.
                    tableText = GlobalFun.sMetroType47 + Instance.dblFrontRoomDoorTatolArea_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType48 + Instance.dblDoorVelocity_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType49 + Instance.dblDoorFlow_FrontRoomStair_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    // The layer-3 totals get their own labels 52 to 54.
                    tableText = GlobalFun.sMetroType52 + Instance.dblFrontRoomDoorTatolArea_Layer3.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The velocity of layer 3 comes from its own field, dblDoorVelocity_Layer3.
                    tableText = GlobalFun.sMetroType53 + Instance.dblDoorVelocity_Layer3.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Last per-layer row of the connected branch.
                    tableText = GlobalFun.sMetroType54 + Instance.dblDoorFlow_FrontRoomStair_Layer3.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                }
            }
            else
            {
                // The branch for any combo box index other than 1. It reads the _LayerN_FrontRoom
                // fields and its own layer count, intLayerNumbers_FrontRoom; the FrontRoomStair
                // fields above are not read here.
                if (Instance.intLayerNumbers_FrontRoom == 1)
                {
                    // With one layer, the heading is sMetroType58 and only layer-1 door rows
                    // follow. As in the connected one-layer case, no total rows are added.
                    tableText = GlobalFun.sMetroType58;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The same summing rule applied to the Door*_Layer1_FrontRoom fields: door one
                    // always counts, doors two and three only when width, height and count are all
                    // positive.
                    int doorNumber = Instance.intDoorOneNumber_Layer1_FrontRoom;
                    if ((Instance.dblDoorTwoWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer1_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer1_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorTwoNumber_Layer1_FrontRoom;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer1_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer1_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorThreeNumber_Layer1_FrontRoom;
                    }
                    // This count row shares sMetroType18 with the connected one-layer case.
                    tableText = GlobalFun.sMetroType18 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    // The door-one rows print with no check, followed by the door-two and
                    // door-three rows under their own checks.
                    tableText = GlobalFun.sMetroType20 + Instance.dblDoorOneWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblDoorOneHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intDoorOneNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Door-two rows appear only when door two was counted into the total above.
                    if ((Instance.dblDoorTwoWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer1_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer1_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblDoorTwoWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblDoorTwoHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intDoorTwoNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Door-three rows of the single layer; after this the outer branch ends and
                    // the shared rows follow.
                    if ((Instance.dblDoorThreeWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer1_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer1_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblDoorThreeWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblDoorThreeHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intDoorThreeNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                }
                else if (Instance.intLayerNumbers_FrontRoom == 2)
                {
                    // With exactly two layers, the same sMetroType39 heading as the connected
                    // two-layer case is used.
                    tableText = GlobalFun.sMetroType39;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Layer-1 doors are summed and printed as in the one-layer case, but under the
                    // sMetroType40 count label.
                    int doorNumber = Instance.intDoorOneNumber_Layer1_FrontRoom;
                    if ((Instance.dblDoorTwoWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer1_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer1_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorTwoNumber_Layer1_FrontRoom;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer1_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer1_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorThreeNumber_Layer1_FrontRoom;
                    }
                    // Both layer count rows of this case use sMetroType40, as in the connected
                    // branch.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblDoorOneWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblDoorOneHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intDoorOneNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblDoorTwoWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer1_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer1_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblDoorTwoWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblDoorTwoHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intDoorTwoNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer1_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer1_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblDoorThreeWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblDoorThreeHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intDoorThreeNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }

                    // The layer-2 doors come from the _Layer2_FrontRoom fields. This branch has no
                    // separate stair door list, so each layer prints a single door group.
                    doorNumber = Instance.intDoorOneNumber_Layer2_FrontRoom;
                    if ((Instance.dblDoorTwoWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer2_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer2_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorTwoNumber_Layer2_FrontRoom;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer2_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer2_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorThreeNumber_Layer2_FrontRoom;
                    }
                    // Layer-2 count row, followed by its door-one rows and any passing door-two
                    // and door-three rows.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblDoorOneWidth_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblDoorOneHeight_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intDoorOneNumber_Layer2_FrontRoom + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblDoorTwoWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer2_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer2_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblDoorTwoWidth_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblDoorTwoHeight_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intDoorTwoNumber_Layer2_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer2_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer2_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblDoorThreeWidth_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblDoorThreeHeight_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intDoorThreeNumber_Layer2_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }

                    // The totals per layer are read from the instance: area and flow have one
                    // field each per layer, formatted with sMetroValue.
                    tableText = GlobalFun.sMetroType55 + Instance.dblDoorTatolArea_Layer1_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The speed row for every layer of this branch prints the single field
                    // dblOpenDoorWindSpeed_Stair_FrontRoom, so all layers show the same speed.
                    tableText = GlobalFun.sMetroType56 + Instance.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Layer-1 flow is taken from dblDoorFlow_FrontRoom_Layer1, not recomputed from
                    // the area and speed rows above it.
                    tableText = GlobalFun.sMetroType57 + Instance.dblDoorFlow_FrontRoom_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    // The layer-2 totals use labels 59 to 61 and the same shared speed.
                    tableText = GlobalFun.sMetroType59 + Instance.dblDoorTatolArea_Layer2_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType60 + Instance.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Last per-layer row of the two-layer non-connected case.
                    tableText = GlobalFun.sMetroType61 + Instance.dblDoorFlow_FrontRoom_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                }
                else
                {

                    // Any intLayerNumbers_FrontRoom other than 1 or 2 lands here, including 0 and
                    // values above 3, and prints three layers under the sMetroType62 heading.
                    tableText = GlobalFun.sMetroType62;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Layer 1 of the three-layer case, with the same summing and rows as the
                    // two-layer case.
                    int doorNumber = Instance.intDoorOneNumber_Layer1_FrontRoom;
                    if ((Instance.dblDoorTwoWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer1_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer1_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorTwoNumber_Layer1_FrontRoom;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer1_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer1_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorThreeNumber_Layer1_FrontRoom;
                    }
                    // The first two layers share the sMetroType40 count label; layer 3 uses
                    // sMetroType63.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblDoorOneWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblDoorOneHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intDoorOneNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblDoorTwoWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer1_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer1_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblDoorTwoWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblDoorTwoHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intDoorTwoNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer1_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer1_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer1_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblDoorThreeWidth_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblDoorThreeHeight_Layer1_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intDoorThreeNumber_Layer1_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // Layer-2 doors from the _Layer2_FrontRoom fields.
                    doorNumber = Instance.intDoorOneNumber_Layer2_FrontRoom;
                    if ((Instance.dblDoorTwoWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer2_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer2_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorTwoNumber_Layer2_FrontRoom;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer2_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer2_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorThreeNumber_Layer2_FrontRoom;
                    }
                    // Layer-2 count row.
                    tableText = GlobalFun.sMetroType40 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblDoorOneWidth_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblDoorOneHeight_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intDoorOneNumber_Layer2_FrontRoom + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblDoorTwoWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer2_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer2_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblDoorTwoWidth_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblDoorTwoHeight_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intDoorTwoNumber_Layer2_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer2_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer2_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer2_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblDoorThreeWidth_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblDoorThreeHeight_Layer2_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intDoorThreeNumber_Layer2_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }



                    // The layer-3 doors are read only in this case, from the _Layer3_FrontRoom
                    // fields.
                    doorNumber = Instance.intDoorOneNumber_Layer3_FrontRoom;
                    if ((Instance.dblDoorTwoWidth_Layer3_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer3_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer3_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorTwoNumber_Layer3_FrontRoom;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer3_FrontRoom > 0) && (Instance.dblDoorThreeHeight_Layer3_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer3_FrontRoom > 0))
                    {
                        doorNumber = doorNumber + Instance.intDoorThreeNumber_Layer3_FrontRoom;
                    }
                    // Layer-3 count row under sMetroType63; its door size rows still use labels 20
                    // to 28.
                    tableText = GlobalFun.sMetroType63 + doorNumber.ToString() + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType20 + Instance.dblDoorOneWidth_Layer3_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType21 + Instance.dblDoorOneHeight_Layer3_FrontRoom + GlobalFun.sMetroTableM;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType22 + Instance.intDoorOneNumber_Layer3_FrontRoom + GlobalFun.sMetroType19;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    if ((Instance.dblDoorTwoWidth_Layer3_FrontRoom > 0) && (Instance.dblDoorTwoHeight_Layer3_FrontRoom > 0) && (Instance.intDoorTwoNumber_Layer3_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType23 + Instance.dblDoorTwoWidth_Layer3_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType24 + Instance.dblDoorTwoHeight_Layer3_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType25 + Instance.intDoorTwoNumber_Layer3_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    if ((Instance.dblDoorThreeWidth_Layer3_FrontRoom > 0) && ( Instance.dblDoorThreeHeight_Layer3_FrontRoom > 0) && (Instance.intDoorThreeNumber_Layer3_FrontRoom > 0))
                    {
                        tableText = GlobalFun.sMetroType26 + Instance.dblDoorThreeWidth_Layer3_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType27 + Instance.dblDoorThreeHeight_Layer3_FrontRoom + GlobalFun.sMetroTableM;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                        tableText = GlobalFun.sMetroType28 + Instance.intDoorThreeNumber_Layer3_FrontRoom + GlobalFun.sMetroType19;
                        sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                        dataTableRowsIndex++;
                    }
                    // The layer-1 and layer-2 total rows repeat those of the two-layer case, in
                    // the same order.
                    tableText = GlobalFun.sMetroType55 + Instance.dblDoorTatolArea_Layer1_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Every speed row here again prints the one shared
                    // dblOpenDoorWindSpeed_Stair_FrontRoom value.
                    tableText = GlobalFun.sMetroType56 + Instance.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType57 + Instance.dblDoorFlow_FrontRoom_Layer1.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    tableText = GlobalFun.sMetroType59 + Instance.dblDoorTatolArea_Layer2_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType60 + Instance.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    tableText = GlobalFun.sMetroType61 + Instance.dblDoorFlow_FrontRoom_Layer2.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;

                    // The layer-3 totals use labels 64 to 66.
                    tableText = GlobalFun.sMetroType64 + Instance.dblDoorTatolArea_Layer3_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType42;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // The layer-3 speed row shows the same shared speed as layers 1 and 2.
                    tableText = GlobalFun.sMetroType65 + Instance.dblOpenDoorWindSpeed_Stair_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                    // Last per-layer row before the shared rows that follow every branch.
                    tableText = GlobalFun.sMetroType66 + Instance.dblDoorFlow_FrontRoom_Layer3.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                    sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                    dataTableRowsIndex++;
                }

            }
            // The combo box index is read again. It must match the read at the top for the average
            // rows to come from the same field family as the door rows printed above.
            if (Instance.ArounCondition_ComboBox.SelectedIndex == 1)
            {
                // The average area and velocity are joined with the default double conversion and
                // not the sMetroValue format, so their digits can differ in length from the
                // computed flow row two rows below.
                tableText = GlobalFun.sMetroType67 + Instance.dblFrontRoomDoorAverageArea_FrontRoomStair + GlobalFun.sMetroType42;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
                tableText = GlobalFun.sMetroType68 + Instance.dblDoorAverageVelocity_FrontRoomStair + GlobalFun.sMetroType44;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
            }
            else
            {
                // In the non-connected branch the average speed row prints
                // dblOpenDoorWindSpeed_Stair_FrontRoom, the same field used for every per-layer
                // speed row above.
                tableText = GlobalFun.sMetroType67 + Instance.dblDoorAverageArea_FrontRoom + GlobalFun.sMetroType42;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
                tableText = GlobalFun.sMetroType68 + Instance.dblOpenDoorWindSpeed_Stair_FrontRoom + GlobalFun.sMetroType44;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
            }
            // The open-door count row has a label but no suffix, and the count prints as a plain
            // integer.
            tableText = GlobalFun.sMetroType69 + Instance.intOpenDoorNumber_FrontRoom;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // Value is reused for both the average door flow and the leak flow below; each is
            // printed before it is overwritten.
            double Value;
            // The third read of the combo box index picks which pair of area and velocity fields
            // feeds the product, matching the pair printed just above.
            if (Instance.ArounCondition_ComboBox.SelectedIndex == 1)
            {
                // The flow is area × velocity × open-door count × 3600, which turns a per-second
                // product into a per-hour figure. Example: 1.89 × 0.7 × 2 × 3600 = 9525.6. With
                // zero open doors the row shows 0.
                Value = Instance.dblFrontRoomDoorAverageArea_FrontRoomStair * Instance.dblDoorAverageVelocity_FrontRoomStair * Instance.intOpenDoorNumber_FrontRoom * 3600;
                tableText = GlobalFun.sMetroType270 + Value.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
            }
            else
            {
                // Same product from the non-connected fields. Example: 2.0 × 1.0 × 1 × 3600 =
                // 7200. Only the area and speed fields differ from the other branch; the open-door
                // count field is shared.
                Value = Instance.dblDoorAverageArea_FrontRoom * Instance.dblOpenDoorWindSpeed_Stair_FrontRoom * Instance.intOpenDoorNumber_FrontRoom * 3600;
                tableText = GlobalFun.sMetroType270 + Value.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
            }
            // The length and width rows print raw values with the sMetroType2 suffix and are not
            // used in the leak product below, which reads a separate area field.
            tableText = GlobalFun.sMetroType1 + Instance.dblWindValueLenght_FrontRoom + GlobalFun.sMetroType2;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            tableText = GlobalFun.sMetroType3 + Instance.dblWindValueWidth_FrontRoom + GlobalFun.sMetroType2;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The factor row has a label but no suffix and uses the default double conversion.
            tableText = GlobalFun.sMetroTable + Instance.dblAirValveFactor_FrontRoom;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The valve velocity is read from the instance and formatted with sMetroValue.
            tableText = GlobalFun.sMetroType4 + Instance.dblAirValveVelocity_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The leak valve count printed here is the same integer used in the product below.
            tableText = GlobalFun.sMetroType266 + Instance.intLeakWindValveNumber_FrontRoom;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The leak flow is 0.083 × valve area × valve count × 3600, using
            // dblWindValueArea_FrontRoom as stored rather than the product of the length and width
            // rows. Example: area 0.5, 3 valves → 0.083 × 0.5 × 3 × 3600 = 448.2. With no valves
            // it is 0.
            Value = 0.083 * Instance.dblWindValueArea_FrontRoom * Instance.intLeakWindValveNumber_FrontRoom * 3600;
            tableText = GlobalFun.sMetroType267 + Value.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The formula result is read from the instance; this method does not compute it.
            tableText = GlobalFun.sMetroType268 + Instance.dblValueByFormule_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The code-table row and the calculated row are added only when the code-table value
            // is above zero. A zero or negative value drops both rows, so the design row follows
            // the formula row directly.
            if (Instance.dblValueByCodeTable_FrontRoom > 0)
            {
                tableText = GlobalFun.sMetroType269 + Instance.dblValueByCodeTable_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
                // The calculated value prints only inside this condition, even though it is read
                // from its own separate field.
                tableText = GlobalFun.sMetroType271 + Instance.dblValueByCalculate_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
                sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
                dataTableRowsIndex++;
            }
            // The design volume printed here is also the numerator of the duct speed computed
            // below.
            tableText = GlobalFun.sMetroType272 + Instance.dblValueToDesign_FrontRoom.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType46;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The duct length and width rows print the raw values, with the default conversion,
            // that the speed calculation divides by 1000.
            tableText = GlobalFun.sMetroType273 + Instance.dblDuctLength_FrontRoom + GlobalFun.sMetroType2;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            tableText = GlobalFun.sMetroType274 + Instance.dblDuctWidth_FrontRoom + GlobalFun.sMetroType2;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // Duct air speed is the design volume per hour divided by 3600, then by the duct
            // length and the duct width, as the page computes it. Each side is divided by 1000
            // first, so the sides are taken in millimetres and the cross-section in square metres.
            // Example: 20000 / 3600 = 5.556; a duct of 800 by 500 gives 0.8 × 0.5 = 0.4; 5.556 /
            // 0.4 = 13.89. All operands are double, so a zero side throws no exception. The speed
            // becomes infinity, or NaN when the volume is also zero, and that text is what the row
            // shows.
            double ductWindSpeed = Instance.dblValueToDesign_FrontRoom / 3600 / (Instance.dblDuctLength_FrontRoom / 1000) / (Instance.dblDuctWidth_FrontRoom / 1000);
            // The speed takes the sMetroValue format and the same suffix as the other velocity
            // rows.
            tableText = GlobalFun.sMetroType275 + ductWindSpeed.ToString(GlobalFun.sMetroValue) + GlobalFun.sMetroType44;
            sTable.Rows.Add(dataTableRowsIndex, tableText, Level);
            dataTableRowsIndex++;
            // The table is returned only after the duct speed row, so that row is always the last
            // in the list whatever branch was taken.
            return sTable;
        }
    }
}
