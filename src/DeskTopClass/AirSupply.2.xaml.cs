namespace RALTERIX.DeskTopClass
{
    public partial class AirSupply : System.Windows.Controls.UserControl
    {
        //属性的存储字段
        private double SAuSGZhMCy, zN1SagfGoo, dS9SlkuY9p, XZDSuxUjjN, rUGSsK5oh3, JRHSoPCwn0,
            IYhSndaGXs, DaRSPpX7UX, MhYSJrdlWS, HoUS4SJgFl, YO1ST60Jbe, GvlSCwpcYe, XUBSQLefML,
            B86ShupPlv, j7vSIryx2P, y4TS5uBGn0, FxISjjFb3i, hn6SW4JAmy, xA2SkaIZJP, vqSS63ZRLd,
            qvRSR1WXcF, egRSey3haB, UomSMwuJBy, PLmS34BmeE, EiQSZBTLbP, GatS0QR46n, Gy4SUrrcx3,
            z8aSVDM6PG, WhdSOaXWf8, oUlSmmuUgY, X2nSgukaSL, SjfSbKIJFs, QPHS1llSG0, de9S8Ubx0d,
            FtYSYdBpmp, GYwSLhLvwa, RPLSxQkXIo;
        private int pAgSSd17B8, joISqHsLv6, aGvSFgPCkb, Qj6Sc129a7;

        /// <summary>
        /// Plain pass-through properties for the screen's values; nothing here validates, rounds or
        /// recomputes, so any value set is returned as it was set, including zero or negative.
        /// </summary>
        public double dblValueByCodeTable_Stair { get { return SAuSGZhMCy; } set { SAuSGZhMCy = value; } }
        public double dblValueByCalculate_Stair { get { return zN1SagfGoo; } set { zN1SagfGoo = value; } }
        public double dblValueToDesign_Stair { get { return dS9SlkuY9p; } set { dS9SlkuY9p = value; } }
        public double dblDuctLength_Stair { get { return XZDSuxUjjN; } set { XZDSuxUjjN = value; } }
        public double dblDuctWidth_Stair { get { return rUGSsK5oh3; } set { rUGSsK5oh3 = value; } }
        public double dblWindValueLenght_FrontRoom { get { return JRHSoPCwn0; } set { JRHSoPCwn0 = value; } }
        public double dblWindValueWidth_FrontRoom { get { return IYhSndaGXs; } set { IYhSndaGXs = value; } }
        /// <summary>
        /// The front-room area is its own stored value and is not derived from the length and width
        /// above; keep it in step with them when either changes.
        /// </summary>
        public double dblWindValueArea_FrontRoom { get { return DaRSPpX7UX; } set { DaRSPpX7UX = value; } }
        /// <summary>
        /// Valve and door counts are int while sizes are double, so a count can never hold a
        /// fraction.
        /// </summary>
        public int intLeakWindValveNumber_FrontRoom { get { return pAgSSd17B8; } set { pAgSSd17B8 = value; } }
        public double dblAirValveFactor_FrontRoom { get { return MhYSJrdlWS; } set { MhYSJrdlWS = value; } }

        public double dblAirValveVelocity_FrontRoom { get { return HoUS4SJgFl; } set { HoUS4SJgFl = value; } }
        /// <summary>
        /// The formula value and the calculated value for the front room are two distinct fields;
        /// neither getter reads the other.
        /// </summary>
        public double dblValueByFormule_FrontRoom { get { return YO1ST60Jbe; } set { YO1ST60Jbe = value; } }

        public double dblValueByCodeTable_FrontRoom { get { return GvlSCwpcYe; } set { GvlSCwpcYe = value; } }
        public double dblValueByCalculate_FrontRoom { get { return XUBSQLefML; } set { XUBSQLefML = value; } }
        public double dblValueToDesign_FrontRoom { get { return B86ShupPlv; } set { B86ShupPlv = value; } }
        public double dblTubeArea_FrontRoom { get { return j7vSIryx2P; } set { j7vSIryx2P = value; } }
        public double dblDuctLength_FrontRoom { get { return y4TS5uBGn0; } set { y4TS5uBGn0 = value; } }
        public double dblDuctWidth_FrontRoom { get { return FxISjjFb3i; } set { FxISjjFb3i = value; } }
        public double dblArea_RefugeLayer { get { return hn6SW4JAmy; } set { hn6SW4JAmy = value; } }
        public double dblAirFlowRate_RefugeLayer { get { return xA2SkaIZJP; } set { xA2SkaIZJP = value; } }
        public double dblValueByCalculate_RefugeLayer { get { return vqSS63ZRLd; } set { vqSS63ZRLd = value; } }
        public double dblValueToDesign_RefugeLayer { get { return qvRSR1WXcF; } set { qvRSR1WXcF = value; } }
        public double dblArea_RefugeAisle { get { return egRSey3haB; } set { egRSey3haB = value; } }
        public double dblAirFlowRate_RefugeAisle { get { return UomSMwuJBy; } set { UomSMwuJBy = value; } }
        public double dblValueByCalculate_RefugeAisle { get { return PLmS34BmeE; } set { PLmS34BmeE = value; } }
        public double dblValueToDesign_RefugeAisle { get { return EiQSZBTLbP; } set { EiQSZBTLbP = value; } }
        public double dblDoorWidth_RefugeFrontRoom { get { return GatS0QR46n; } set { GatS0QR46n = value; } }
        public double dblDoorHeight_RefugeFrontRoom { get { return Gy4SUrrcx3; } set { Gy4SUrrcx3 = value; } }
        /// <summary>
        /// The refuge front-room door area is stored, not computed from the door width and height,
        /// so changing those leaves it untouched.
        /// </summary>
        public double dblDoorArea_RefugeFrontRoom { get { return z8aSVDM6PG; } set { z8aSVDM6PG = value; } }
        public double dblDoorWindSpeed_RefugeFrontRoom { get { return WhdSOaXWf8; } set { WhdSOaXWf8 = value; } }
        /// <summary>
        /// Each of the three door types keeps its own width, height and count with no shared state,
        /// and a count of zero is stored as is.
        /// </summary>
        public double dblRefugeFrontRoomDoorOneWidth { get { return oUlSmmuUgY; } set { oUlSmmuUgY = value; } }
        public double dblRefugeFrontRoomDoorOneHeight { get { return X2nSgukaSL; } set { X2nSgukaSL = value; } }
        public int intRefugeFrontRoomDoorOneNumber { get { return joISqHsLv6; } set { joISqHsLv6 = value; } }

        public double dblRefugeFrontRoomDoorTwoWidth { get { return SjfSbKIJFs; } set { SjfSbKIJFs = value; } }
        public double dblRefugeFrontRoomDoorTwoHeight { get { return QPHS1llSG0; } set { QPHS1llSG0 = value; } }
        public int intRefugeFrontRoomDoorTwoNumber { get { return aGvSFgPCkb; } set { aGvSFgPCkb = value; } }
        public double dblRefugeFrontRoomDoorThreeWidth { get { return de9S8Ubx0d; } set { de9S8Ubx0d = value; } }
        public double dblRefugeFrontRoomDoorThreeHeight { get { return FtYSYdBpmp; } set { FtYSYdBpmp = value; } }
        public int intRefugeFrontRoomDoorThreeNumber { get { return Qj6Sc129a7; } set { Qj6Sc129a7 = value; } }
        public double dblValueByCalculate_RefugeAisleFrontRoom { get { return GYwSLhLvwa; } set { GYwSLhLvwa = value; } }
        public double dblValueToDesign_RefugeAisleFrontRoom { get { return RPLSxQkXIo; } set { RPLSxQkXIo = value; } }
    }
}
