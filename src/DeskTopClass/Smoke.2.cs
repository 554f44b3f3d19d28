using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Smoke.xaml 的交互逻辑
    /// </summary>
    public partial class Smoke : UserControl
    {
        // 以下属性的存储字段
        private double wCuh0SfJQL, RsuhUj27nK, nFxhVdF5xT, cyHhOMQqWB, I67hm4tNpw, UWQhgDvDFm, bkxhqRQ1qQ,
            tdqhbfAwwy, I6Ch1fMHJ5, fUNhFLCQ1n, YHXh8UTkh9, MT6hY0QkHh, YKYhcdfUfP, pg3hxuZWQf, i0ThtlsnUa,
            wqZhNlw6IK, YSJhBFMkCc, Jg8hAE238x, ThjhvUrZXt, GImhwsamBu, GlehK0WucL, hlehzehVcp, NyIID2a70A,
            J3nIETsZtE, XHVIXjL44J, HhCIpt2cFn, uiiI29nDIq, lyBIilscMy, wgxIyDUn9W, Jk7IGPW5L7, ERlIa5j2lH,
            oYrIlJxVJw, zwbIubQgd3, DDSIsY18Kk, BprIo6hoMP, l6UInHWTuF, nDYIPCRJTe, RkbIJuA9Zp, Le8I4h7Ygy,
            IQeIToS9Hw, G5jICZDSOc, L8FIQU3xWY, qeFIhPL229, xHxIIiJ3A1, GWJI5ovi85, lNGIjuUdsV, sc1IWQvMCJ,
            kyXIkdAKhP, XP1I6jrXfo, w1sIR0boMM;
        private int sQ4hL15vOu, U3AhdZEeHZ, TKWh9vIj5u, zRjIS3hyJc;
        private bool pWihr6gG5h;
        private string dR9h7apC8x, TXbhHJhhQa;
        private HasSpray L7ehf1dVYn;
        #region 公共变量
        #region 第二类 公共变量
        /// <summary>
        /// Each property in this region only reads and writes its own backing field. The setter
        /// stores the value as given, so zero, negative numbers, NaN and infinity all pass through
        /// unchanged.
        /// </summary>
        public double dblSmokeVelocityCodeTableValue_Two { get { return wCuh0SfJQL; } set { wCuh0SfJQL = value; } }
        public double dblNatrualWindowArea_Two { get { return RsuhUj27nK; } set { RsuhUj27nK = value; } }
        public double dblInletTotalArea_Two { get { return nFxhVdF5xT; } set { nFxhVdF5xT = value; } }
        public double dblOutletCoefficient_Two { get { return cyHhOMQqWB; } set { cyHhOMQqWB = value; } }
        public double dblNatrualWindowDownSmokeHeight_Two { get { return I67hm4tNpw; } set { I67hm4tNpw = value; } }
        /// <summary>
        /// This property and the next form a pair that differs only by the _1 and _05 suffix. Each
        /// keeps its own field, so setting one never changes the other.
        /// </summary>
        public double dblOneOutletMaxFlow_Two_1 { get { return UWQhgDvDFm; } set { UWQhgDvDFm = value; } }
        public double dblOneOutletMaxFlow_Two_05 { get { return bkxhqRQ1qQ; } set { bkxhqRQ1qQ = value; } }
        public double dblSpillPlumeTemp_Two { get { return tdqhbfAwwy; } set { tdqhbfAwwy = value; } }
        public double dblOutletDownSmokeHeight_Two { get { return I6Ch1fMHJ5; } set { I6Ch1fMHJ5 = value; } }
        public double dblAirInletTotalArea_Two { get { return fUNhFLCQ1n; } set { fUNhFLCQ1n = value; } }
        public double dblSmokeOutletWindowCoefficient_Two { get { return YHXh8UTkh9; } set { YHXh8UTkh9 = value; } }
        public double dblNatrualDownSmokyHeight_Two { get { return MT6hY0QkHh; } set { MT6hY0QkHh = value; } }
        public double dblSmokeOutletTotalArea_Two { get { return YKYhcdfUfP; } set { YKYhcdfUfP = value; } }
        /// <summary>
        /// This flag is an int, not a bool, so any integer can be stored here and no value is
        /// mapped or rejected on the way in.
        /// </summary>
        public int intIsNatrualWindowCalculate_Two { get { return sQ4hL15vOu; } set { sQ4hL15vOu = value; } }
        /// <summary>
        /// This value is held apart from dblSpillPlumeTemp_Two, so updating one does not refresh
        /// the other.
        /// </summary>
        public double dblSpillPlumeDeltaTemp_Natrual_Two { get { return pg3hxuZWQf; } set { pg3hxuZWQf = value; } }
        #endregion

        #region 第三类 公共变量
        /// <summary>
        /// Nothing here ties the minimum heights to the design heights, or keeps any height within
        /// the building height. The setters accept each value on its own.
        /// </summary>
        public double dblBuildingHeight_Three { get { return i0ThtlsnUa; } set { i0ThtlsnUa = value; } }
        public double dblMinNoSmokeHeight_Three { get { return wqZhNlw6IK; } set { wqZhNlw6IK = value; } }
        public double dblMinSmokeHeight_Three { get { return YSJhBFMkCc; } set { YSJhBFMkCc = value; } }
        public double dblDesignNoSmokeHeight_Three { get { return Jg8hAE238x; } set { Jg8hAE238x = value; } }
        public double dblDesignSmokeHeight_Three { get { return ThjhvUrZXt; } set { ThjhvUrZXt = value; } }
        public double dblDesignValue_Three { get { return GImhwsamBu; } set { GImhwsamBu = value; } }
        /// <summary>
        /// This bool and dblHeatFreedRateValue_Three are stored separately. Switching the flag
        /// leaves the stored rate as it was.
        /// </summary>
        public bool isCalculateHeatFreedRate_Three { get { return pWihr6gG5h; } set { pWihr6gG5h = value; } }
        public int intBuildingCategroySelctedIndex_Three { get { return U3AhdZEeHZ; } set { U3AhdZEeHZ = value; } }
        /// <summary>
        /// The index and the name are separate fields, so setting one does not update the other.
        /// </summary>
        public string strBuildingCategroyName_Three { get { return dR9h7apC8x; } set { dR9h7apC8x = value; } }
        public HasSpray currHasSpray_Three { get { return L7ehf1dVYn; } set { L7ehf1dVYn = value; } }
        public double dblHeatFreedRateValue_Three { get { return GlehK0WucL; } set { GlehK0WucL = value; } }
        /// <summary>
        /// The fire-category index and name are likewise stored separately and are not kept in
        /// step.
        /// </summary>
        public int intFireCategorySelectedIndex_Three { get { return TKWh9vIj5u; } set { TKWh9vIj5u = value; } }
        public string strFireCategoryName_Three { get { return TXbhHJhhQa; } set { TXbhHJhhQa = value; } }
        public double dblFireRiseCoefficient_Three { get { return hlehzehVcp; } set { hlehzehVcp = value; } }
        public double dblFireRiseTime_Three { get { return NyIID2a70A; } set { NyIID2a70A = value; } }
        /// <summary>
        /// The calculated rate and the code-table rate have their own fields. Neither setter
        /// overwrites the other value.
        /// </summary>
        public double dblHeatFreedRateCalculateValue_Three { get { return J3nIETsZtE; } set { J3nIETsZtE = value; } }
        public double dblHeatFreedRateCodeTableValue_Three { get { return XHVIXjL44J; } set { XHVIXjL44J = value; } }
        public double dblOutletDownSmokeHeight_Three { get { return HhCIpt2cFn; } set { HhCIpt2cFn = value; } }
        public double dblOneOutletMaxFlow_Three_1 { get { return uiiI29nDIq; } set { uiiI29nDIq = value; } }
        public double dblOneOutletMaxFlow_Three_05 { get { return lyBIilscMy; } set { lyBIilscMy = value; } }
        public double dblMinDistanceTwoOutlet_Three { get { return wgxIyDUn9W; } set { wgxIyDUn9W = value; } }
        public double dblFireLimitHeight_Three { get { return Jk7IGPW5L7; } set { Jk7IGPW5L7 = value; } }
        public double dblHeatFreedRateConvection_Three { get { return ERlIa5j2lH; } set { ERlIa5j2lH = value; } }
        public double dblAxisSpillPlumeFlow_Three { get { return oYrIlJxVJw; } set { oYrIlJxVJw = value; } }
        public double dblSpillPlumeDeltaTemp_Three { get { return zwbIubQgd3; } set { zwbIubQgd3 = value; } }
        public double dblAirInletTotalArea_Three { get { return DDSIsY18Kk; } set { DDSIsY18Kk = value; } }
        public double dblSmokeOutletWindowCoefficient_Three { get { return BprIo6hoMP; } set { BprIo6hoMP = value; } }
        public double dblNatrualDownSmokyHeight_Three { get { return l6UInHWTuF; } set { l6UInHWTuF = value; } }
        public double dblSmokeOutletTotalArea_Three { get { return nDYIPCRJTe; } set { nDYIPCRJTe = value; } }
        /// <summary>
        /// This is an int flag like intIsNatrualWindowCalculate_Two, and it is stored unchecked.
        /// </summary>
        public int intIsNatrualWindowCalculate_Three { get { return zRjIS3hyJc; } set { zRjIS3hyJc = value; } }
        public double dblSpillPlumeDeltaTemp_Natrual_Three { get { return RkbIJuA9Zp; } set { RkbIJuA9Zp = value; } }
        #endregion

        #region 第四类 公共变量
        /// <summary>
        /// The design flow here comes in four separate values (formula, code table, system and
        /// design). No setter derives one value from another.
        /// </summary>
        public double dblSmokeArea_Four { get { return Le8I4h7Ygy; } set { Le8I4h7Ygy = value; } }
        public double dblBuildingHeight_Four { get { return IQeIToS9Hw; } set { IQeIToS9Hw = value; } }
        public double dblMinNoSmokeHeight_Four { get { return G5jICZDSOc; } set { G5jICZDSOc = value; } }
        public double dblMinSmokeHeight_Four { get { return L8FIQU3xWY; } set { L8FIQU3xWY = value; } }
        public double dblDesignNoSmokeHeight_Four { get { return qeFIhPL229; } set { qeFIhPL229 = value; } }
        public double dblDesignSmokeHeight_Four { get { return xHxIIiJ3A1; } set { xHxIIiJ3A1 = value; } }
        public double dblSmokeFlowEachArea_Four { get { return GWJI5ovi85; } set { GWJI5ovi85 = value; } }
        public double dblFormuleValue_Four { get { return lNGIjuUdsV; } set { lNGIjuUdsV = value; } }
        public double dblCodeTableValue_Four { get { return sc1IWQvMCJ; } set { sc1IWQvMCJ = value; } }
        public double dblSystemValue_Four { get { return kyXIkdAKhP; } set { kyXIkdAKhP = value; } }
        /// <summary>
        /// Because dblDesignValue_Four is a plain stored value, it keeps whatever was last written,
        /// even if the other values in this region change afterwards.
        /// </summary>
        public double dblDesignValue_Four { get { return XP1I6jrXfo; } set { XP1I6jrXfo = value; } }
        public double dblNatrualWindowArea_Four { get { return w1sIR0boMM; } set { w1sIR0boMM = value; } }
        #endregion
        #endregion
    }
}
