using System.Windows;
using System.Windows.Controls;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// 送风接口
    /// </summary>
    public partial class AirSupply : UserControl
    {
        /// <summary>
        /// 参数实体类名称
        /// </summary>
        public string strName { get; set; }

        /// <summary>
        /// 烟气层位置——ComboBox.Selectedindex
        /// </summary>
        public int intSeversPositionSelectedIndex { get; set; }
        /// <summary>
        /// 烟气层位置保存的字符串
        /// </summary>
        public string strServersPosition { get; set; }

        /// <summary>
        /// 前室和楼梯间连通——ComboBox.SelectedIndex
        /// </summary>
        public int intAroundConditionSelectedIndex_Stair_FrontRoom { get; set; }

        /// <summary>
        /// 前室和楼梯间连通， 判断联通方式
        /// </summary>
        public string strAroundCondition_Stair_FrontRoom { get; set; }

        /// <summary>
        /// 判断送风级别
        /// </summary>
        public bool IsTubeAirSupply_Stair { get; set; }

        /// <summary>
        /// 判断门窗参数数量――前室和楼梯间连通（是否为单门窗）
        /// </summary>
        public bool IsSingleDoor_Stair_FrontRoom { get; set; }

        /// <summary>
        /// 开闭门风速——前室和楼梯间连通
        /// </summary>
        public double dblOpenDoorWindSpeed_Stair_FrontRoom { get; set; }

        /// <summary>
        /// 开门数量――楼梯间
        /// </summary>
        public int intOpenDoorNumber_Stair { get; set; }

        /// <summary>
        /// 开门数量——前室
        /// </summary>
        public int intOpenDoorNumber_FrontRoom { get; set; }

        /// <summary>
        /// 系统层数：楼梯间和前室
        /// </summary>
        public int intSystemLayerNumber_Stair_FrontRoom { get; set; }

        /// <summary>
        /// 门窗总数量——ComboBox.SelectedIndex/判断之后的多个布局页面
        /// </summary>
        public int intDoorNumbersOneLayer_ComboBoxSelectedIndex { get; set; }

        /// <summary>
        /// 门窗裂缝宽度——前室和楼梯间
        /// </summary>
        public double dblDoorCrackWidth_Stair_FrontRoom { get; set; }

        /// <summary>
        /// 层数——楼梯间
        /// </summary>
        public int intLayerNumbers_Stair { get; set; }

        /// <summary>
        /// 门窗宽度1——楼梯间
        /// </summary>
        public double dblDoorOneWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗高度1——楼梯间
        /// </summary>
        public double dblDoorOneHeight_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗1——楼梯间
        /// </summary>
        public bool IsSingleDoorOne_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度1——楼梯间
        /// </summary>
        public double dblDoorOneCrackWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗数量1――楼梯间
        /// </summary>
        public int intDoorOneNumber_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗宽度2——楼梯间
        /// </summary>
        public double dblDoorTwoWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗高度2——楼梯间
        /// </summary>
        public double dblDoorTwoHeight_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗2——楼梯间
        /// </summary>
        public bool IsSingleDoorTwo_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度2——楼梯间
        /// </summary>
        public double dblDoorTwoCrackWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗数量2――楼梯间
        /// </summary>
        public int intDoorTwoNumber_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗宽度3——楼梯间
        /// </summary>
        public double dblDoorThreeWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗高度3——楼梯间
        /// </summary>
        public double dblDoorThreeHeight_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗3——楼梯间
        /// </summary>
        public bool IsSingleDoorThree_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度3——楼梯间
        /// </summary>
        public double dblDoorThreeCrackWidth_Layer1_Stair { get; set; }
        /// <summary>
        /// 门窗数量3——楼梯间
        /// </summary>
        public int intDoorThreeNumber_Layer1_Stair { get; set; }

        /// <summary>
        /// 门窗宽度1——楼梯间
        /// </summary>
        public double dblDoorOneWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗高度1——楼梯间
        /// </summary>
        public double dblDoorOneHeight_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗1——楼梯间
        /// </summary>
        public bool IsSingleDoorOne_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度1——楼梯间
        /// </summary>
        public double dblDoorOneCrackWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗数量1――楼梯间
        /// </summary>
        public int intDoorOneNumber_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗宽度2——楼梯间
        /// </summary>
        public double dblDoorTwoWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗高度2——楼梯间
        /// </summary>
        public double dblDoorTwoHeight_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗2——楼梯间
        /// </summary>
        public bool IsSingleDoorTwo_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度2——楼梯间
        /// </summary>
        public double dblDoorTwoCrackWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗数量2――楼梯间
        /// </summary>
        public int intDoorTwoNumber_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗宽度3——楼梯间
        /// </summary>
        public double dblDoorThreeWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗高度3——楼梯间
        /// </summary>
        public double dblDoorThreeHeight_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗3——楼梯间
        /// </summary>
        public bool IsSingleDoorThree_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度3——楼梯间
        /// </summary>
        public double dblDoorThreeCrackWidth_Layer2_Stair { get; set; }
        /// <summary>
        /// 门窗数量3——楼梯间
        /// </summary>
        public int intDoorThreeNumber_Layer2_Stair { get; set; }

        /// <summary>
        /// 门窗宽度1——楼梯间
        /// </summary>
        public double dblDoorOneWidth_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗高度1——楼梯间
        /// </summary>
        public double dblDoorOneHeight_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗1——楼梯间
        /// </summary>
        public bool IsSingleDoorOne_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度1——楼梯间
        /// </summary>
        public double dblDoorOneCrackWidth_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗数量1――楼梯间
        /// </summary>
        public int intDoorOneNumber_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗宽度2——楼梯间
        /// </summary>
        public double dblDoorTwoWidth_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗高度2——楼梯间
        /// </summary>
        public double dblDoorTwoHeight_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗2——楼梯间
        /// </summary>
        public bool IsSingleDoorTwo_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗裂缝宽度2——楼梯间
        /// </summary>
        public double dblDoorTwoCrackWidth_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗数量2――楼梯间
        /// </summary>
        public int intDoorTwoNumber_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗宽度3——楼梯间
        /// </summary>
        public double dblDoorThreeWidth_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗高度3——楼梯间
        /// </summary>
        public double dblDoorThreeHeight_Layer3_Stair { get; set; }
        /// <summary>
        /// 门窗类型是否为单开门窗3——楼梯间
        /// </summary>
        public bool IsSingleDoorThree_Layer3_Stair { get; set; }
    }
}
