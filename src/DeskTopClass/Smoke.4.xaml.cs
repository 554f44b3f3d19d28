using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RALTERIX.DeskTopClass;


namespace RALTERIX.DeskTopClass
{
    public partial class Smoke : UserControl
    {
        // 以下属性的存储字段
        private double jEoWSOi58d, MnaWJAAUJr, sVbW4tAM1w, r98WTiNDfm, rBpWClaD7y, sR4WQsfQmM, udhWhvcbE6,
            Kv4WIa6Tt8, W2kW5nD3eK, RMxWjMChK2, cahWWfBcvM, DiIWkjykDr, KAFW6VyNbP;
        /// <summary>
        /// Heat release rate for opening configuration two; each configuration number from Two to
        /// Seven has its own value, and a plain auto-property with no checks, so any double,
        /// including zero or negative, is stored unchanged.
        /// </summary>
        public double dblHeatFreedRateForOpen_Two { get { return jEoWSOi58d; } set { jEoWSOi58d = value; } }
        public double dblHeatFreedRateForOpen_Three { get { return MnaWJAAUJr; } set { MnaWJAAUJr = value; } }
        public double dblHeatFreedRateForOpen_Four { get { return sVbW4tAM1w; } set { sVbW4tAM1w = value; } }
        public double dblHeatFreedRateForOpen_Five { get { return r98WTiNDfm; } set { r98WTiNDfm = value; } }
        public double dblHeatFreedRateForOpen_Six { get { return rBpWClaD7y; } set { rBpWClaD7y = value; } }
        public double dblHeatFreedRateForOpen_Seven { get { return sR4WQsfQmM; } set { sR4WQsfQmM = value; } }
        /// <summary>
        /// Smoke-layer height below the outlet, one per configuration from One to Seven; unlike the
        /// heat release rates, configuration One has its own height here.
        /// </summary>
        public double dblOutletDownSmokeHeightForOpen_One { get { return udhWhvcbE6; } set { udhWhvcbE6 = value; } }
        public double dblOutletDownSmokeHeightForOpen_Two { get { return Kv4WIa6Tt8; } set { Kv4WIa6Tt8 = value; } }
        public double dblOutletDownSmokeHeightForOpen_Three { get { return W2kW5nD3eK; } set { W2kW5nD3eK = value; } }
        public double dblOutletDownSmokeHeightForOpen_Four { get { return RMxWjMChK2; } set { RMxWjMChK2 = value; } }
        public double dblOutletDownSmokeHeightForOpen_Five { get { return cahWWfBcvM; } set { cahWWfBcvM = value; } }
        public double dblOutletDownSmokeHeightForOpen_Six { get { return DiIWkjykDr; } set { DiIWkjykDr = value; } }
        public double dblOutletDownSmokeHeightForOpen_Seven { get { return KAFW6VyNbP; } set { KAFW6VyNbP = value; } }
    }
}
