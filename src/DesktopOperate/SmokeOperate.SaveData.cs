/*
 * Turns one Smoke object into a single-row DataTable for saving. GetOneSmokeDataTable creates a
 * new ForSaveDataSet and takes one of its tables. It fills a new row with the caller's id and the
 * Smoke's fields, copied group by group from the _One properties through the _Seven ones, then
 * adds the row and returns the table. Enum choices are stored as small integers, while numbers,
 * strings and flags are copied as they are. Nothing is shared between calls: each call builds its
 * own dataset, so two calls give two separate tables.
 */
using RALTERIX.DeskTopClass;
using RALTERIX.DataSet;
using System.Data;
using System.Runtime.CompilerServices;

namespace RALTERIX.DesktopOperate
{
    partial class SmokeOperate
    {

        /// <summary>
        /// Builds the row from current plus id and returns the table holding it. The id comes from
        /// the parameter, not from current, so the caller picks the numbering; nothing here stops
        /// two smokes from getting the same id. current must not be null, because its members are
        /// read from the first assignments on. NoInlining keeps the JIT from inlining this method,
        /// so it stays a frame of its own in stack traces and profiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetOneSmokeDataTable(RALTERIX.DeskTopClass.Smoke current ,int id)
        {
            // A fresh dataset per call means the returned table is never shared with another call.
            // To gather several smokes into one table, their rows have to be copied across, for
            // example with DataTable.ImportRow or Merge.
            RALTERIX.DataSet.ForSaveDataSet ds = new ForSaveDataSet();

            // The table is looked up by name, so renaming the smoke table in the dataset schema
            // makes dt null and the NewRow call below fails.
            DataTable dt = ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)]; 

            // NewRow gives a detached row shaped by the table's columns; it joins the table only
            // at the Rows.Add call at the end. If any assignment below throws, for a column key
            // the table lacks or a value its column type cannot take, the method ends before that
            // call and dt is never returned.
            DataRow newRow = dt.NewRow();
            // The id fills its own column. The name and the two position choices follow; each
            // choice is saved twice, as the selected index and as the display name, and nothing
            // here checks that the two agree.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316)] = id;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4724)] = current.strName;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4742)] = current.intSmokePositionSelectedIndex;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4804)] = current.strSmokePositionName;

            // Second position pair, saved the same way as the first: the index and the name side
            // by side, each in its own column.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4848)] = current.intAboutSmokePositionSelectedIndex;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4920)] = current.strAboutSmokePositionName;

            // The category becomes 0 for MachineSmoke and 1 for any other value. A further
            // category added to the enum would also be saved as 1 and could not be told apart from
            // the existing non-machine case.
            if (current.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)] = 1;
            }
            // Every column is named by the same string-table id the open code (SmokeOperate.OpenData.cs)
            // reads the field back from, so a save opens again field for field.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5018)] = current.dblSomkeArea_One;
            // The area property on the line above is spelled dblSomkeArea_One, while groups Two,
            // Four and Seven use dblSmokeArea; a search for one spelling will not find the other.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5054)] = current.dblBuildingHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5100)] = current.dblDesignNoSmokeHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5156)] = current.dblSmokeFlowEachArea_One;
            // The heat release flag is stored as it is, unlike the spray choice just below, which
            // is translated to 0 or 1 before it is written.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7888)] = current.isCalculateHeatFreedRate_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7948)] = current.intBuildingCategroySelctedIndex_One;
            // Spray is saved as 0 for NoSpray and 1 for any other value. The same two-way mapping
            // is written out separately for each of the seven groups, so changing it means
            // changing all seven places.
            if(current.currHasSpray_One == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022)] = 1;
            }

            // The entered heat release value and, a few fields below, the calculated one are both
            // written whatever isCalculateHeatFreedRate_One holds; the flag is saved next to them
            // in the same row.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8064)] = current.dblHeatFreedRateValue_One;
            // The fire category is saved both as an index and as a name, as the position choices
            // are, and again nothing here compares them.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8118)] = current.intFireCategorySelectedIndex_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8186)] = current.strFireCategoryName_One;
            // Fire rise coefficient and time are copied unchanged; no calculation happens in this
            // method, so the calculated heat release value is whatever current already holds.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8236)] = current.dblFireRiseCoefficient_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8292)] = current.dblFireRiseTime_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8334)] = current.dblHeatFreedRateCalculateValue_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8406)] = current.dblOutletDownSmokeHeight_One;

            // Natural ventilation inputs for group One: inlet area, outlet coefficient,
            // smoke-layer height and outlet area. The last of them, an integer flag, is written
            // without translation.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11736)] = current.dblAirInletTotalArea_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11788)] = current.dblSmokeOutletWindowCoefficient_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11862)] = current.dblNatrualDownSmokyHeight_One;

            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11924)] = current.dblSmokeOutletTotalArea_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11982)] = current.intIsNatrualWindowCalculate_One;

            // isSingleBuilding_One is saved as it is, in the same row as both the single-building
            // heights and the top-layer heights. Both sets are written whichever case the flag
            // selects.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13980)] = current.dblSingle_DoubleBuildingHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14052)] = current.dblDeltaHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14092)] = current.dblTopLayerBuildingHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14154)] = current.dblTopLayerDesignNoSmokeHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14226)] = current.dblFuelFaceToBottomHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14288)] = current.dblSingleBuildingFuelFaceToBottomHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14378)] = current.dblSingleBuildingDesignNoSmokeHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14462)] = current.isSingleBuilding_One;

            // Minimum no-smoke, minimum smoke and design smoke heights. Groups Five and Six save
            // the same three; group Two saves the minimum no-smoke and design smoke heights;
            // groups Three and Four save only the minimum no-smoke height; group Seven saves none.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15574)] = current.dblMinNoSmokeHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15624)] = current.dblMinSmokeHeight_One;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15670)] = current.dblDesignSmokeHeight_One;



            // Group Two begins here. It is the only group that saves its building category name as
            // well as the selected index.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5208)] = current.intBuildingCategroySelctedIndex_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5332)] = current.strBuildingCategroyName_Two;
            // Same spray mapping as group One: NoSpray gives 0, and anything else gives 1.
            if(current.currHasSpray_Two == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390)] = 1;
            }
            // Area, building height and three smoke heights for group Two; the design smoke height
            // is written before the layer fields rather than after them.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5432)] = current.dblSmokeArea_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5468)] = current.dblBuildingHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5514)] = current.dblMinNoSmokeHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5564)] = current.dblDesignNoSmokeHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5878)] = current.dblDesignSmokeHeight_Two;

            // These single/double-layer fields of method Two are properties with no _Two suffix,
            // while methods One, Five and Six use suffixed properties for the same data.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5620)] = current.dblSingle_DoubleBuildingHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7512)] = current.dblDeltaHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7544)] = current.dblTopLayerBuildingHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7656)] = current.dblTopLayerDesignNoSmokeHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7834)] = current.dblFuelFaceToBottomHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5684)] = current.dblSingleBuildingFuelFaceToBottomHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5766)] = current.dblSingleBuildingDesignNoSmokeHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5842)] = current.isSingleBuilding;
            // Group Two writes its heat release flag and fire inputs after its layer fields, while
            // group One writes them before. The order of assignments does not change the row,
            // because every value goes to its own keyed column.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8466)] = current.isCalculateHeatFreedRate_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5930)] = current.intFireCategorySelectedIndex_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5998)] = current.strFireCategoryName_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8526)] = current.dblFireRiseCoefficient_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6048)] = current.dblFireRiseTime_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8582)] = current.dblHeatFreedRateCalculateValue_Two;

            // The heat release value entered for group Two; the calculated value was written just
            // above, and both stay in the row.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6090)] = current.dblHeatFreedRateValue_Two;
            // The spill plume choice is saved as 0 for AxisPlume, 1 for BalconyPlum and 2 for
            // every other value. Adding another enum member would save it as 2 as well, so the
            // column can no longer tell it apart from the existing third case.
            if (current.currSpillPlume == Smoke.SpillPlume.AxisPlume)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144)] = 0;
            }
            else if (current.currSpillPlume == Smoke.SpillPlume.BalconyPlum)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144)] = 1;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6144)] = 2;
            }

            // Balcony and fire-opening dimensions are written for every smoke, whatever
            // currSpillPlume holds, so these columns are filled even when the axis plume case is
            // chosen.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6182)] = current.dblFuelFaceToBalconyHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6246)] = current.dblBalconyTopToSmokeDownHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6318)] = current.dblFireOpenWidth_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6362)] = current.dblFromOpenToBalconyAsideWidth_Two;
            // Window area, height and window-top clearance for group Two, copied unchanged.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6434)] = current.dblWinDowArea_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6472)] = current.dblWindowHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6514)] = current.dblWindowTopToSmokeBottomHeight_Two;
            // Window position is saved as 0 for Side and 1 for any other value, the same two-way
            // pattern as the spray choice.
            if (current.currNatrualWindowPosition_Two == Smoke.NatrualWindowPosition.Side)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588)] = 1;
            }
            // Outlet height and the natural ventilation set for group Two, in the same order as
            // group One's set.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6656)] = current.dblOutletDownSmokeHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12048)] = current.dblAirInletTotalArea_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12100)] = current.dblSmokeOutletWindowCoefficient_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12174)] = current.dblNatrualDownSmokyHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12236)] = current.dblSmokeOutletTotalArea_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12294)] = current.intIsNatrualWindowCalculate_Two;

            // Group Three saves no smoke area and no single/double-layer fields. Its keys are not
            // written in rising order (6826 comes before 6766), which is harmless because each
            // value goes to its own column.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6716)] = current.dblBuildingHeight_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6826)] = current.dblMinNoSmokeHeight_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6766)] = current.dblDesignNoSmokeHeight_Three;
            // Heat release flag and building category index for group Three, stored as they are.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8654)] = current.isCalculateHeatFreedRate_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8718)] = current.intBuildingCategroySelctedIndex_Three;
            // Spray for group Three: 0 for NoSpray, 1 otherwise.
            if (current.currHasSpray_Three == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796)] = 1;
            }

            // Entered and calculated heat release values plus the fire inputs for group Three,
            // copied without any change.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8842)] = current.dblHeatFreedRateValue_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8900)] = current.intFireCategorySelectedIndex_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8972)] = current.strFireCategoryName_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9026)] = current.dblFireRiseCoefficient_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9086)] = current.dblFireRiseTime_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9132)] = current.dblHeatFreedRateCalculateValue_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9208)] = current.dblOutletDownSmokeHeight_Three;
            // Natural ventilation inputs for group Three, with the integer flag stored as it is.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12360)] = current.dblAirInletTotalArea_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12416)] = current.dblSmokeOutletWindowCoefficient_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12494)] = current.dblNatrualDownSmokyHeight_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12560)] = current.dblSmokeOutletTotalArea_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12622)] = current.intIsNatrualWindowCalculate_Three;

            // Group Four saves a smoke area and a per-area smoke flow, as group One does, but no
            // layer fields and, of the smoke heights, only the minimum no-smoke height.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6880)] = current.dblSmokeArea_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6918)] = current.dblBuildingHeight_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6966)] = current.dblMinNoSmokeHeight_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7018)] = current.dblDesignNoSmokeHeight_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7076)] = current.dblSmokeFlowEachArea_Four;
            // Heat release flag and category index for group Four, in the same order as group
            // Three.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9272)] = current.isCalculateHeatFreedRate_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9334)] = current.intBuildingCategroySelctedIndex_Four;
            // Spray for group Four: 0 for NoSpray, 1 otherwise.
            if (current.currHasSpray_Four == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410)] = 1;
            }

            // Fire and heat release inputs for group Four, each copied unchanged into its own
            // column.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9454)] = current.dblHeatFreedRateValue_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9510)] = current.intFireCategorySelectedIndex_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9580)] = current.strFireCategoryName_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9632)] = current.dblFireRiseCoefficient_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9690)] = current.dblFireRiseTime_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9734)] = current.dblHeatFreedRateCalculateValue_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9808)] = current.dblOutletDownSmokeHeight_Four;
            // Natural ventilation inputs for group Four.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12692)] = current.dblAirInletTotalArea_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12746)] = current.dblSmokeOutletWindowCoefficient_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12822)] = current.dblNatrualDownSmokyHeight_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12886)] = current.dblSmokeOutletTotalArea_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12946)] = current.intIsNatrualWindowCalculate_Four;


            // Group Five has no smoke area. Instead it saves a maximum smoke flow and, two fields
            // below, a maximum smoke speed, which group Six saves too.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7130)] = current.dblAroundMaxSmokeFlow_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7186)] = current.dblBuildingHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7234)] = current.dblDesignNoSmokeHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7292)] = current.dblNatrualMaxSmokeSpeed_Five;
            // Heat release flag and category index for group Five, stored as they are.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9870)] = current.isCalculateHeatFreedRate_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9932)] = current.intBuildingCategroySelctedIndex_Five;
            // Spray for group Five: 0 for NoSpray, 1 otherwise.
            if (current.currHasSpray_Five == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008)] = 1;
            }

            // Fire and heat release inputs for group Five.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10052)] = current.dblHeatFreedRateValue_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10108)] = current.intFireCategorySelectedIndex_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10178)] = current.strFireCategoryName_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10230)] = current.dblFireRiseCoefficient_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10288)] = current.dblFireRiseTime_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10332)] = current.dblHeatFreedRateCalculateValue_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10406)] = current.dblOutletDownSmokeHeight_Five;

            // Natural ventilation inputs for group Five.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13014)] = current.dblAirInletTotalArea_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13068)] = current.dblSmokeOutletWindowCoefficient_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13144)] = current.dblNatrualDownSmokyHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13208)] = current.dblSmokeOutletTotalArea_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13268)] = current.intIsNatrualWindowCalculate_Five;


            // Group Five repeats group One's eight layer fields, reading its own _Five properties
            // and writing them to its own set of column keys.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14506)] = current.dblSingle_DoubleBuildingHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14580)] = current.dblDeltaHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14622)] = current.dblTopLayerBuildingHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14686)] = current.dblTopLayerDesignNoSmokeHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14760)] = current.dblFuelFaceToBottomHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14824)] = current.dblSingleBuildingFuelFaceToBottomHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(14916)] = current.dblSingleBuildingDesignNoSmokeHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15002)] = current.isSingleBuilding_Five;

            // Minimum no-smoke, minimum smoke and design smoke heights for group Five, matching
            // the three saved for group One.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15722)] = current.dblMinNoSmokeHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15774)] = current.dblMinSmokeHeight_Five;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15822)] = current.dblDesignSmokeHeight_Five;

            // Group Six follows group Five field for field, except that it has no maximum smoke
            // flow.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7352)] = current.dblBuildingHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7398)] = current.dblDesignNoSmokeHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7454)] = current.dblNatrualMaxSmokeSpeed_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10468)] = current.isCalculateHeatFreedRate_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10528)] = current.intBuildingCategroySelctedIndex_Six;
            // Spray for group Six: 0 for NoSpray, 1 otherwise.
            if (current.currHasSpray_Six == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602)] = 1;
            }

            // Fire and heat release inputs for group Six.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10644)] = current.dblHeatFreedRateValue_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10698)] = current.intFireCategorySelectedIndex_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10766)] = current.strFireCategoryName_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10816)] = current.dblFireRiseCoefficient_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10872)] = current.dblFireRiseTime_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10914)] = current.dblHeatFreedRateCalculateValue_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10986)] = current.dblOutletDownSmokeHeight_Six;

            // Natural ventilation inputs for group Six.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13336)] = current.dblAirInletTotalArea_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13388)] = current.dblSmokeOutletWindowCoefficient_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13462)] = current.dblNatrualDownSmokyHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13524)] = current.dblSmokeOutletTotalArea_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13582)] = current.intIsNatrualWindowCalculate_Six;


            // The eight layer fields for group Six, written from its own _Six properties.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15048)] = current.dblSingle_DoubleBuildingHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15120)] = current.dblDeltaHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15160)] = current.dblTopLayerBuildingHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15222)] = current.dblTopLayerDesignNoSmokeHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15294)] = current.dblFuelFaceToBottomHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15356)] = current.dblSingleBuildingFuelFaceToBottomHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15446)] = current.dblSingleBuildingDesignNoSmokeHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15530)] = current.isSingleBuilding_Six;
            // The three smoke heights for group Six, the last of the fields that groups One, Five
            // and Six share.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15876)] = current.dblMinNoSmokeHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15926)] = current.dblMinSmokeHeight_Six;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(15972)] = current.dblDesignSmokeHeight_Six;



            // Group Seven is the only group with no building category index. Its heat release flag
            // (key 11046) is written after the area and heights, even though its key is lower than
            // theirs.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11110)] = current.dblSmokeArea_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11150)] = current.dblBuildingHeight_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11200)] = current.dblDesignNoSmokeHeight_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11046)] = current.isCalculateHeatFreedRate_Seven;
            // Spray for group Seven: 0 for NoSpray, 1 otherwise. This is the last of the seven
            // copies of this mapping.
            if (current.currHasSpray_Seven == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260)] = 1;
            }
            // Fire and heat release inputs for group Seven.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11306)] = current.dblHeatFreedRateValue_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11364)] = current.intFireCategorySelectedIndex_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11436)] = current.strFireCategoryName_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11490)] = current.dblFireRiseCoefficient_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11550)] = current.dblFireRiseTime_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11596)] = current.dblHeatFreedRateCalculateValue_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11672)] = current.dblOutletDownSmokeHeight_Seven;
            // Natural ventilation inputs for group Seven, closing the row.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13648)] = current.dblAirInletTotalArea_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13704)] = current.dblSmokeOutletWindowCoefficient_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13782)] = current.dblNatrualDownSmokyHeight_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13848)] = current.dblSmokeOutletTotalArea_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13910)] = current.intIsNatrualWindowCalculate_Seven;
            // Rows.Add checks the row against the table's constraints and attaches it with
            // RowState Added. Until this call, nothing has been put into dt.
            dt.Rows.Add(newRow);
            // The caller gets the table, not the dataset, but the table still belongs to ds.
            // Adding it to another DataSet throws ArgumentException unless it is first removed
            // from ds.Tables.
            return dt;
        }

    }
}
