using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using MySql.Data;
using MySql.Data.MySqlClient;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Interaction logic for Smoke.xaml
    /// </summary>
    public partial class Smoke : UserControl
    {
        // 以下属性的存储字段
        private double sDnIeJ5SKW, rXHIMLfco2, aCeI3bLwY8, y0qIZbAiFa, MkYIUckEqj, HbHIqbLqU8, YQkIFvQFrS,
            FutI8Y0pK8, RUvIYYCFnG, tBYIc36I5n, zcwILgtCyl, JD1IxKUIpx, nOZIt2N2Ls, TYEINNIpte, HN3IBcPfG7,
            ANbIAudIuV, MPrIvnhGXy, FdFIwU8rCB, RawIrfO1ib, ywZIdqN7Kc, E2LI7a8dkq, F0MIfHS2Fx, pO2IKboLcU,
            GQJI9714Ov, zb7IH3H7SE, VFVIzJdPEV, vJe5D5YmY3, XZY5EBdXKL, JCK5XoYCQ2, y1P5pkbE4G, gZK52suOFN,
            EX15i2hnat, jUw5y3cPuf, iiu5GBxRsa, CPu5litE0Z, z6T5PdGOkw, syA54EamnI, xBC5T8dT9H, Xov5Ca5Dkf,
            AP25QHHVEn, fvL5h747iY, znd5IBOYt6, HCB55DRyQD, O165j3iWB6;
        private int oaeI0gw10s, GidIO4P8fU, gSQIb3yRC9, hak5ap8bhR, cfM5sRdOEe, GDY5SDy7uE;
        private bool pX1IVQ5xpb, jlM5uDitwN;
        private string EX0Img2EXh, kSOI1a9G57, MQ45oJWpyP, YwO5JDnECY;
        private HasSpray EsqIgrN4Ij, fcX5nQdPus;
        /// <summary>
        /// Every property in this part is a plain pass-through to its own backing field, with no
        /// validation, clamping or change notification. Negative, zero, NaN or infinite values are
        /// stored as given, so any range checks have to happen wherever these values are read or
        /// written.
        /// </summary>
        public double dblAirInletTotalArea_Four
        { get { return sDnIeJ5SKW; } set { sDnIeJ5SKW = value; } }

        public double dblSmokeOutletWindowCoefficient_Four
        { get { return rXHIMLfco2; } set { rXHIMLfco2 = value; } }

        public double dblNatrualDownSmokyHeight_Four
        { get { return aCeI3bLwY8; } set { aCeI3bLwY8 = value; } }

        public double dblSmokeOutletTotalArea_Four
        { get { return y0qIZbAiFa; } set { y0qIZbAiFa = value; } }

        /// <summary>
        /// This is an int rather than a bool, so the accessor does not restrict it to two states.
        /// Any value the caller assigns is kept unchanged.
        /// </summary>
        public int intIsNatrualWindowCalculate_Four
        { get { return oaeI0gw10s; } set { oaeI0gw10s = value; } }

        public double dblSpillPlumeDeltaTemp_Natrual_Four
        { get { return MkYIUckEqj; } set { MkYIUckEqj = value; } }

        /// <summary>
        /// This only records the flag. Nothing here switches between the calculated and code-table
        /// heat release values, and both are kept side by side below.
        /// </summary>
        public bool isCalculateHeatFreedRate_Four
        { get { return pX1IVQ5xpb; } set { pX1IVQ5xpb = value; } }

        public int intBuildingCategroySelctedIndex_Four
        { get { return GidIO4P8fU; } set { GidIO4P8fU = value; } }

        /// <summary>
        /// The name and the selected index are stored separately and are not synchronised. Setting
        /// the index does not update this name, and the reverse is also true.
        /// </summary>
        public string strBuildingCategroyName_Four
        { get { return EX0Img2EXh; } set { EX0Img2EXh = value; } }

        /// <summary>
        /// This holds whatever HasSpray value is assigned, with no default applied here beyond the
        /// field's own initial value.
        /// </summary>
        public HasSpray currHasSpray_Four
        { get { return EsqIgrN4Ij; } set { EsqIgrN4Ij = value; } }

        public double dblHeatFreedRateValue_Four
        { get { return HbHIqbLqU8; } set { HbHIqbLqU8 = value; } }

        public int intFireCategorySelectedIndex_Four
        { get { return gSQIb3yRC9; } set { gSQIb3yRC9 = value; } }

        public string strFireCategoryName_Four
        { get { return kSOI1a9G57; } set { kSOI1a9G57 = value; } }

        public double dblFireRiseCoefficient_Four
        { get { return YQkIFvQFrS; } set { YQkIFvQFrS = value; } }

        public double dblFireRiseTime_Four
        { get { return FutI8Y0pK8; } set { FutI8Y0pK8 = value; } }

        /// <summary>
        /// The calculated and code-table heat release values have separate fields. Writing one
        /// never changes the other or dblHeatFreedRateValue_Four.
        /// </summary>
        public double dblHeatFreedRateCalculateValue_Four
        { get { return RUvIYYCFnG; } set { RUvIYYCFnG = value; } }

        public double dblHeatFreedRateCodeTableValue_Four
        { get { return tBYIc36I5n; } set { tBYIc36I5n = value; } }

        public double dblOutletDownSmokeHeight_Four
        { get { return zcwILgtCyl; } set { zcwILgtCyl = value; } }

        /// <summary>
        /// The _1 and _05 suffixes mark two independent stored results. Neither is derived from the
        /// other in this class.
        /// </summary>
        public double dblOneOutletMaxFlow_Four_1
        { get { return JD1IxKUIpx; } set { JD1IxKUIpx = value; } }

        public double dblOneOutletMaxFlow_Four_05
        { get { return nOZIt2N2Ls; } set { nOZIt2N2Ls = value; } }

        public double dblMinDistanceTwoOutlet_Four
        { get { return TYEINNIpte; } set { TYEINNIpte = value; } }

        public double dblFireLimitHeight_Four
        { get { return HN3IBcPfG7; } set { HN3IBcPfG7 = value; } }

        public double dblHeatFreedRateConvection_Four
        { get { return ANbIAudIuV; } set { ANbIAudIuV = value; } }

        public double dblAxisSpillPlumeFlow_Four
        { get { return MPrIvnhGXy; } set { MPrIvnhGXy = value; } }

        public double dblSpillPlumeDeltaTemp_Four
        { get { return FdFIwU8rCB; } set { FdFIwU8rCB = value; } }

        /// <summary>
        /// The _Five group mirrors the _Four group one field for one field, but every property has
        /// its own backing field. Values set for one section never appear in the other.
        /// </summary>
        public double dblAroundMaxSmokeFlow_Five
        { get { return RawIrfO1ib; } set { RawIrfO1ib = value; } }

        /// <summary>
        /// None of the height properties are checked against one another here. For example, a
        /// design smoke height above the building height is accepted as given.
        /// </summary>
        public double dblBuildingHeight_Five
        { get { return ywZIdqN7Kc; } set { ywZIdqN7Kc = value; } }

        public double dblMinNoSmokeHeight_Five
        { get { return E2LI7a8dkq; } set { E2LI7a8dkq = value; } }

        public double dblMinSmokeHeight_Five
        { get { return F0MIfHS2Fx; } set { F0MIfHS2Fx = value; } }

        public double dblDesignNoSmokeHeight_Five
        { get { return pO2IKboLcU; } set { pO2IKboLcU = value; } }

        public double dblDesignSmokeHeight_Five
        { get { return GQJI9714Ov; } set { GQJI9714Ov = value; } }

        public double dblNatrualMaxSmokeSpeed_Five
        { get { return zb7IH3H7SE; } set { zb7IH3H7SE = value; } }

        /// <summary>
        /// The formula, code-table, system and design values are four separate stores. Assigning
        /// one does not recompute or overwrite the others.
        /// </summary>
        public double dblFormuleValue_Five
        { get { return VFVIzJdPEV; } set { VFVIzJdPEV = value; } }

        public double dblCodeTableValue_Five
        { get { return vJe5D5YmY3; } set { vJe5D5YmY3 = value; } }

        public double dblSystemValue_Five
        { get { return XZY5EBdXKL; } set { XZY5EBdXKL = value; } }

        public double dblDesignValue_Five
        { get { return JCK5XoYCQ2; } set { JCK5XoYCQ2 = value; } }

        public double dblNatrualWindowArea_Five
        { get { return y1P5pkbE4G; } set { y1P5pkbE4G = value; } }

        public double dblAirInletTotalArea_Five
        { get { return gZK52suOFN; } set { gZK52suOFN = value; } }

        public double dblSmokeOutletWindowCoefficient_Five
        { get { return EX15i2hnat; } set { EX15i2hnat = value; } }

        public double dblNatrualDownSmokyHeight_Five
        { get { return jUw5y3cPuf; } set { jUw5y3cPuf = value; } }

        public double dblSmokeOutletTotalArea_Five
        { get { return iiu5GBxRsa; } set { iiu5GBxRsa = value; } }

        /// <summary>
        /// This matches the int-typed flag in the _Four group and is stored without any restriction
        /// to particular values.
        /// </summary>
        public int intIsNatrualWindowCalculate_Five
        { get { return hak5ap8bhR; } set { hak5ap8bhR = value; } }

        public double dblSpillPlumeDeltaTemp_Natrual_Five
        { get { return CPu5litE0Z; } set { CPu5litE0Z = value; } }

        public bool isCalculateHeatFreedRate_Five
        { get { return jlM5uDitwN; } set { jlM5uDitwN = value; } }

        public int intBuildingCategroySelctedIndex_Five
        { get { return cfM5sRdOEe; } set { cfM5sRdOEe = value; } }

        public string strBuildingCategroyName_Five
        { get { return MQ45oJWpyP; } set { MQ45oJWpyP = value; } }

        public HasSpray currHasSpray_Five
        { get { return fcX5nQdPus; } set { fcX5nQdPus = value; } }

        public double dblHeatFreedRateValue_Five
        { get { return z6T5PdGOkw; } set { z6T5PdGOkw = value; } }

        public int intFireCategorySelectedIndex_Five
        { get { return GDY5SDy7uE; } set { GDY5SDy7uE = value; } }

        public string strFireCategoryName_Five
        { get { return YwO5JDnECY; } set { YwO5JDnECY = value; } }

        public double dblFireRiseCoefficient_Five
        { get { return syA54EamnI; } set { syA54EamnI = value; } }

        public double dblFireRiseTime_Five
        { get { return xBC5T8dT9H; } set { xBC5T8dT9H = value; } }

        public double dblHeatFreedRateCalculateValue_Five
        { get { return Xov5Ca5Dkf; } set { Xov5Ca5Dkf = value; } }

        public double dblHeatFreedRateCodeTableValue_Five
        { get { return AP25QHHVEn; } set { AP25QHHVEn = value; } }

        public double dblOutletDownSmokeHeight_Five
        { get { return fvL5h747iY; } set { fvL5h747iY = value; } }

        public double dblOneOutletMaxFlow_Five_1
        { get { return znd5IBOYt6; } set { znd5IBOYt6 = value; } }

        public double dblOneOutletMaxFlow_Five_05
        { get { return HCB55DRyQD; } set { HCB55DRyQD = value; } }

        public double dblMinDistanceTwoOutlet_Five
        { get { return O165j3iWB6; } set { O165j3iWB6 = value; } }
    }
}
