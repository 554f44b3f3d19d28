using System.Windows;
using System.Windows.Controls;

using System.Management;

using Microsoft.Win32;

namespace RALTERIX.DeskTopClass
{
    /// <summary>
    /// Air_Supply.xaml 的交互逻辑
    /// </summary>
    public partial class AirSupply : UserControl
    {
		//属性的存储字段
		private double xpOn4OSMoe, qgDnCxB0Go, GDPnQt04pa, OsSnIS58vw, CkPn5qWNpO, pM3nWKlMQ2, M01nkE7Bx2,
		    sVAnRq1gUF, SxlneZA4LB, uIZn3OHaDs, EyAnZA3Agg, OdCn0XP5lQ, lXBnVdadgj, SvWnOJZaUt,
		    bxYngZmhyT, FH8nqBa3N0, lYqn11VTJ6, QntnF2tKMF, tQWn83SmnL, DnWnYhDNEM, O8mnLnJgLd,
		    zmrnxFIPl7, or2nNW2lHi, eApnBwpHAw, YehnvQnKg1, JCSnwC6ysl, IILnrnZXKX, QiXn7viuVd,
		    aJTnfgxn9K, Xjen9B3p8j, HKynH7Z71C, GScPDLOnmh, E9qPEvhmnX, rglPXfg0NO, wuBPpPqF4I,
		    hi3PihH2UA, TI9PyiIcUJ, tIwPashXwW, wxEPlEqyUt, dm3PsN5AIQ;
		private int RavnT9ASrY, rUinhTcYdi, FvFnj5Y8Ow, Ckfn6scpCR, WU5nMqWVF5, puOnU55b4o, hHAnmHDilc,
		    G8CnbK7Rmu, m2SncAuXVM, v7mnt693Ip, sQenA54bcY, lJSnd40nWg, c7YnKjKGkW, CZnnzyxxYZ,
		    XwXP2F0nIH, lyuPGZ2VOP, ClxPuarjtT;

		/// <summary>
		/// Each accessor only reads or writes its backing field, with no range check, so zero or
		/// negative sizes and counts are kept as given.
		/// </summary>
		public double dblDoorThreeCrackWidth_Layer3_Stair
		{
			get { return xpOn4OSMoe; }
			set { xpOn4OSMoe = value; }
		}
		public int intDoorThreeNumber_Layer3_Stair
		{
			get { return RavnT9ASrY; }
			set { RavnT9ASrY = value; }
		}
		/// <summary>
		/// The average area is stored, not computed here, so it does not change when a door's size
		/// or count changes.
		/// </summary>
		public double dblDoorAverageArea_Stair
		{
			get { return qgDnCxB0Go; }
			set { qgDnCxB0Go = value; }
		}
		/// <summary>
		/// The average crack area is stored, not computed here, so it does not change when a crack
		/// width or door count changes.
		/// </summary>
		public double dblDoorAverageCrackArea_Stair
		{
			get { return GDPnQt04pa; }
			set { GDPnQt04pa = value; }
		}
		/// <summary>
		/// A plain stored count. Nothing here ties it to how many floors have door values filled
		/// in.
		/// </summary>
		public int intLayerNumbers_FrontRoomStair
		{
			get { return rUinhTcYdi; }
			set { rUinhTcYdi = value; }
		}
		public double dblFrontRoomDoorOneWidth_Layer1
		{
			get { return OsSnIS58vw; }
			set { OsSnIS58vw = value; }
		}
		public double dblFrontRoomDoorOneHeight_Layer1
		{
			get { return CkPn5qWNpO; }
			set { CkPn5qWNpO = value; }
		}
		public int intFrontRoomDoorOneNumber_Layer1
		{
			get { return FvFnj5Y8Ow; }
			set { FvFnj5Y8Ow = value; }
		}
		public double dblFrontRoomDoorTwoWidth_Layer1
		{
			get { return pM3nWKlMQ2; }
			set { pM3nWKlMQ2 = value; }
		}
		public double dblFrontRoomDoorTwoHeight_Layer1
		{
			get { return M01nkE7Bx2; }
			set { M01nkE7Bx2 = value; }
		}
		public int intFrontRoomDoorTwoNumber_Layer1
		{
			get { return Ckfn6scpCR; }
			set { Ckfn6scpCR = value; }
		}
		public double dblFrontRoomDoorThreeWidth_Layer1
		{
			get { return sVAnRq1gUF; }
			set { sVAnRq1gUF = value; }
		}
		public double dblFrontRoomDoorThreeHeight_Layer1
		{
			get { return SxlneZA4LB; }
			set { SxlneZA4LB = value; }
		}
		public int intFrontRoomDoorThreeNumber_Layer1
		{
			get { return WU5nMqWVF5; }
			set { WU5nMqWVF5 = value; }
		}
		/// <summary>
		/// The total area is stored as set and is never recomputed from the widths, heights and
		/// counts above, so whoever changes a door value on this floor must also update this total.
		/// </summary>
		public double dblFrontRoomDoorTatolArea_Layer1
		{
			get { return uIZn3OHaDs; }
			set { uIZn3OHaDs = value; }
		}
		public double dblStairDoorOneWidth_Layer1
		{
			get { return EyAnZA3Agg; }
			set { EyAnZA3Agg = value; }
		}
		public double dblStairDoorOneHeight_Layer1
		{
			get { return OdCn0XP5lQ; }
			set { OdCn0XP5lQ = value; }
		}
		public int intStairDoorOneNumber_Layer1
		{
			get { return puOnU55b4o; }
			set { puOnU55b4o = value; }
		}
		public double dblStairDoorTwoWidth_Layer1
		{
			get { return lXBnVdadgj; }
			set { lXBnVdadgj = value; }
		}
		public double dblStairDoorTwoHeight_Layer1
		{
			get { return SvWnOJZaUt; }
			set { SvWnOJZaUt = value; }
		}
		public int intStairDoorTwoNumber_Layer1
		{
			get { return hHAnmHDilc; }
			set { hHAnmHDilc = value; }
		}
		public double dblStairDoorThreeWidth_Layer1
		{
			get { return bxYngZmhyT; }
			set { bxYngZmhyT = value; }
		}
		public double dblStairDoorThreeHeight_Layer1
		{
			get { return FH8nqBa3N0; }
			set { FH8nqBa3N0 = value; }
		}
		public int intStairDoorThreeNumber_Layer1
		{
			get { return G8CnbK7Rmu; }
			set { G8CnbK7Rmu = value; }
		}
		public double dblDoorVelocity_Layer1
		{
			get { return lYqn11VTJ6; }
			set { lYqn11VTJ6 = value; }
		}
		/// <summary>
		/// The flow is stored as given and does not follow later changes to dblDoorVelocity_Layer1
		/// or the door sizes. It must be reassigned after any of those inputs change.
		/// </summary>
		public double dblDoorFlow_FrontRoomStair_Layer1
		{
			get { return QntnF2tKMF; }
			set { QntnF2tKMF = value; }
		}
		public double dblFrontRoomDoorOneWidth_Layer2
		{
			get { return tQWn83SmnL; }
			set { tQWn83SmnL = value; }
		}
		public double dblFrontRoomDoorOneHeight_Layer2
		{
			get { return DnWnYhDNEM; }
			set { DnWnYhDNEM = value; }
		}
		public int intFrontRoomDoorOneNumber_Layer2
		{
			get { return m2SncAuXVM; }
			set { m2SncAuXVM = value; }
		}
		public double dblFrontRoomDoorTwoWidth_Layer2
		{
			get { return O8mnLnJgLd; }
			set { O8mnLnJgLd = value; }
		}
		public double dblFrontRoomDoorTwoHeight_Layer2
		{
			get { return zmrnxFIPl7; }
			set { zmrnxFIPl7 = value; }
		}
		public int intFrontRoomDoorTwoNumber_Layer2
		{
			get { return v7mnt693Ip; }
			set { v7mnt693Ip = value; }
		}
		public double dblFrontRoomDoorThreeWidth_Layer2
		{
			get { return or2nNW2lHi; }
			set { or2nNW2lHi = value; }
		}
		public double dblFrontRoomDoorThreeHeight_Layer2
		{
			get { return eApnBwpHAw; }
			set { eApnBwpHAw = value; }
		}
		public int intFrontRoomDoorThreeNumber_Layer2
		{
			get { return sQenA54bcY; }
			set { sQenA54bcY = value; }
		}
		/// <summary>
		/// This holds only what was assigned. Changing a floor 2 front room door leaves it stale
		/// until it is set again.
		/// </summary>
		public double dblFrontRoomDoorTatolArea_Layer2
		{
			get { return YehnvQnKg1; }
			set { YehnvQnKg1 = value; }
		}
		public double dblStairDoorOneWidth_Layer2
		{
			get { return JCSnwC6ysl; }
			set { JCSnwC6ysl = value; }
		}
		public double dblStairDoorOneHeight_Layer2
		{
			get { return IILnrnZXKX; }
			set { IILnrnZXKX = value; }
		}
		public int intStairDoorOneNumber_Layer2
		{
			get { return lJSnd40nWg; }
			set { lJSnd40nWg = value; }
		}
		public double dblStairDoorTwoWidth_Layer2
		{
			get { return QiXn7viuVd; }
			set { QiXn7viuVd = value; }
		}
		public double dblStairDoorTwoHeight_Layer2
		{
			get { return aJTnfgxn9K; }
			set { aJTnfgxn9K = value; }
		}
		public int intStairDoorTwoNumber_Layer2
		{
			get { return c7YnKjKGkW; }
			set { c7YnKjKGkW = value; }
		}
		public double dblStairDoorThreeWidth_Layer2
		{
			get { return Xjen9B3p8j; }
			set { Xjen9B3p8j = value; }
		}
		public double dblStairDoorThreeHeight_Layer2
		{
			get { return HKynH7Z71C; }
			set { HKynH7Z71C = value; }
		}
		public int intStairDoorThreeNumber_Layer2
		{
			get { return CZnnzyxxYZ; }
			set { CZnnzyxxYZ = value; }
		}
		public double dblDoorVelocity_Layer2
		{
			get { return GScPDLOnmh; }
			set { GScPDLOnmh = value; }
		}
		/// <summary>
		/// Like the floor 1 flow, this value is not kept in step with dblDoorVelocity_Layer2 or the
		/// floor 2 doors.
		/// </summary>
		public double dblDoorFlow_FrontRoomStair_Layer2
		{
			get { return E9qPEvhmnX; }
			set { E9qPEvhmnX = value; }
		}
		public double dblFrontRoomDoorOneWidth_Layer3
		{
			get { return rglPXfg0NO; }
			set { rglPXfg0NO = value; }
		}
		public double dblFrontRoomDoorOneHeight_Layer3
		{
			get { return wuBPpPqF4I; }
			set { wuBPpPqF4I = value; }
		}
		public int intFrontRoomDoorOneNumber_Layer3
		{
			get { return XwXP2F0nIH; }
			set { XwXP2F0nIH = value; }
		}
		public double dblFrontRoomDoorTwoWidth_Layer3
		{
			get { return hi3PihH2UA; }
			set { hi3PihH2UA = value; }
		}
		public double dblFrontRoomDoorTwoHeight_Layer3
		{
			get { return TI9PyiIcUJ; }
			set { TI9PyiIcUJ = value; }
		}
		public int intFrontRoomDoorTwoNumber_Layer3
		{
			get { return lyuPGZ2VOP; }
			set { lyuPGZ2VOP = value; }
		}
		public double dblFrontRoomDoorThreeWidth_Layer3
		{
			get { return tIwPashXwW; }
			set { tIwPashXwW = value; }
		}
		public double dblFrontRoomDoorThreeHeight_Layer3
		{
			get { return wxEPlEqyUt; }
			set { wxEPlEqyUt = value; }
		}
		public int intFrontRoomDoorThreeNumber_Layer3
		{
			get { return ClxPuarjtT; }
			set { ClxPuarjtT = value; }
		}
		/// <summary>
		/// This holds only what was assigned. Changing a floor 3 front room door leaves it stale
		/// until it is set again.
		/// </summary>
		public double dblFrontRoomDoorTatolArea_Layer3
		{
			get { return dm3PsN5AIQ; }
			set { dm3PsN5AIQ = value; }
		}
	}
}
