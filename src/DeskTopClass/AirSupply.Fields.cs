/*
 * Holds the state of the AirSupply user control as instance fields, with no logic of its own. The
 * fields are fixed height constants, lists for doors and their front-room counterparts, and long
 * runs of setting, case, group and result values. Every field is per instance, so each AirSupply
 * control keeps its own copy and nothing is shared between controls. Apart from the three height
 * constants, no field gets a value in its declaration. Reference fields therefore start as null
 * and numeric fields as zero until the rest of the class assigns them.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Effects;
using MySql.Data.MySqlClient;
using System.Windows.Threading;
using System.Data.SqlClient;
using RALTERIX.BaseClass;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// AirSupply.xaml 的交互逻辑
    /// </summary>
    public partial class AirSupply : UserControl
    {
        /// <summary>
        /// These are public readonly instance fields rather than const, so each instance carries
        /// its own copy fixed at 24.0, 50.0 and 100.0. Once construction ends, nothing can reassign
        /// them, not even other code in this class.
        /// </summary>
        public readonly double dblHeight24 = 24.0;
        public readonly double dblHeight50 = 50.0;
        public readonly double dblHeight100 = 100.0;

        /// <summary>
        /// None of these lists is created here, so each one stays null until it is assigned. Any
        /// Add, Count or index on a list before then throws NullReferenceException.
        /// </summary>
        List<string> strArrayDoorNaturalSide;
        List<string> strArrayDoorDirection;
        List<string> strArrayDoorSize;
        List<double> dblArrayDoorVelocity;
        List<double> dblArrayLeakDoorArea;
        List<double> dblArrayWindValveArea;
        List<double> dblArrayDoorVelocityAbscissa;
        List<double> dblArrayDoorVelocityOrdinate;

        /// <summary>
        /// 前室
        /// </summary>
        List<string> strArrayDoorNaturalSide_FrontRoom;
        /// <summary>
        /// The same null-until-assigned rule applies to every front-room list. The int lists below
        /// accept only whole numbers, so any double must be cast before it is stored, which drops
        /// its fractional part.
        /// </summary>
        List<string> strArrayDoorDirection_FrontRoom;
        List<string> strArrayDoorSize_FrontRoom;
        List<string> strArrayDoorSide_FrontRoom;
        List<string> strArrayDirection_FrontRoom;
        List<string> strArraySize_FrontRoom;
        List<int> nArrayOpenNumber_FrontRoom;
        List<int> nArrayOpenLayers_FrontRoom;
        List<int> nArrayDoorDistance_FrontRoom;
        List<string> strArrayDoorAttribute_FrontRoom;


        #region 计算变量
        /// <summary>
        /// This field is public and writable, so code outside the class can change it at any time,
        /// and it reads 0.0 until something assigns it. The readonly leak coefficient that follows
        /// has no initializer, so it stays 0.0 unless a constructor of this class assigns it, and
        /// it cannot change afterwards.
        /// </summary>
        public double dblSystemHeight_Stair_FrontRoom;
        /// <summary>
        /// 前室漏风附加系数
        /// </summary>
        public readonly double dblLeakWindCoefficient_FrontRoom;
        #endregion

        #region 设置状态
        /// <summary>
        /// Each setting field's type matches its prefix: b is bool, str is string, n is int and dbl
        /// is double. Until they are assigned, the bools read false, the strings null and the
        /// numbers zero.
        /// </summary>
        private bool bSetting1;
        private string strSetting1;
        private int nSetting1;
        private string strSetting2;
        private int nSetting2;
        private string strSetting3;
        private bool bSetting2;
        private bool bSetting3;
        private double dblSetting1;
        private int nSetting3;
        private int nSetting4;
        private int nSetting5;
        private int nSetting6;
        private double dblSetting2;
        private int nSetting7;
        private double dblSetting3;
        private double dblSetting4;
        #endregion

        #region 情形数据
        /// <summary>
        /// The nine cases repeat one layout: a bool, a double, an int, then two more doubles. They
        /// are separate fields rather than an array, so a change to one case's layout has to be
        /// repeated by hand for the other eight.
        /// </summary>
        private bool bCase1;
        private double dblCase1_A;
        private int nCase1;
        private double dblCase1_B;
        private double dblCase1_C;

        private bool bCase2;
        private double dblCase2_A;
        private int nCase2;
        private double dblCase2_B;
        private double dblCase2_C;

        private bool bCase3;
        private double dblCase3_A;
        private int nCase3;
        private double dblCase3_B;
        private double dblCase3_C;

        private bool bCase4;
        private double dblCase4_A;
        private int nCase4;
        private double dblCase4_B;
        private double dblCase4_C;

        private bool bCase5;
        private double dblCase5_A;
        private int nCase5;
        private double dblCase5_B;
        private double dblCase5_C;

        private bool bCase6;
        private double dblCase6_A;
        private int nCase6;
        private double dblCase6_B;
        private double dblCase6_C;

        private bool bCase7;
        private double dblCase7_A;
        private int nCase7;
        private double dblCase7_B;
        private double dblCase7_C;

        private bool bCase8;
        private double dblCase8_A;
        private int nCase8;
        private double dblCase8_B;
        private double dblCase8_C;

        private bool bCase9;
        private double dblCase9_A;
        private int nCase9;
        private double dblCase9_B;
        private double dblCase9_C;
        #endregion

        #region 分组数据
        /// <summary>
        /// Each group is an int followed by two doubles, and sum fields sit between runs of groups.
        /// Declaration order alone does not tie a sum to the groups beside it.
        /// </summary>
        private int nGroup1;
        private double dblGroup1_A;
        private double dblGroup1_B;
        private int nGroup2;
        private double dblGroup2_A;
        private double dblGroup2_B;
        private int nGroup3;
        private double dblGroup3_A;
        private double dblGroup3_B;
        private int nGroup4;
        private double dblGroup4_A;
        private double dblGroup4_B;
        private double dblSum1;
        private int nGroup5;
        private double dblGroup5_A;
        private double dblGroup5_B;
        private int nGroup6;
        private double dblGroup6_A;
        private double dblGroup6_B;
        private int nGroup7;
        private double dblGroup7_A;
        private double dblGroup7_B;
        private double dblSum2;
        private double dblSum3;
        private int nGroup8;
        private double dblGroup8_A;
        private double dblGroup8_B;
        private int nGroup9;
        private double dblGroup9_A;
        private double dblGroup9_B;
        private int nGroup10;
        private double dblGroup10_A;
        private double dblGroup10_B;
        private double dblSum4;
        private int nGroup11;
        private double dblGroup11_A;
        private double dblGroup11_B;
        private int nGroup12;
        private double dblGroup12_A;
        private double dblGroup12_B;
        private int nGroup13;
        private double dblGroup13_A;
        private double dblGroup13_B;
        private double dblSum5;
        private double dblSum6;
        private int nGroup14;
        private double dblGroup14_A;
        private double dblGroup14_B;
        private int nGroup15;
        private double dblGroup15_A;
        private double dblGroup15_B;
        private int nGroup16;
        private double dblGroup16_A;
        private double dblGroup16_B;
        private double dblSum7;
        private int nGroup17;
        private double dblGroup17_A;
        private double dblGroup17_B;
        private int nGroup18;
        private double dblGroup18_A;
        private double dblGroup18_B;
        private int nGroup19;
        private double dblGroup19_A;
        private double dblGroup19_B;
        private double dblSum8;
        private double dblSum9;
        private int nGroup20;
        private double dblGroup20_A;
        private double dblGroup20_B;
        private int nGroup21;
        private double dblGroup21_A;
        private double dblGroup21_B;
        private int nGroup22;
        private double dblGroup22_A;
        private double dblGroup22_B;
        private int nGroup23;
        private double dblGroup23_A;
        private double dblGroup23_B;
        private double dblSum10;
        private double dblSum11;
        private int nGroup24;
        private double dblGroup24_A;
        private double dblGroup24_B;
        private int nGroup25;
        private double dblGroup25_A;
        private double dblGroup25_B;
        private int nGroup26;
        private double dblGroup26_A;
        private double dblGroup26_B;
        private double dblSum12;
        private double dblSum13;
        private int nGroup27;
        private double dblGroup27_A;
        private double dblGroup27_B;
        private int nGroup28;
        private double dblGroup28_A;
        private double dblGroup28_B;
        private int nGroup29;
        private double dblGroup29_A;
        private double dblGroup29_B;
        private double dblSum14;
        private double dblSum15;
        /// <summary>
        /// Because these totals are ints, assigning a double to them needs an explicit cast, which
        /// truncates toward zero; for example, (int)2.9 gives 2.
        /// </summary>
        private int nTotal1;
        private int nTotal2;
        #endregion

        #region 计算结果
        /// <summary>
        /// Result slots 1 to 37 are all doubles, and nTotal3 is the only int placed among them, so
        /// it follows the same cast rule as the totals above.
        /// </summary>
        private double dblResult1;
        private double dblResult2;
        private double dblResult3;
        private double dblResult4;
        private double dblResult5;
        private double dblResult6;
        private double dblResult7;
        private double dblResult8;
        private double dblResult9;
        private double dblResult10;
        private double dblResult11;
        private double dblResult12;
        private double dblResult13;
        private double dblResult14;
        private int nTotal3;
        private double dblResult15;
        private double dblResult16;
        private double dblResult17;
        private double dblResult18;
        private double dblResult19;
        private double dblResult20;
        private double dblResult21;
        private double dblResult22;
        private double dblResult23;
        private double dblResult24;
        private double dblResult25;
        private double dblResult26;
        private double dblResult27;
        private double dblResult28;
        private double dblResult29;
        private double dblResult30;
        private double dblResult31;
        private double dblResult32;
        private double dblResult33;
        private double dblResult34;
        private double dblResult35;
        private double dblResult36;
        private double dblResult37;
        /// <summary>
        /// Groups 30 to 32 sit in the results region but keep the int-plus-two-doubles shape of
        /// groups 1 to 29, and they start at zero like every other numeric field here.
        /// </summary>
        private int nGroup30;
        private double dblGroup30_A;
        private double dblGroup30_B;
        private int nGroup31;
        private double dblGroup31_A;
        private double dblGroup31_B;
        private int nGroup32;
        private double dblGroup32_A;
        private double dblGroup32_B;
        #endregion
    }
}
