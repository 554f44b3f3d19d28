using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Data.SqlClient;

using MySql.Data.MySqlClient;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : System.Windows.Controls.UserControl
    {
        #region 属性定义

        /// <summary>
        /// These auto-properties hold the zone's inputs and calculated results, and they have no
        /// validation or range checks, so negative or zero heights and areas are stored as given.
        /// Until something assigns them, the numeric ones read as 0, the bools as false and the
        /// strings as null. A result read before its calculation has run therefore looks like a
        /// valid zero, not an error. The numbered tags in the comments below (- 1, - 2 and so on)
        /// label steps, and a few numbers are reused.
        /// </summary>
        public string strName { get; set; }
        /// <summary>
        /// 排烟口设置口index
        /// </summary>
        public int intSmokePositionSelectedIndex { get; set; }
        /// <summary>
        /// 排烟口设置口名字
        /// </summary>
        public string strSmokePositionName { get; set; }

        /// <summary>
        /// 排烟口设置口index
        /// </summary>
        public int intAboutSmokePositionSelectedIndex { get; set; }
        /// <summary>
        /// 排烟口设置口名字
        /// </summary>
        public string strAboutSmokePositionName { get; set; }

        /// <summary>
        /// 防烟分区的面积
        /// </summary>
        public double dblSomkeArea_One { get; set; }

        /// <summary>
        /// 最小清晰高度
        /// </summary>
        public double dblMinNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 建筑高度
        /// </summary>
        public double dblBuildingHeight_One { get; set; }

        /// <summary>
        /// 最下部烟层底部高度 -1
        /// </summary>
        public double dblMinSmokeHeight_One { get; set; }

        /// <summary>
        /// 设计清晰高度 - 2
        /// </summary>
        public double dblDesignNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 最小设计烟层 - 3
        /// </summary>
        public double dblDesignSmokeHeight_One { get; set; }

        /// <summary>
        /// 单个防烟分区排烟量 - 4
        /// </summary>
        public double dblSmokeFlowEachArea_One { get; set; }

        /// <summary>
        /// 烟羽流的质量流量公式值
        /// </summary>
        public double dblFormuleValue_One { get; set; }

        /// <summary>
        /// 图表中的值e
        /// </summary>
        public double dblCodeTableValue_One { get; set; }

        /// <summary>
        /// 系统中的Mstz
        /// </summary>
        public double dblSystemValue_One { get; set; }

        /// <summary>
        /// 最后设计的M
        /// </summary>
        public double dblDesignValue_One { get; set; }

        /// <summary>
        /// 烟层释放热量
        /// </summary>
        public bool isCalculateHeatFreedRate_One { get; set; }

        /// <summary>
        /// 1 下面 2 中间 3 上面
        /// </summary>
        public int intBuildingCategroySelctedIndex_One { get; set; }

        /// <summary>
        /// 建筑物所属名字
        /// </summary>
        public string strBuildingCategroyName_One { get; set; }

        /// <summary>
        /// 火灾危险性类别
        /// </summary>
        public HasSpray currHasSpray_One { get; set; }
        /// <summary>
        /// 火灾热释放速率 Qc
        /// </summary>
        public double dblHeatFreedRateValue_One { get; set; }

        /// <summary>
        /// 可燃物类型选择的index
        /// </summary>
        public int intFireCategorySelectedIndex_One { get; set; }
        /// <summary>
        /// 可燃物类型设置的名字
        /// </summary>
        public string strFireCategoryName_One { get; set; }

        /// <summary>
        /// 火灾增长系数
        /// </summary>
        public double dblFireRiseCoefficient_One { get; set; }
        /// <summary>
        /// 火灾增长时间
        /// </summary>
        public double dblFireRiseTime_One { get; set; }

        /// <summary>
        /// 热当量计算值
        /// </summary>
        public double dblHeatFreedRateCalculateValue_One { get; set; }
        /// <summary>
        /// 热当量代码表数据
        /// </summary>
        public double dblHeatFreedRateCodeTableValue_One { get; set; }

        /*----------------------单个防烟分区，单个排烟口---------------------*/

        /// <summary>
        /// 1/2 H 排烟口底部标高 - 5
        /// </summary>
        public double dblOutletDownSmokeHeight_One { get; set; }

        /// <summary>
        /// 喷口宽度（L/m)>1m
        /// </summary>
        public double dblOneOutletMaxFlow_One_1 { get; set; }

        /// <summary>
        /// 喷口宽度（L/m)＜0.5m
        /// </summary>
        public double dblOneOutletMaxFlow_One_05 { get; set; }

        /// <summary>
        /// 两个喷口的最小距离 二者较大值
        /// </summary>
        public double dblMinDistanceTwoOutlet_One { get; set; }

        /// <summary>
        /// 阈值高度 z1 - 6
        /// </summary>
        public double dblFireLimitHeight_One { get; set; }

        /// <summary>
        /// 火灾热释放速率的对流部分 Qc - 7
        /// </summary>
        public double dblHeatFreedRateConvection_One { get; set; }

        /// <summary>
        /// 轴对称型排烟量 - 8
        /// </summary>
        public double dblAxisSpillPlumeFlow_One { get; set; }

        /// <summary>
        /// 计算的温差 T - 9
        /// </summary>
        public double dblSpillPlumeDeltaTemp_One { get; set; }

        /*----------------------自然排烟的情况下---------------------*/
        /// <summary>
        /// 可开启外窗自然排烟的面积 - 11
        /// </summary>
        public double dblNatrualWindowArea_One { get; set; }

        /// <summary>
        /// 进风口面积 - 12
        /// </summary>
        public double dblAirInletTotalArea_One { get; set; }

        /// <summary>
        /// 排烟窗的流量系数 - 13
        /// </summary>
        public double dblSmokeOutletWindowCoefficient_One { get; set; }

        /// <summary>
        /// 自然排烟口的排入高度 - 13
        /// </summary>
        public double dblNatrualDownSmokyHeight_One { get; set; }

        /// <summary>
        /// 排烟口面积 - 16
        /// </summary>
        public double dblSmokeOutletTotalArea_One { get; set; }

        /// <summary>
        /// 被计算自然排烟的index 
        /// </summary>
        public int intIsNatrualWindowCalculate_One { get; set; }

        /// <summary>
        /// 计算的温差 T 自然排烟 - 15
        /// </summary>
        public double dblSpillPlumeDeltaTemp_Natrual_One { get; set; }

        /*----------------------不同max衰减单个防烟分区---------------------*/
        /// <summary>
        /// 不同高度之间做选择 HHome hSmallHome
        /// </summary>
        public double dblSingle_DoubleBuildingHeight_One { get; set; }

        /// <summary>
        /// 最小清晰高度
        /// </summary>
        public double dblDoubleBuildingMinNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 设计清晰高度
        /// </summary>
        public double dblDoubleBuildingDesignNoSmokeHeight_One { get; set; }


        /// <summary>
        /// 设计烟层高度
        /// </summary>
        public double dblDoubleBuildingDesignSmokeHeight_One { get; set; }


        /*----------------------单个防烟分区，双排烟口---------------------*/
        /// <summary>
        /// 两排烟口间距 - 20
        /// </summary>
        public double dblDeltaHeight_One { get; set; }

        /// <summary>
        /// 顶层高度 - 21
        /// </summary>
        public double dblTopLayerBuildingHeight_One { get; set; }

        /// <summary>
        /// 顶层清晰高度 - 22
        /// </summary>
        public double dblTopLayerMinNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 顶层设计清晰高度 -23
        /// </summary>
        public double dblTopLayerDesignNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 顶层烟层高度 - 24
        /// </summary>
        public double dblTopLayerMinSmokeHeight_One { get; set; }

        /// <summary>
        /// 顶层设计烟层高度 - 25
        /// </summary>
        public double dblTopLayerDesignSmokeHeight_One { get; set; }

        /// <summary>
        /// 火灾室底面至室顶的综合评估高度(底部烟层高度) -26
        /// </summary>
        public double dblFuelFaceToBottomHeight_One { get; set; }

        /*----------------------不同max衰减单个防烟分区，双排烟口---------------------*/
        /// <summary>
        /// 火灾室底面至室顶的综合评估高度(底部烟层高度) -26
        /// </summary>
        public double dblSingleBuildingFuelFaceToBottomHeight_One { get; set; }

        /// <summary>
        /// 最小清晰高度
        /// </summary>
        public double dblSingleBuildingMinNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 设计清晰高度
        /// </summary>
        public double dblSingleBuildingDesignNoSmokeHeight_One { get; set; }

        /// <summary>
        /// 火灾室底面至烟层的高度
        /// </summary>
        public double dblSingleBuildingFuelFaceToSmokeHeight_One { get; set; }

        /// <summary>
        /// 最下部烟层底部高度
        /// </summary>
        public double dblSingleBuildingMinSmokeHeight_One { get; set; }

        #endregion
    }
}
