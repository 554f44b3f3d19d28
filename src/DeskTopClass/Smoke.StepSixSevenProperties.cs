/*
 * Stores the inputs and results shared by the Smoke class's smoke-layer descent step (members
 * ending in _Six) and its outdoor smoke-flow step (members ending in _Seven), each as a private
 * field behind a public get/set property. Every property reads and writes only its own field, with
 * no checks, unit conversion, rounding or change notification. A value is therefore only as sound
 * as what a caller stores, and an unassigned member reads as 0, false, null or the default
 * HasSpray. Some quantities appear in both groups as separate fields, so moving a value from one
 * step to the other is left to callers, and a value must be written before a later step reads it.
 */
using System;
using System.Windows;
using System.Windows.Shapes;
using Line = System.Windows.Shapes.Line;
using Point = System.Windows.Size;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke
    {

	    #region 屏幕烟气控制系统设计"烟气层下降高度"计算参数 - defaultNamespace
	    //计算界面六需要的参数，这些参数通过界面五计算获得。
	    //公共参数

	    //烟气额定高度 设计值
	    double buildingDesignNoSmokeHeightSix;
	    /// <summary>
	    /// The design clear height is stored exactly as given. Nothing here checks that it lies
	    /// above dblDoubleBuildingDesignSmokeHeight_Six or below any building height, so a reader
	    /// that runs before it is set gets 0.
	    /// </summary>
	    public Double dblDoubleBuildingDesignNoSmokeHeight_Six
	    {
		    get { return buildingDesignNoSmokeHeightSix; }
		    set { buildingDesignNoSmokeHeightSix = value; }
	    }


	    //烟气滞留高度 设计值
	    double buildingDesignSmokeHeightSix;
	    /// <summary>
	    /// This field is separate from dblTopLayerDesignSmokeHeight_Six and
	    /// dblSingleBuildingDesignSmokeHeight_Six, so writing one leaves the others unchanged.
	    /// </summary>
	    public Double dblDoubleBuildingDesignSmokeHeight_Six
	    {
		    get { return buildingDesignSmokeHeightSix; }
		    set { buildingDesignSmokeHeightSix = value; }
	    }

	    //火源面至底部高度差
	    double deltaHeightSix;
	    /// <summary>
	    /// Nothing derives this difference from dblFuelFaceToBottomHeight_Six or
	    /// dblSingleBuildingFuelFaceToBottomHeight_Six. All three are independent stores that
	    /// callers must keep consistent.
	    /// </summary>
	    public Double dblDeltaHeight_Six
	    {
		    get { return deltaHeightSix; }
		    set { deltaHeightSix = value; }
	    }

	    //屏幕烟气控制系统设计 目前所在层 各个参数
	    //建筑高度
	    double  topLayerBuildingHeightSix;
	    /// <summary>
	    /// This property begins the current-layer group. Its values are kept apart from the
	    /// single-building group further down, whatever isSingleBuilding_Six holds.
	    /// </summary>
	    public Double dblTopLayerBuildingHeight_Six
	    {
		    get { return topLayerBuildingHeightSix; }
		    set { topLayerBuildingHeightSix = value; }
	    }


	    //烟气最低清晰高度 最小值
	    double  topLayerMinNoSmokeHeightSix;
	    /// <summary>
	    /// The minimum and design values are kept as separate fields. Nothing enforces design ≥
	    /// minimum, so storing 2.5 as the minimum and 2.0 as the design value returns both
	    /// unchanged.
	    /// </summary>
	    public Double dblTopLayerMinNoSmokeHeight_Six
	    {
		    get { return topLayerMinNoSmokeHeightSix; }
		    set { topLayerMinNoSmokeHeightSix = value; }
	    }

	    //烟气最低清晰高度 设计值
	    double  topLayerDesignNoSmokeHeightSix;
	    public Double dblTopLayerDesignNoSmokeHeight_Six
	    {
		    get { return topLayerDesignNoSmokeHeightSix; }
		    set { topLayerDesignNoSmokeHeightSix = value; }
	    }

	    //烟气最低滞留高度 最小值
	    double  topLayerMinSmokeHeightSix;
	    /// <summary>
	    /// The minimum smoke-retention height pairs with dblTopLayerDesignSmokeHeight_Six in the
	    /// same unchecked way as the clear-height pair above.
	    /// </summary>
	    public Double dblTopLayerMinSmokeHeight_Six
	    {
		    get { return topLayerMinSmokeHeightSix; }
		    set { topLayerMinSmokeHeightSix = value; }
	    }


	    //烟气最低滞留高度 设计值
	    double  topLayerDesignSmokeHeightSix;
	    public Double dblTopLayerDesignSmokeHeight_Six
	    {
		    get { return topLayerDesignSmokeHeightSix; }
		    set { topLayerDesignSmokeHeightSix = value; }
	    }

	    //火源到地面高度
	    double  fuelFaceToBottomHeightSix;
	    /// <summary>
	    /// The value is unrelated in code to dblDeltaHeight_Six, even though both describe heights
	    /// of the fire source.
	    /// </summary>
	    public Double dblFuelFaceToBottomHeight_Six
	    {
		    get { return fuelFaceToBottomHeightSix; }
		    set { fuelFaceToBottomHeightSix = value; }
	    }


	    //屏幕烟气控制系统设计 无吊顶高（单层） 各个参数
	    //火源到地面高度
	    double  singleBuildingFuelFaceToBottomHeightSix;
	    /// <summary>
	    /// The single-building fields are written and read regardless of isSingleBuilding_Six.
	    /// Nothing here clears them when the flag changes, so old values persist until they are
	    /// overwritten.
	    /// </summary>
	    public Double dblSingleBuildingFuelFaceToBottomHeight_Six
	    {
		    get { return singleBuildingFuelFaceToBottomHeightSix; }
		    set { singleBuildingFuelFaceToBottomHeightSix = value; }
	    }

	    //最低清晰高度 最小值
	    double  singleBuildingMinNoSmokeHeightSix;
	    public Double dblSingleBuildingMinNoSmokeHeight_Six
	    {
		    get { return singleBuildingMinNoSmokeHeightSix; }
		    set { singleBuildingMinNoSmokeHeightSix = value; }
	    }

	    //最低清晰高度 设计值
	    double  singleBuildingDesignNoSmokeHeightSix;
	    public Double dblSingleBuildingDesignNoSmokeHeight_Six
	    {
		    get { return singleBuildingDesignNoSmokeHeightSix; }
		    set { singleBuildingDesignNoSmokeHeightSix = value; }
	    }

	    //火源到滞留层下部的高度
	    double  singleBuildingFuelFaceToSmokeHeightSix;
	    /// <summary>
	    /// The height from the fire source to the smoke layer is stored independently and is not
	    /// computed from the other single-building heights.
	    /// </summary>
	    public Double dblSingleBuildingFuelFaceToSmokeHeight_Six
	    {
		    get { return singleBuildingFuelFaceToSmokeHeightSix; }
		    set { singleBuildingFuelFaceToSmokeHeightSix = value; }
	    }

	    //烟气最低滞留高度 最小值
	    double  singleBuildingMinSmokeHeightSix;
	    public Double dblSingleBuildingMinSmokeHeight_Six
	    {
		    get { return singleBuildingMinSmokeHeightSix; }
		    set { singleBuildingMinSmokeHeightSix = value; }
	    }


	    //烟气最低滞留高度 设计值
	    double  singleBuildingDesignSmokeHeightSix;
	    public Double dblSingleBuildingDesignSmokeHeight_Six

	    {
		    get { return singleBuildingDesignSmokeHeightSix; }
		    set { singleBuildingDesignSmokeHeightSix = value; }
	    }


	    //判断该计算是否为 无吊顶
	    bool singleBuildingSix;

	    /// <summary>
	    /// The flag defaults to false. It only records a choice, and no property in this file
	    /// changes behaviour because of it.
	    /// </summary>
	    public bool isSingleBuilding_Six
	    {
		    get { return singleBuildingSix; }
		    set { singleBuildingSix = value; }
	    }

	    #endregion

	    #region 户外烟气流动计算参数 - defaultNamespace  

	    //建筑排烟面积 

	    double smokeAreaSeven;

	    //建筑排烟面积 
	    public Double dblSmokeArea_Seven
	    {
		    // The exhaust area starts the _Seven group. Like every _Seven member, it does not
		    // share a field with any _Six member.
		    get { return smokeAreaSeven; }
		    set { smokeAreaSeven = value; }
	    }

	    //建筑高度
	    double buildingHeightSeven; 

	    public Double dblBuildingHeight_Seven
	    {
		    get { return buildingHeightSeven; }
		    set { buildingHeightSeven = value; }
	    }

	    //最低清晰高度 最小值
	    double minNoSmokeHeightSeven;

	    public Double dblMinNoSmokeHeight_Seven
	    {
		    get { return minNoSmokeHeightSeven; }
		    set { minNoSmokeHeightSeven = value; }
	    }


	    //烟气最低滞留高度 最小值
	    double minSmokeHeightSeven;

	    public Double dblMinSmokeHeight_Seven
	    {
		    get { return minSmokeHeightSeven; }
		    set { minSmokeHeightSeven = value; }
	    }


	    //最低清晰高度 设计值
	    double designNoSmokeHeightSeven;

	    public Double dblDesignNoSmokeHeight_Seven
	    {
		    get { return designNoSmokeHeightSeven; }
		    set { designNoSmokeHeightSeven = value; }
	    }


	    //烟气最低滞留高度 设计值
	    double designSmokeHeightSeven;

	    public Double dblDesignSmokeHeight_Seven
	    {
		    get { return designSmokeHeightSeven; }
		    set { designSmokeHeightSeven = value; }
	    }

		    

	    //建筑高基本风压

	    double codeTableValueSeven; 

	    /// <summary>
	    /// The table wind pressure and the computed value in dblDesignValue_Seven are two fields.
	    /// Setting one never updates the other.
	    /// </summary>
	    public Double dblCodeTableValue_Seven
	    {
		    get { return codeTableValueSeven; }
		    set { codeTableValueSeven = value; }
	    }


	    //建筑高基本风压 计算值

	    double designValueSeven;
		    

	    public Double dblDesignValue_Seven
	    {
		    get { return designValueSeven; }
		    set { designValueSeven = value; }
	    }



	    //排烟口或进风口的总面积

	    double airInletTotalAreaSeven;

	    /// <summary>
	    /// The total inlet area is stored separately from dblSmokeOutletTotalArea_Seven and
	    /// dblNatrualWindowArea_Seven, so none of the three is derived from another here.
	    /// </summary>
	    public Double dblAirInletTotalArea_Seven
	    {
		    get { return airInletTotalAreaSeven; }
		    set { airInletTotalAreaSeven = value; }
	    }


	    //排烟窗的流量系数

	    double smokeOutletWindowCoefficientSeven; 

	    /// <summary>
	    /// The coefficient is kept as given, with no range check.
	    /// </summary>
	    public Double dblSmokeOutletWindowCoefficient_Seven
	    {
		    get { return smokeOutletWindowCoefficientSeven; }
		    set { smokeOutletWindowCoefficientSeven = value; }
	    }



	    //机械排烟和自然排烟的 烟气层沉降高度
	    double natrualDownSmokyHeightSeven;

	    public Double dblNatrualDownSmokyHeight_Seven
	    {
		    get { return natrualDownSmokyHeightSeven; }
		    set { natrualDownSmokyHeightSeven = value; }
	    }


	    //机械排烟和自然排烟的 排烟窗总有效面积
	    double smokeOutletTotalAreaSeven;

	    public Double dblSmokeOutletTotalArea_Seven
	    {
		    get { return smokeOutletTotalAreaSeven; }
		    set { smokeOutletTotalAreaSeven = value; }
	    }

	    //排烟窗计算办法
	    int natrualWindowCalculateSeven;

	    /// <summary>
	    /// The calculation method is an int that defaults to 0. Nothing here limits which values
	    /// may be stored.
	    /// </summary>
	    public int intIsNatrualWindowCalculate_Seven
	    {
		    get { return natrualWindowCalculateSeven; }
		    set { natrualWindowCalculateSeven = value; }
	    }

	    //自然排烟时 由于火灾自然排烟 空气和烟气的温度差
	    double spillPlumeDeltaTempNatrualSeven;

	    /// <summary>
	    /// This natural-exhaust temperature difference is a different field from
	    /// dblSpillPlumeDeltaTemp_Seven, so the two can hold different values at the same time.
	    /// </summary>
	    public Double dblSpillPlumeDeltaTemp_Natrual_Seven
	    {
		    get { return spillPlumeDeltaTempNatrualSeven; }
		    set { spillPlumeDeltaTempNatrualSeven = value; }
	    }

	    //计算所需窗口面积
	    double natrualWindowAreaSeven;

	    public Double dblNatrualWindowArea_Seven
	    {
		    get { return natrualWindowAreaSeven; }
		    set { natrualWindowAreaSeven = value; }
	    }

	    //判断是否计算热释放速率
	    bool calculateHeatFreedRateSeven;
	    /// <summary>
	    /// The flag defaults to false and sits alongside both calculated and table heat-release
	    /// fields without selecting between them in this file.
	    /// </summary>
	    public bool isCalculateHeatFreedRate_Seven
	    {
		    get { return calculateHeatFreedRateSeven; }
		    set { calculateHeatFreedRateSeven = value; }
	    }

	    //建筑类别 Selected Index
	    int buildingCategroySelctedIndexSeven;
	    /// <summary>
	    /// The selected index and strBuildingCategroyName_Seven are stored separately. Nothing
	    /// keeps them in step, and the index defaults to 0 rather than −1.
	    /// </summary>
	    public int intBuildingCategroySelctedIndex_Seven
	    {
		    get { return buildingCategroySelctedIndexSeven; }
		    set { buildingCategroySelctedIndexSeven = value; }
	    }

	    //建筑类别  Name
	    string buildingCategroyNameSeven;
	    public string strBuildingCategroyName_Seven
	    {
		    get { return buildingCategroyNameSeven; }
		    set { buildingCategroyNameSeven = value; }
	    }


	    //是否配置头款喷淋
	    HasSpray currHasSpraySeven;
	    /// <summary>
	    /// The sprinkler setting holds a HasSpray value and reads as that type's default until it
	    /// is assigned.
	    /// </summary>
	    public HasSpray currHasSpray_Seven
	    {
		    get { return currHasSpraySeven; }
		    set { currHasSpraySeven = value; }
	    }

	    //热释放速率 计算值
	    double heatFreedRateValueSeven; 

	    /// <summary>
	    /// This field and dblHeatFreedRateCalculateValue_Seven both hold a calculated heat-release
	    /// rate but are separate fields. Writing one does not change the other.
	    /// </summary>
	    public Double dblHeatFreedRateValue_Seven
	    {
		    get { return heatFreedRateValueSeven; }
		    set { heatFreedRateValueSeven = value; }
	    }



	    //火灾类别 selected index

	    int fireCategorySelectedIndexSeven;
	    public int intFireCategorySelectedIndex_Seven
	    {
		    get { return fireCategorySelectedIndexSeven; }
		    set { fireCategorySelectedIndexSeven = value; }
	    }

	    //火灾类别   Name
	    string fireCategoryNameSeven;

	    /// <summary>
	    /// The fire category name and intFireCategorySelectedIndex_Seven follow the same unlinked
	    /// index and name pattern as the building category.
	    /// </summary>
	    public string strFireCategoryName_Seven
	    {
		    get { return fireCategoryNameSeven; }
		    set { fireCategoryNameSeven = value; }
	    }

	    //火灾性火灾增长系数 1/α
	    double fireRiseCoefficientSeven;

	    /// <summary>
	    /// The growth coefficient and dblFireRiseTime_Seven are stored as given. No heat-release
	    /// value is recomputed when they change.
	    /// </summary>
	    public Double dblFireRiseCoefficient_Seven
	    {
		    get { return fireRiseCoefficientSeven; }
		    set { fireRiseCoefficientSeven = value; }
	    }



	    //火灾增长到最大时间 tα
	    double fireRiseTimeSeven;

	    public Double dblFireRiseTime_Seven
	    {
		    get { return fireRiseTimeSeven; }
		    set { fireRiseTimeSeven = value; }
	    }


	    //热释放速率 计算值
	    double heatFreedRateCalculateValueSeven;

	    public Double dblHeatFreedRateCalculateValue_Seven
	    {
		    get { return heatFreedRateCalculateValueSeven; }
		    set { heatFreedRateCalculateValueSeven = value; }
	    }



	    //热释放速率 查表值
	    double heatFreedRateCodeTableValueSeven;

	    /// <summary>
	    /// The table heat-release value is independent of both calculated heat-release fields.
	    /// </summary>
	    public Double dblHeatFreedRateCodeTableValue_Seven
	    {
		    get { return heatFreedRateCodeTableValueSeven; }
		    set { heatFreedRateCodeTableValueSeven = value; }
	    }

	    //屏幕完整下垂高度
	    double outletDownSmokeHeightSeven;
	    public Double dblOutletDownSmokeHeight_Seven
	    {
		    get { return outletDownSmokeHeightSeven; }
		    set { outletDownSmokeHeightSeven = value; }
	    }



	    //单个排烟口面积已定绿5

	    double oneOutletMaxFlowSeven1;
	    /// <summary>
	    /// This field and dblOneOutletMaxFlow_Seven_05 are two separate stores with no relation
	    /// enforced between them.
	    /// </summary>
	    public Double dblOneOutletMaxFlow_Seven_1
	    {
		    get { return oneOutletMaxFlowSeven1; }
		    set { oneOutletMaxFlowSeven1 = value; }
	    }



	    //单个排烟口面积已定绿1

	    double oneOutletMaxFlowSeven05;
	    public Double dblOneOutletMaxFlow_Seven_05
	    {
		    get { return oneOutletMaxFlowSeven05; }
		    set { oneOutletMaxFlowSeven05 = value; }
	    }


	    //单排烟口的最小距离

	    double minDistanceTwoOutletSeven;

	    /// <summary>
	    /// The minimum outlet spacing is stored without any link to the outlet flow fields.
	    /// </summary>
	    public Double dblMinDistanceTwoOutlet_Seven
	    {
		    get { return minDistanceTwoOutletSeven; }
		    set { minDistanceTwoOutletSeven = value; }
	    }



	    //火灾时火焰限制高度 （火烟温度大于350）

	    double fireLimitHeightSeven;

	    public Double dblFireLimitHeight_Seven
	    {
		    get { return fireLimitHeightSeven; }
		    set { fireLimitHeightSeven = value; }
	    }


	    //托臂有效对流的热释放速率

	    double heatFreedRateConvectionSeven; 

	    /// <summary>
	    /// The convective heat-release rate is not derived here from any other heat-release field.
	    /// </summary>
	    public Double dblHeatFreedRateConvection_Seven
	    {
		    get { return heatFreedRateConvectionSeven; }
		    set { heatFreedRateConvectionSeven = value; }
	    }



	    //烟气羽流的质量流量

	    double axisSpillPlumeFlowSeven;

	    /// <summary>
	    /// The plume mass flow is stored as given and is never recomputed from the heights or
	    /// heat-release values.
	    /// </summary>
	    public Double dblAxisSpillPlumeFlow_Seven
	    {
		    get { return axisSpillPlumeFlowSeven; }
		    set { axisSpillPlumeFlowSeven = value; }
	    }



	    //自然排烟时,由于火灾自然排烟 烟气温度一般700℃

	    double spillPlumeDeltaTempSeven;

	    public Double dblSpillPlumeDeltaTemp_Seven
	    {
		    get { return spillPlumeDeltaTempSeven; }
		    set { spillPlumeDeltaTempSeven = value; }
	    }

	    //户外火灾 
	    double designNoSmokeHeightForOpenOne;
	    /// <summary>
	    /// Each outdoor-fire design clear height has its own field, and assigning one of these
	    /// properties leaves every other suffix unchanged.
	    /// </summary>
	    public Double dblDesignNoSmokeHeightForOpen_One
	    {
		    get { return designNoSmokeHeightForOpenOne; }
		    set { designNoSmokeHeightForOpenOne = value; }
	    }

	    //户外火灾 
	    double designNoSmokeHeightForOpenThree;
	    public Double dblDesignNoSmokeHeightForOpen_Three
	    {
		    get { return designNoSmokeHeightForOpenThree; }
		    set { designNoSmokeHeightForOpenThree = value; }
	    }

	    //户外火灾 
	    double designNoSmokeHeightForOpenFour;
	    public Double dblDesignNoSmokeHeightForOpen_Four
	    {
		    get { return designNoSmokeHeightForOpenFour; }
		    set { designNoSmokeHeightForOpenFour = value; }
	    }

	    //户外火灾 
	    double designNoSmokeHeightForOpenFive;
	    public Double dblDesignNoSmokeHeightForOpen_Five
	    {
		    get { return designNoSmokeHeightForOpenFive; }
		    set { designNoSmokeHeightForOpenFive = value; }
	    }

	    //户外火灾 
	    double designNoSmokeHeightForOpenSix;
	    public Double dblDesignNoSmokeHeightForOpen_Six
	    {
		    get { return designNoSmokeHeightForOpenSix; }
		    set { designNoSmokeHeightForOpenSix = value; }
	    }

	    //户外火灾 
	    double designNoSmokeHeightForOpenSeven;
	    public Double dblDesignNoSmokeHeightForOpen_Seven
	    {
		    get { return designNoSmokeHeightForOpenSeven; }
		    set { designNoSmokeHeightForOpenSeven = value; }
	    }

	    //户外火灾 
	    double heatFreedRateForOpenOne;
	    /// <summary>
	    /// The outdoor heat-release rate is stored separately from all the _Seven heat-release
	    /// fields.
	    /// </summary>
	    public Double dblHeatFreedRateForOpen_One
	    {
		    get { return heatFreedRateForOpenOne; }
		    set { heatFreedRateForOpenOne = value; }
	    }

	    #endregion

    }
}
