using RALTERIX.DeskTopClass;
using RALTERIX.DataSet;
using System.Data;
using System.Runtime.CompilerServices;

namespace JYklqVlSyLCZh7cdr6
{
    partial class yQg937P6qe0mmkyurN
    {

        /// <summary>
        /// Copies one Smoke into a new row of a fresh ForSaveDataSet and returns that row's table,
        /// so the result always holds exactly one row. Nothing is read back from earlier saves, and
        /// the caller owns the returned table; calling twice gives two separate tables, not one
        /// table with two rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable MOn6XvRuGv(RALTERIX.DeskTopClass.Smoke current ,int id)
        {
            // A new dataset on every call keeps rows from different saves apart; reusing one
            // instance would pile rows up in the same table.
            RALTERIX.DataSet.ForSaveDataSet ds = new ForSaveDataSet();

            // The table is looked up by name, so renaming the smoke table in the dataset schema
            // makes dt null and the NewRow call below fails.
            DataTable dt = ds.Tables[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(3978)]; 

            // NewRow only builds a row with this table's columns; it is not part of dt.Rows until
            // the Add call at the end, so a column name that does not exist throws before any row
            // is stored.
            DataRow newRow = dt.NewRow();
            // The caller's id goes into the row unchanged; this method does not check it for zero,
            // negative or duplicate values.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4316)] = id;
            newRow["strName"] = current.strName;
            newRow["intSmokePositionSelectedIndex"] = current.intSmokePositionSelectedIndex;
            newRow["strSmokePositionName"] = current.strSmokePositionName;

            newRow["intAboutSmokePositionSelectedIndex"] = current.intAboutSmokePositionSelectedIndex;
            newRow["strAboutSmokePositionName"] = current.strAboutSmokePositionName;

            // The smoke category is saved as an integer flag: MachineSmoke becomes 0 and any other
            // category becomes 1. Any code that reads the row back must use the same mapping, and
            // a new category added to the enum would also be saved as 1.
            if (current.currSmokeCategory == Smoke.SmokeCategory.MachineSmoke)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(4974)] = 1;
            }
            // The column name and the property name are spelled differently, so match each pair by
            // hand when renaming either one.
            newRow["dblSmokeArea_One"] = current.dblSomkeArea_One;
            newRow["dblBuildingHeight_One"] = current.dblBuildingHeight_One;
            newRow["dblDesignNoSmokeHeight_One"] = current.dblDesignNoSmokeHeight_One;
            newRow["dblSmokeFlowEachArea_One"] = current.dblSmokeFlowEachArea_One;
            newRow["isCalculateHeatFreedRate_One"] = current.isCalculateHeatFreedRate_One;
            newRow["intBuildingCategroySelctedIndex_One"] = current.intBuildingCategroySelctedIndex_One;
            // Sprinkler presence for method One is saved as 0 for NoSpray and 1 for anything else.
            // Methods Two to Seven below use the same 0/1 encoding, each in its own column.
            if(current.currHasSpray_One == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8022)] = 1;
            }

            // Both the entered heat release value and the calculated one are saved, together with
            // the isCalculate flag for the method, so either value can be restored later.
            newRow["dblHeatFreedRateValue_One"] = current.dblHeatFreedRateValue_One;
            newRow["intFireCategorySelectedIndex_One"] = current.intFireCategorySelectedIndex_One;
            newRow["strFireCategoryName_One"] = current.strFireCategoryName_One;
            newRow["dblFireRiseCoefficient_One"] = current.dblFireRiseCoefficient_One;
            newRow["dblFireRiseTime_One"] = current.dblFireRiseTime_One;
            newRow["dblHeatFreedRateCalculateValue_One"] = current.dblHeatFreedRateCalculateValue_One;
            newRow["dblOutletDownSmokeHeight_One"] = current.dblOutletDownSmokeHeight_One;

            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11736)] = current.dblAirInletTotalArea_One;
            newRow["dblSmokeOutletWindowCoefficient_One"] = current.dblSmokeOutletWindowCoefficient_One;
            newRow["dblNatrualDownSmokyHeight_One"] = current.dblNatrualDownSmokyHeight_One;

            newRow["dblSmokeOutletTotalArea_One"] = current.dblSmokeOutletTotalArea_One;
            newRow["intIsNatrualWindowCalculate_One"] = current.intIsNatrualWindowCalculate_One;

            newRow["dblSingle_DoubleBuildingHeight_One"] = current.dblSingle_DoubleBuildingHeight_One;
            newRow["dblDeltaHeight_One"] = current.dblDeltaHeight_One;
            newRow["dblTopLayerBuildingHeight_One"] = current.dblTopLayerBuildingHeight_One;
            newRow["dblTopLayerDesignNoSmokeHeight_One"] = current.dblTopLayerDesignNoSmokeHeight_One;
            newRow["dblFuelFaceToBottomHeight_One"] = current.dblFuelFaceToBottomHeight_One;
            newRow["dblSingleBuildingFuelFaceToBottomHeight_One"] = current.dblSingleBuildingFuelFaceToBottomHeight_One;
            newRow["dblSingleBuildingDesignNoSmokeHeight_One"] = current.dblSingleBuildingDesignNoSmokeHeight_One;
            newRow["isSingleBuilding_One"] = current.isSingleBuilding_One;

            newRow["dblMinNoSmokeHeight_One"] = current.dblMinNoSmokeHeight_One;
            newRow["dblMinSmokeHeight_One"] = current.dblMinSmokeHeight_One;
            newRow["dblDesignSmokeHeight_One"] = current.dblDesignSmokeHeight_One;



            // Method Two has no smoke flow per area column and, unlike method One, also saves the
            // building category name next to its index.
            newRow["intBuildingCategroySelctedIndex_Two"] = current.intBuildingCategroySelctedIndex_Two;
            newRow["strBuildingCategroyName_Two"] = current.strBuildingCategroyName_Two;
            if(current.currHasSpray_Two == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5390)] = 1;
            }
            newRow["dblSmokeArea_Two"] = current.dblSmokeArea_Two;
            newRow["dblBuildingHeight_Two"] = current.dblBuildingHeight_Two;
            newRow["dblMinNoSmokeHeight_Two"] = current.dblMinNoSmokeHeight_Two;
            newRow["dblDesignNoSmokeHeight_Two"] = current.dblDesignNoSmokeHeight_Two;
            newRow["dblDesignSmokeHeight_Two"] = current.dblDesignSmokeHeight_Two;

            // These single/double-layer fields are read from properties with no _Two suffix, while
            // the column names in the next lines do carry _Two. Keep this pairing when renaming,
            // because methods One, Five and Six use suffixed properties for the same data.
            newRow["dblSingle_DoubleBuildingHeight"] = current.dblSingle_DoubleBuildingHeight;
            newRow["dblDeltaHeight"] = current.dblDeltaHeight;
            newRow["dblTopLayerBuildingHeight_Two"] = current.dblTopLayerBuildingHeight;
            newRow["dblTopLayerDesignNoSmokeHeight_Two"] = current.dblTopLayerDesignNoSmokeHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(7834)] = current.dblFuelFaceToBottomHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5684)] = current.dblSingleBuildingFuelFaceToBottomHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5766)] = current.dblSingleBuildingDesignNoSmokeHeight;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(5842)] = current.isSingleBuilding;
            newRow["isCalculateHeatFreedRate_Two"] = current.isCalculateHeatFreedRate_Two;
            newRow["intFireCategorySelectedIndex_Two"] = current.intFireCategorySelectedIndex_Two;
            newRow["strFireCategoryName_Two"] = current.strFireCategoryName_Two;
            newRow["dblFireRiseCoefficient_Two"] = current.dblFireRiseCoefficient_Two;
            newRow["dblFireRiseTime_Two"] = current.dblFireRiseTime_Two;
            newRow["dblHeatFreedRateCalculateValue_Two"] = current.dblHeatFreedRateCalculateValue_Two;

            newRow["dblHeatFreedRateValue_Two"] = current.dblHeatFreedRateValue_Two;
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

            // The balcony and opening measurements are copied whatever the plume choice is, so the
            // row keeps them even when the saved plume value is 0.
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6182)] = current.dblFuelFaceToBalconyHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6246)] = current.dblBalconyTopToSmokeDownHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6318)] = current.dblFireOpenWidth_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6362)] = current.dblFromOpenToBalconyAsideWidth_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6434)] = current.dblWinDowArea_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6472)] = current.dblWindowHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6514)] = current.dblWindowTopToSmokeBottomHeight_Two;
            // The natural window position for method Two is saved as 0 for Side and 1 for any
            // other position.
            if (current.currNatrualWindowPosition_Two == Smoke.NatrualWindowPosition.Side)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6588)] = 1;
            }
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(6656)] = current.dblOutletDownSmokeHeight_Two;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12048)] = current.dblAirInletTotalArea_Two;
            newRow["dblSmokeOutletWindowCoefficient_Two"] = current.dblSmokeOutletWindowCoefficient_Two;
            newRow["dblNatrualDownSmokyHeight_Two"] = current.dblNatrualDownSmokyHeight_Two;
            newRow["dblSmokeOutletTotalArea_Two"] = current.dblSmokeOutletTotalArea_Two;
            newRow["intIsNatrualWindowCalculate_Two"] = current.intIsNatrualWindowCalculate_Two;

            // Method Three saves no smoke area column; its block starts at the building height.
            newRow["dblBuildingHeight_Three"] = current.dblBuildingHeight_Three;
            newRow["dblMinNoSmokeHeight_Three"] = current.dblMinNoSmokeHeight_Three;
            newRow["dblDesignNoSmokeHeight_Three"] = current.dblDesignNoSmokeHeight_Three;
            newRow["isCalculateHeatFreedRate_Three"] = current.isCalculateHeatFreedRate_Three;
            newRow["intBuildingCategroySelctedIndex_Three"] = current.intBuildingCategroySelctedIndex_Three;
            if (current.currHasSpray_Three == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(8796)] = 1;
            }

            newRow["dblHeatFreedRateValue_Three"] = current.dblHeatFreedRateValue_Three;
            newRow["intFireCategorySelectedIndex_Three"] = current.intFireCategorySelectedIndex_Three;
            newRow["strFireCategoryName_Three"] = current.strFireCategoryName_Three;
            newRow["dblFireRiseCoefficient_Three"] = current.dblFireRiseCoefficient_Three;
            newRow["dblFireRiseTime_Three"] = current.dblFireRiseTime_Three;
            newRow["dblHeatFreedRateCalculateValue_Three"] = current.dblHeatFreedRateCalculateValue_Three;
            newRow["dblOutletDownSmokeHeight_Three"] = current.dblOutletDownSmokeHeight_Three;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12360)] = current.dblAirInletTotalArea_Three;
            newRow["dblSmokeOutletWindowCoefficient_Three"] = current.dblSmokeOutletWindowCoefficient_Three;
            newRow["dblNatrualDownSmokyHeight_Three"] = current.dblNatrualDownSmokyHeight_Three;
            newRow["dblSmokeOutletTotalArea_Three"] = current.dblSmokeOutletTotalArea_Three;
            newRow["intIsNatrualWindowCalculate_Three"] = current.intIsNatrualWindowCalculate_Three;

            // Method Four adds a smoke flow per area column, the same as method One.
            newRow["dblSmokeArea_Four"] = current.dblSmokeArea_Four;
            newRow["dblBuildingHeight_Four"] = current.dblBuildingHeight_Four;
            newRow["dblMinNoSmokeHeight_Four"] = current.dblMinNoSmokeHeight_Four;
            newRow["dblDesignNoSmokeHeight_Four"] = current.dblDesignNoSmokeHeight_Four;
            newRow["dblSmokeFlowEachArea_Four"] = current.dblSmokeFlowEachArea_Four;
            newRow["isCalculateHeatFreedRate_Four"] = current.isCalculateHeatFreedRate_Four;
            newRow["intBuildingCategroySelctedIndex_Four"] = current.intBuildingCategroySelctedIndex_Four;
            if (current.currHasSpray_Four == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(9410)] = 1;
            }

            newRow["dblHeatFreedRateValue_Four"] = current.dblHeatFreedRateValue_Four;
            newRow["intFireCategorySelectedIndex_Four"] = current.intFireCategorySelectedIndex_Four;
            newRow["strFireCategoryName_Four"] = current.strFireCategoryName_Four;
            newRow["dblFireRiseCoefficient_Four"] = current.dblFireRiseCoefficient_Four;
            newRow["dblFireRiseTime_Four"] = current.dblFireRiseTime_Four;
            newRow["dblHeatFreedRateCalculateValue_Four"] = current.dblHeatFreedRateCalculateValue_Four;
            newRow["dblOutletDownSmokeHeight_Four"] = current.dblOutletDownSmokeHeight_Four;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(12692)] = current.dblAirInletTotalArea_Four;
            newRow["dblSmokeOutletWindowCoefficient_Four"] = current.dblSmokeOutletWindowCoefficient_Four;
            newRow["dblNatrualDownSmokyHeight_Four"] = current.dblNatrualDownSmokyHeight_Four;
            newRow["dblSmokeOutletTotalArea_Four"] = current.dblSmokeOutletTotalArea_Four;
            newRow["intIsNatrualWindowCalculate_Four"] = current.intIsNatrualWindowCalculate_Four;


            // Methods Five and Six save a natural maximum smoke speed column. Method Five also
            // saves a maximum smoke flow for the surrounding area, and neither of them has a smoke
            // area column.
            newRow["dblAroundMaxSmokeFlow_Five"] = current.dblAroundMaxSmokeFlow_Five;
            newRow["dblBuildingHeight_Five"] = current.dblBuildingHeight_Five;
            newRow["dblDesignNoSmokeHeight_Five"] = current.dblDesignNoSmokeHeight_Five;
            newRow["dblNatrualMaxSmokeSpeed_Five"] = current.dblNatrualMaxSmokeSpeed_Five;
            newRow["isCalculateHeatFreedRate_Five"] = current.isCalculateHeatFreedRate_Five;
            newRow["intBuildingCategroySelctedIndex_Five"] = current.intBuildingCategroySelctedIndex_Five;
            if (current.currHasSpray_Five == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10008)] = 1;
            }

            newRow["dblHeatFreedRateValue_Five"] = current.dblHeatFreedRateValue_Five;
            newRow["intFireCategorySelectedIndex_Five"] = current.intFireCategorySelectedIndex_Five;
            newRow["strFireCategoryName_Five"] = current.strFireCategoryName_Five;
            newRow["dblFireRiseCoefficient_Five"] = current.dblFireRiseCoefficient_Five;
            newRow["dblFireRiseTime_Five"] = current.dblFireRiseTime_Five;
            newRow["dblHeatFreedRateCalculateValue_Five"] = current.dblHeatFreedRateCalculateValue_Five;
            newRow["dblOutletDownSmokeHeight_Five"] = current.dblOutletDownSmokeHeight_Five;

            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13014)] = current.dblAirInletTotalArea_Five;
            newRow["dblSmokeOutletWindowCoefficient_Five"] = current.dblSmokeOutletWindowCoefficient_Five;
            newRow["dblNatrualDownSmokyHeight_Five"] = current.dblNatrualDownSmokyHeight_Five;
            newRow["dblSmokeOutletTotalArea_Five"] = current.dblSmokeOutletTotalArea_Five;
            newRow["intIsNatrualWindowCalculate_Five"] = current.intIsNatrualWindowCalculate_Five;


            // This single/double-layer block mirrors the one in method One, but here each column
            // is filled from its matching _Five property.
            newRow["dblSingle_DoubleBuildingHeight_Five"] = current.dblSingle_DoubleBuildingHeight_Five;
            newRow["dblDeltaHeight_Five"] = current.dblDeltaHeight_Five;
            newRow["dblTopLayerBuildingHeight_Five"] = current.dblTopLayerBuildingHeight_Five;
            newRow["dblTopLayerDesignNoSmokeHeight_Five"] = current.dblTopLayerDesignNoSmokeHeight_Five;
            newRow["dblFuelFaceToBottomHeight_Five"] = current.dblFuelFaceToBottomHeight_Five;
            newRow["dblSingleBuildingFuelFaceToBottomHeight_Five"] = current.dblSingleBuildingFuelFaceToBottomHeight_Five;
            newRow["dblSingleBuildingDesignNoSmokeHeight_Five"] = current.dblSingleBuildingDesignNoSmokeHeight_Five;
            newRow["isSingleBuilding_Five"] = current.isSingleBuilding_Five;

            newRow["dblMinNoSmokeHeight_Five"] = current.dblMinNoSmokeHeight_Five;
            newRow["dblMinSmokeHeight_Five"] = current.dblMinSmokeHeight_Five;
            newRow["dblDesignSmokeHeight_Five"] = current.dblDesignSmokeHeight_Five;

            newRow["dblBuildingHeight_Six"] = current.dblBuildingHeight_Six;
            newRow["dblDesignNoSmokeHeight_Six"] = current.dblDesignNoSmokeHeight_Six;
            newRow["dblNatrualMaxSmokeSpeed_Six"] = current.dblNatrualMaxSmokeSpeed_Six;
            newRow["isCalculateHeatFreedRate_Six"] = current.isCalculateHeatFreedRate_Six;
            newRow["intBuildingCategroySelctedIndex_Six"] = current.intBuildingCategroySelctedIndex_Six;
            if (current.currHasSpray_Six == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(10602)] = 1;
            }

            newRow["dblHeatFreedRateValue_Six"] = current.dblHeatFreedRateValue_Six;
            newRow["intFireCategorySelectedIndex_Six"] = current.intFireCategorySelectedIndex_Six;
            newRow["strFireCategoryName_Six"] = current.strFireCategoryName_Six;
            newRow["dblFireRiseCoefficient_Six"] = current.dblFireRiseCoefficient_Six;
            newRow["dblFireRiseTime_Six"] = current.dblFireRiseTime_Six;
            newRow["dblHeatFreedRateCalculateValue_Six"] = current.dblHeatFreedRateCalculateValue_Six;
            newRow["dblOutletDownSmokeHeight_Six"] = current.dblOutletDownSmokeHeight_Six;

            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13336)] = current.dblAirInletTotalArea_Six;
            newRow["dblSmokeOutletWindowCoefficient_Six"] = current.dblSmokeOutletWindowCoefficient_Six;
            newRow["dblNatrualDownSmokyHeight_Six"] = current.dblNatrualDownSmokyHeight_Six;
            newRow["dblSmokeOutletTotalArea_Six"] = current.dblSmokeOutletTotalArea_Six;
            newRow["intIsNatrualWindowCalculate_Six"] = current.intIsNatrualWindowCalculate_Six;


            newRow["dblSingle_DoubleBuildingHeight_Six"] = current.dblSingle_DoubleBuildingHeight_Six;
            newRow["dblDeltaHeight_Six"] = current.dblDeltaHeight_Six;
            newRow["dblTopLayerBuildingHeight_Six"] = current.dblTopLayerBuildingHeight_Six;
            newRow["dblTopLayerDesignNoSmokeHeight_Six"] = current.dblTopLayerDesignNoSmokeHeight_Six;
            newRow["dblFuelFaceToBottomHeight_Six"] = current.dblFuelFaceToBottomHeight_Six;
            newRow["dblSingleBuildingFuelFaceToBottomHeight_Six"] = current.dblSingleBuildingFuelFaceToBottomHeight_Six;
            newRow["dblSingleBuildingDesignNoSmokeHeight_Six"] = current.dblSingleBuildingDesignNoSmokeHeight_Six;
            newRow["isSingleBuilding_Six"] = current.isSingleBuilding_Six;
            newRow["dblMinNoSmokeHeight_Six"] = current.dblMinNoSmokeHeight_Six;
            newRow["dblMinSmokeHeight_Six"] = current.dblMinSmokeHeight_Six;
            newRow["dblDesignSmokeHeight_Six"] = current.dblDesignSmokeHeight_Six;



            // Method Seven has no building category index column and no single/double-layer block,
            // so it writes fewer columns than the other methods.
            newRow["dblSmokeArea_Seven"] = current.dblSmokeArea_Seven;
            newRow["dblBuildingHeight_Seven"] = current.dblBuildingHeight_Seven;
            newRow["dblDesignNoSmokeHeight_Seven"] = current.dblDesignNoSmokeHeight_Seven;
            newRow["isCalculateHeatFreedRate_Seven"] = current.isCalculateHeatFreedRate_Seven;
            if (current.currHasSpray_Seven == Smoke.HasSpray.NoSpray)
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260)] = 0;
            }
            else
            {
                newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(11260)] = 1;
            }
            newRow["dblHeatFreedRateValue_Seven"] = current.dblHeatFreedRateValue_Seven;
            newRow["intFireCategorySelectedIndex_Seven"] = current.intFireCategorySelectedIndex_Seven;
            newRow["strFireCategoryName_Seven"] = current.strFireCategoryName_Seven;
            newRow["dblFireRiseCoefficient_Seven"] = current.dblFireRiseCoefficient_Seven;
            newRow["dblFireRiseTime_Seven"] = current.dblFireRiseTime_Seven;
            newRow["dblHeatFreedRateCalculateValue_Seven"] = current.dblHeatFreedRateCalculateValue_Seven;
            newRow["dblOutletDownSmokeHeight_Seven"] = current.dblOutletDownSmokeHeight_Seven;
            newRow[OEprh6IHhcXj8gEPCL.Oe9HLMoZUQWKqIWw92.FQhwSjHNGB(13648)] = current.dblAirInletTotalArea_Seven;
            newRow["dblSmokeOutletWindowCoefficient_Seven"] = current.dblSmokeOutletWindowCoefficient_Seven;
            newRow["dblNatrualDownSmokyHeight_Seven"] = current.dblNatrualDownSmokyHeight_Seven;
            newRow["dblSmokeOutletTotalArea_Seven"] = current.dblSmokeOutletTotalArea_Seven;
            newRow["intIsNatrualWindowCalculate_Seven"] = current.intIsNatrualWindowCalculate_Seven;
            // The row is added only after every column has been set. If any assignment above
            // throws, the method ends before this line, and the table it would have returned has
            // no rows.
            dt.Rows.Add(newRow);
            return dt;
        }

    }
}
