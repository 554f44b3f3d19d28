/*
 * Holds two numbered series of double values on the Smoke user control, the HeatFreedRateForOpen
 * and OutletDownSmokeHeightForOpen groups. Each value is a public property over its own private
 * backing field, with no logic between the two.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RALTERIX.DeskTopClass;


namespace RALTERIX.DeskTopClass
{
    public partial class Smoke : UserControl
    {
        // 以下属性的存储字段
        private double _dblHeatFreedRateForOpen_Two, _dblHeatFreedRateForOpen_Three, _dblHeatFreedRateForOpen_Four, _dblHeatFreedRateForOpen_Five, _dblHeatFreedRateForOpen_Six, _dblHeatFreedRateForOpen_Seven, _dblOutletDownSmokeHeightForOpen_One,
            _dblOutletDownSmokeHeightForOpen_Two, _dblOutletDownSmokeHeightForOpen_Three, _dblOutletDownSmokeHeightForOpen_Four, _dblOutletDownSmokeHeightForOpen_Five, _dblOutletDownSmokeHeightForOpen_Six, _dblOutletDownSmokeHeightForOpen_Seven;
        /// <summary>
        /// The heat-freed-rate group starts at _Two, while the height group starts at _One. Each
        /// setter stores any double as given, including negative, NaN or infinity, with no range
        /// check. A value read before any set is 0, the field default.
        /// </summary>
        public double dblHeatFreedRateForOpen_Two { get { return _dblHeatFreedRateForOpen_Two; } set { _dblHeatFreedRateForOpen_Two = value; } }
        public double dblHeatFreedRateForOpen_Three { get { return _dblHeatFreedRateForOpen_Three; } set { _dblHeatFreedRateForOpen_Three = value; } }
        public double dblHeatFreedRateForOpen_Four { get { return _dblHeatFreedRateForOpen_Four; } set { _dblHeatFreedRateForOpen_Four = value; } }
        public double dblHeatFreedRateForOpen_Five { get { return _dblHeatFreedRateForOpen_Five; } set { _dblHeatFreedRateForOpen_Five = value; } }
        public double dblHeatFreedRateForOpen_Six { get { return _dblHeatFreedRateForOpen_Six; } set { _dblHeatFreedRateForOpen_Six = value; } }
        public double dblHeatFreedRateForOpen_Seven { get { return _dblHeatFreedRateForOpen_Seven; } set { _dblHeatFreedRateForOpen_Seven = value; } }
        /// <summary>
        /// These are plain CLR properties rather than dependency properties. Setting one raises no
        /// property-change notification, and a WPF binding can't use one as its target.
        /// </summary>
        public double dblOutletDownSmokeHeightForOpen_One { get { return _dblOutletDownSmokeHeightForOpen_One; } set { _dblOutletDownSmokeHeightForOpen_One = value; } }
        public double dblOutletDownSmokeHeightForOpen_Two { get { return _dblOutletDownSmokeHeightForOpen_Two; } set { _dblOutletDownSmokeHeightForOpen_Two = value; } }
        public double dblOutletDownSmokeHeightForOpen_Three { get { return _dblOutletDownSmokeHeightForOpen_Three; } set { _dblOutletDownSmokeHeightForOpen_Three = value; } }
        public double dblOutletDownSmokeHeightForOpen_Four { get { return _dblOutletDownSmokeHeightForOpen_Four; } set { _dblOutletDownSmokeHeightForOpen_Four = value; } }
        public double dblOutletDownSmokeHeightForOpen_Five { get { return _dblOutletDownSmokeHeightForOpen_Five; } set { _dblOutletDownSmokeHeightForOpen_Five = value; } }
        public double dblOutletDownSmokeHeightForOpen_Six { get { return _dblOutletDownSmokeHeightForOpen_Six; } set { _dblOutletDownSmokeHeightForOpen_Six = value; } }
        /// <summary>
        /// This is the last index of both series. Adding another index needs a new backing field in
        /// the shared declaration above, as well as a property here.
        /// </summary>
        public double dblOutletDownSmokeHeightForOpen_Seven { get { return _dblOutletDownSmokeHeightForOpen_Seven; } set { _dblOutletDownSmokeHeightForOpen_Seven = value; } }
    }
}
