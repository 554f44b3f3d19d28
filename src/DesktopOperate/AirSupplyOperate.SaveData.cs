/*
 * Builds a one-row DataTable that holds every input and intermediate value of a single
 * smoke-prevention air-supply calculation, so the record can be saved. GetOneAirSupplyDataTable
 * creates a fresh ForSaveDataSet, picks one of its tables by name, fills a new row column by
 * column from the fields of the given AirSupply object, then attaches the row and returns the
 * table. Data moves one way only, from the object into the row, and nothing is computed here:
 * totals, averages and flows are copied exactly as the object already holds them. Each column name
 * comes from FQhwSjHNGB called with a number, so each number has to resolve to a column of that
 * table or the row indexer throws. The assignments run in groups: general settings and stair
 * supply ports, refuge values, stair doors per floor, front-room and stair doors per floor,
 * front-room doors per floor, ducts, and refuge front-room doors with open-door counts.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using RALTERIX.DataSet;

namespace RALTERIX.DesktopOperate
{
    public partial class AirSupplyOperate
    {
        /// <summary>
        /// 生成一条防烟设施送风运算数据
        /// </summary>
        /// <returns>送风运算数据表</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetOneAirSupplyDataTable(DeskTopClass.AirSupply airSupply,int i)
        {
            // A new dataset is created on every call, so the returned table belongs to this call
            // alone and ends up holding only the row added at the end; rows from separate calls
            // land in separate tables rather than accumulating in one.
            ForSaveDataSet forSaveDataSet = new ForSaveDataSet();
            // The table is looked up by name in the new dataset; DataTableCollection's string
            // indexer returns null for an unknown name, which would make the NewRow call below
            // throw a NullReferenceException.
            DataTable dataTable = forSaveDataSet.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3938)];
            // NewRow gives a detached row shaped by the table's schema; columns never assigned
            // below keep their column default, which is DBNull unless the schema sets another
            // value, and the row is not part of the table until Rows.Add.
            DataRow dataRow = dataTable.NewRow();
            // The caller's integer i goes into its own column unchanged; nothing here checks its
            // range or whether another record already uses it.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316)] = i;
            // The name and the following selected-index and text pairs are copied side by side,
            // with no check that an index and its text agree, so a reader of the row should not
            // assume they were validated together.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)] = airSupply.strName;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16074)] = airSupply.intSeversPositionSelectedIndex;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16138)] = airSupply.strServersPosition;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16178)] = airSupply.intAroundConditionSelectedIndex_Stair_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16276)] = airSupply.strAroundCondition_Stair_FrontRoom;
            // System height and the two boolean switches are stored as given; a boolean field goes
            // into the row as a boxed bool, so the schema column must accept that type or the
            // assignment throws.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16348)] = airSupply.dblSystemHeight_Stair_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16414)] = airSupply.IsTubeAirSupply_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16460)] = airSupply.IsSingleDoor_Stair_FrontRoom;
            // This column is written again inside the stair block from the same field, so the
            // later write stores the same value and the row is unaffected; only the last write to
            // a column is what the row keeps.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24428)] = airSupply.dblDoorAverageArea_Stair;
            // The front-room-plus-stair average door area is also written again near the end of
            // that block from the same field, and the front-room average area below is likewise
            // repeated later, so the row holds one value per column.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28656)] = airSupply.dblFrontRoomDoorAverageArea_FrontRoomStair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31174)] = airSupply.dblDoorAverageArea_FrontRoom;
            // Open-door wind speed, stair crack area, leakage pressure difference and the
            // front-room length and width values are copied as the object computed them; the
            // crack-area column is written a second time in the stair block with the same field.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(16734)] = airSupply.dblOpenDoorWindSpeed_Stair_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24480)] = airSupply.dblDoorAverageCrackArea_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18328)] = airSupply.dblCalculateLeakFlowDeltaPress_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18404)] = airSupply.dblWindValueLenght_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18464)] = airSupply.dblWindValueWidth_FrontRoom;

            // Stair supply outlet count, length, width and factor are stored as four separate
            // columns; no outlet area or flow is derived from them here, so any consumer must
            // recompute it from these values.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21282)] = airSupply.intSupplyPortNumber_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21336)] = airSupply.dblSupplyPortLength_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21390)] = airSupply.dblSupplyPortWidth_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21442)] = airSupply.dblSupplyPortFactor_Stair;

            // Refuge values come in pairs of area and air flow rate for the refuge floor and the
            // refuge aisle, followed by the refuge front-room door area and door wind speed.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18578)] = airSupply.dblArea_RefugeLayer;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18620)] = airSupply.dblAirFlowRate_RefugeLayer;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18676)] = airSupply.dblArea_RefugeAisle;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18718)] = airSupply.dblAirFlowRate_RefugeAisle;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18774)] = airSupply.dblDoorArea_RefugeFrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(18832)] = airSupply.dblDoorWindSpeed_RefugeFrontRoom;

            #region 楼梯间数据
            // The stair floor count is saved, but the three floor blocks below are written
            // unconditionally, so a count below three still stores whatever values the object
            // holds for the unused floors.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21496)] = airSupply.intLayerNumbers_Stair;

            // Each stair door slot uses five columns: width, height, single-door flag, crack width
            // and number of doors; with three slots per floor and three floors the block writes 45
            // door columns in the order floor, then slot.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21542)] = airSupply.dblDoorOneWidth_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21602)] = airSupply.dblDoorOneHeight_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21664)] = airSupply.IsSingleDoorOne_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21724)] = airSupply.dblDoorOneCrackWidth_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21794)] = airSupply.intDoorOneNumber_Layer1_Stair;

            // Second door slot of the first stair floor, same five-column pattern as the first
            // slot.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21856)] = airSupply.dblDoorTwoWidth_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21916)] = airSupply.dblDoorTwoHeight_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21978)] = airSupply.IsSingleDoorTwo_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22038)] = airSupply.dblDoorTwoCrackWidth_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22108)] = airSupply.intDoorTwoNumber_Layer1_Stair;

            // Third door slot of the first stair floor, completing the 15 columns for that floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22170)] = airSupply.dblDoorThreeWidth_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22234)] = airSupply.dblDoorThreeHeight_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22300)] = airSupply.IsSingleDoorThree_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22364)] = airSupply.dblDoorThreeCrackWidth_Layer1_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22438)] = airSupply.intDoorThreeNumber_Layer1_Stair;

            // Second stair floor repeats the first floor's three slots with the same five columns
            // each.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22504)] = airSupply.dblDoorOneWidth_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22564)] = airSupply.dblDoorOneHeight_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22626)] = airSupply.IsSingleDoorOne_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22686)] = airSupply.dblDoorOneCrackWidth_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22756)] = airSupply.intDoorOneNumber_Layer2_Stair;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22818)] = airSupply.dblDoorTwoWidth_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22878)] = airSupply.dblDoorTwoHeight_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(22940)] = airSupply.IsSingleDoorTwo_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23000)] = airSupply.dblDoorTwoCrackWidth_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23070)] = airSupply.intDoorTwoNumber_Layer2_Stair;

            // Third door slot of the second stair floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23132)] = airSupply.dblDoorThreeWidth_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23196)] = airSupply.dblDoorThreeHeight_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23262)] = airSupply.IsSingleDoorThree_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23326)] = airSupply.dblDoorThreeCrackWidth_Layer2_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23400)] = airSupply.intDoorThreeNumber_Layer2_Stair;

            // Third stair floor repeats the pattern; adding a fourth floor would need its own
            // columns in the schema and a matching block here.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23466)] = airSupply.dblDoorOneWidth_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23526)] = airSupply.dblDoorOneHeight_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23588)] = airSupply.IsSingleDoorOne_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23648)] = airSupply.dblDoorOneCrackWidth_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23718)] = airSupply.intDoorOneNumber_Layer3_Stair;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23780)] = airSupply.dblDoorTwoWidth_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23840)] = airSupply.dblDoorTwoHeight_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23902)] = airSupply.IsSingleDoorTwo_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(23962)] = airSupply.dblDoorTwoCrackWidth_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24032)] = airSupply.intDoorTwoNumber_Layer3_Stair;

            // Third door slot of the third stair floor, the last of the 45 stair door columns.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24094)] = airSupply.dblDoorThreeWidth_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24158)] = airSupply.dblDoorThreeHeight_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24224)] = airSupply.IsSingleDoorThree_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24288)] = airSupply.dblDoorThreeCrackWidth_Layer3_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24362)] = airSupply.intDoorThreeNumber_Layer3_Stair;

            // These two columns were already set near the top from the same two fields, so these
            // writes leave the row unchanged; removing either pair alone would not change what is
            // saved.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24428)] = airSupply.dblDoorAverageArea_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24480)] = airSupply.dblDoorAverageCrackArea_Stair;
            #endregion

            #region 前室及楼梯间层数量及大小
            // Front-room-and-stair floor count; each of the three floors below writes three
            // front-room door slots of width, height and number, one total area, three stair door
            // slots, a door velocity and a door flow, 21 columns per floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24542)] = airSupply.intLayerNumbers_FrontRoomStair;

            // Front-room door slots here have no single-door flag or crack width, unlike the
            // stair-only block above, so the column set per slot is three rather than five.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24606)] = airSupply.dblFrontRoomDoorOneWidth_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24672)] = airSupply.dblFrontRoomDoorOneHeight_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24740)] = airSupply.intFrontRoomDoorOneNumber_Layer1;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24808)] = airSupply.dblFrontRoomDoorTwoWidth_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24874)] = airSupply.dblFrontRoomDoorTwoHeight_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(24942)] = airSupply.intFrontRoomDoorTwoNumber_Layer1;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25010)] = airSupply.dblFrontRoomDoorThreeWidth_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25080)] = airSupply.dblFrontRoomDoorThreeHeight_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25152)] = airSupply.intFrontRoomDoorThreeNumber_Layer1;

            // The floor's total front-room door area is copied from the object and not summed from
            // the three slots, so if the object's total is out of date the row still carries it
            // unchanged.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25224)] = airSupply.dblFrontRoomDoorTatolArea_Layer1;

            // Stair door slots of the first floor in this combined case, again width, height and
            // number only.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25292)] = airSupply.dblStairDoorOneWidth_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25350)] = airSupply.dblStairDoorOneHeight_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25410)] = airSupply.intStairDoorOneNumber_Layer1;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25470)] = airSupply.dblStairDoorTwoWidth_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25528)] = airSupply.dblStairDoorTwoHeight_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25588)] = airSupply.intStairDoorTwoNumber_Layer1;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25648)] = airSupply.dblStairDoorThreeWidth_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25710)] = airSupply.dblStairDoorThreeHeight_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25774)] = airSupply.intStairDoorThreeNumber_Layer1;

            // Door velocity and front-room-plus-stair door flow for the first floor close the 21
            // columns of that floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25838)] = airSupply.dblDoorVelocity_Layer1;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25886)] = airSupply.dblDoorFlow_FrontRoomStair_Layer1;

            // Second floor of the combined case, same order of front-room slots, total area, stair
            // slots, velocity and flow.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(25956)] = airSupply.dblFrontRoomDoorOneWidth_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26022)] = airSupply.dblFrontRoomDoorOneHeight_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26090)] = airSupply.intFrontRoomDoorOneNumber_Layer2;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26158)] = airSupply.dblFrontRoomDoorTwoWidth_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26224)] = airSupply.dblFrontRoomDoorTwoHeight_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26292)] = airSupply.intFrontRoomDoorTwoNumber_Layer2;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26360)] = airSupply.dblFrontRoomDoorThreeWidth_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26430)] = airSupply.dblFrontRoomDoorThreeHeight_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26502)] = airSupply.intFrontRoomDoorThreeNumber_Layer2;

            // Total front-room door area for the second floor, copied as stored in the object.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26574)] = airSupply.dblFrontRoomDoorTatolArea_Layer2;

            // Stair door slots of the second floor in the combined case.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26642)] = airSupply.dblStairDoorOneWidth_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26700)] = airSupply.dblStairDoorOneHeight_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26760)] = airSupply.intStairDoorOneNumber_Layer2;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26820)] = airSupply.dblStairDoorTwoWidth_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26878)] = airSupply.dblStairDoorTwoHeight_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26938)] = airSupply.intStairDoorTwoNumber_Layer2;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(26998)] = airSupply.dblStairDoorThreeWidth_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27060)] = airSupply.dblStairDoorThreeHeight_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27124)] = airSupply.intStairDoorThreeNumber_Layer2;

            // Door velocity and combined door flow for the second floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27188)] = airSupply.dblDoorVelocity_Layer2;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27236)] = airSupply.dblDoorFlow_FrontRoomStair_Layer2;

            // Third floor of the combined case, following the same 21-column order.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27306)] = airSupply.dblFrontRoomDoorOneWidth_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27372)] = airSupply.dblFrontRoomDoorOneHeight_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27440)] = airSupply.intFrontRoomDoorOneNumber_Layer3;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27508)] = airSupply.dblFrontRoomDoorTwoWidth_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27574)] = airSupply.dblFrontRoomDoorTwoHeight_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27642)] = airSupply.intFrontRoomDoorTwoNumber_Layer3;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27710)] = airSupply.dblFrontRoomDoorThreeWidth_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27780)] = airSupply.dblFrontRoomDoorThreeHeight_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27852)] = airSupply.intFrontRoomDoorThreeNumber_Layer3;

            // Total front-room door area for the third floor, copied as stored in the object.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27924)] = airSupply.dblFrontRoomDoorTatolArea_Layer3;

            // Stair door slots of the third floor in the combined case.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(27992)] = airSupply.dblStairDoorOneWidth_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28050)] = airSupply.dblStairDoorOneHeight_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28110)] = airSupply.intStairDoorOneNumber_Layer3;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28170)] = airSupply.dblStairDoorTwoWidth_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28228)] = airSupply.dblStairDoorTwoHeight_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28288)] = airSupply.intStairDoorTwoNumber_Layer3;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28348)] = airSupply.dblStairDoorThreeWidth_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28410)] = airSupply.dblStairDoorThreeHeight_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28474)] = airSupply.intStairDoorThreeNumber_Layer3;

            // Door velocity and combined door flow for the third floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28538)] = airSupply.dblDoorVelocity_Layer3;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28586)] = airSupply.dblDoorFlow_FrontRoomStair_Layer3;

            // Average door area for the combined case, already written once from the same field,
            // and the average velocity, which is written again in the front-room block from the
            // same field.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28656)] = airSupply.dblFrontRoomDoorAverageArea_FrontRoomStair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28744)] = airSupply.dblDoorAverageVelocity_FrontRoomStair;
            #endregion

            #region 前室数据
            // Front-room floor count; each of the three floors below writes three door slots of
            // width, height and number, then a total area and a door flow, all copied regardless
            // of the count.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28822)] = airSupply.intLayerNumbers_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28876)] = airSupply.dblDoorOneWidth_Layer1_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28944)] = airSupply.dblDoorOneHeight_Layer1_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29014)] = airSupply.intDoorOneNumber_Layer1_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29084)] = airSupply.dblDoorTwoWidth_Layer1_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29152)] = airSupply.dblDoorTwoHeight_Layer1_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29222)] = airSupply.intDoorTwoNumber_Layer1_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29292)] = airSupply.dblDoorThreeWidth_Layer1_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29364)] = airSupply.dblDoorThreeHeight_Layer1_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29438)] = airSupply.intDoorThreeNumber_Layer1_FrontRoom;

            // Total door area of the first front-room floor, taken from the object rather than
            // computed from the slots above.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29512)] = airSupply.dblDoorTatolArea_Layer1_FrontRoom;

            // Door flow of the first front-room floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29582)] = airSupply.dblDoorFlow_FrontRoom_Layer1;

            // Second front-room floor, same three slots followed by total area and flow.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29642)] = airSupply.dblDoorOneWidth_Layer2_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29710)] = airSupply.dblDoorOneHeight_Layer2_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29780)] = airSupply.intDoorOneNumber_Layer2_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29850)] = airSupply.dblDoorTwoWidth_Layer2_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29918)] = airSupply.dblDoorTwoHeight_Layer2_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(29988)] = airSupply.intDoorTwoNumber_Layer2_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30058)] = airSupply.dblDoorThreeWidth_Layer2_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30130)] = airSupply.dblDoorThreeHeight_Layer2_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30204)] = airSupply.intDoorThreeNumber_Layer2_FrontRoom;

            // Total door area of the second front-room floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30278)] = airSupply.dblDoorTatolArea_Layer2_FrontRoom;

            // Door flow of the second front-room floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30348)] = airSupply.dblDoorFlow_FrontRoom_Layer2;

            // Third front-room floor door slots.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30408)] = airSupply.dblDoorOneWidth_Layer3_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30476)] = airSupply.dblDoorOneHeight_Layer3_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30546)] = airSupply.intDoorOneNumber_Layer3_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30616)] = airSupply.dblDoorTwoWidth_Layer3_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30684)] = airSupply.dblDoorTwoHeight_Layer3_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30754)] = airSupply.intDoorTwoNumber_Layer3_FrontRoom;

            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30824)] = airSupply.dblDoorThreeWidth_Layer3_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30896)] = airSupply.dblDoorThreeHeight_Layer3_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(30970)] = airSupply.intDoorThreeNumber_Layer3_FrontRoom;

            // For the third floor the total area is written before the flow and then written again
            // two statements later from the same field; order among distinct columns does not
            // matter, so the row ends up the same as for the other floors.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31104)] = airSupply.dblDoorTatolArea_Layer3_FrontRoom;

            // Door flow of the third front-room floor.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31044)] = airSupply.dblDoorFlow_FrontRoom_Layer3;

            // Repeat of the third-floor total area from the same field; the value stored is
            // unchanged.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31104)] = airSupply.dblDoorTatolArea_Layer3_FrontRoom;
            // Front-room average door area, already set near the top from the same field.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(31174)] = airSupply.dblDoorAverageArea_FrontRoom;

            // Combined average door velocity, already set at the end of the combined block from
            // the same field.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(28744)] = airSupply.dblDoorAverageVelocity_FrontRoomStair;

            // Front-room air valve factor; it is written once more in the last block from the same
            // field, next to the valve velocity.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20198)] = airSupply.dblAirValveFactor_FrontRoom;
            #endregion

            #region 管道尺寸
            // Duct length and width for the stair supply, stored as two plain dimensions without
            // any derived section area.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21102)] = airSupply.dblDuctLength_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21144)] = airSupply.dblDuctWidth_Stair;

            // Duct length and width for the front-room supply.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21184)] = airSupply.dblDuctLength_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21234)] = airSupply.dblDuctWidth_FrontRoom;
            #endregion

            #region 前室以及楼梯间数据
            // Refuge front-room door slots, three of them, each with width, height and number,
            // separate from the per-floor front-room doors above.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20256)] = airSupply.dblRefugeFrontRoomDoorOneWidth;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20320)] = airSupply.dblRefugeFrontRoomDoorOneHeight;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20386)] = airSupply.intRefugeFrontRoomDoorOneNumber;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20452)] = airSupply.dblRefugeFrontRoomDoorTwoWidth;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20516)] = airSupply.dblRefugeFrontRoomDoorTwoHeight;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20582)] = airSupply.intRefugeFrontRoomDoorTwoNumber;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20648)] = airSupply.dblRefugeFrontRoomDoorThreeWidth;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20716)] = airSupply.dblRefugeFrontRoomDoorThreeHeight;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20786)] = airSupply.intRefugeFrontRoomDoorThreeNumber;

            // Number of floors served by the system, stored apart from the per-case floor counts
            // written earlier.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20856)] = airSupply.intSystemLayerNumber_Stair_FrontRoom;

            // Open-door counts for the stair and the front room are stored as integers exactly as
            // the object holds them.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20932)] = airSupply.intOpenDoorNumber_Stair;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20982)] = airSupply.intOpenDoorNumber_FrontRoom;

            // Repeat of the front-room valve factor from the same field, then the valve velocity,
            // which appears only here.
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(20198)] = airSupply.dblAirValveFactor_FrontRoom;
            dataRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(21040)] = airSupply.dblAirValveVelocity_FrontRoom;
            #endregion

            // Rows.Add attaches the row and enforces the table's constraints, such as non-null or
            // unique columns, throwing if one fails; an exception in any earlier assignment leaves
            // the method before this point, so no partly filled row is returned, and a successful
            // add leaves the row in the Added state.
            dataTable.Rows.Add(dataRow);
            // The returned table still belongs to the dataset created above, so adding it directly
            // to another DataSet throws; a caller has to copy or merge it instead.
            return dataTable;
            
        }
    }
}
