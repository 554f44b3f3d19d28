using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace RALTERIX.DeskTopClass
{
	public partial class Smoke : UserControl
	{
		// 以下属性的存储字段
		private double ctBQmsIbDZ, fXhQFJu9tt, UmmQ8sAs8Z, AXIQYnYh5W, fruQcnxt47, CwpQLDvxrh, sqEQxXqY38,
			dquQtiXSJB, qIPQNZ0bbW, gImQBAVt59, w5JQAx38lk, BytQvYf8WH, hIhQwRMNco, g8BQrPl2wG, crTQdr0WdN, gQ2Q7Wd8ZN,
			je3QfauiR6, xNXQK7VGLC, nX1Q9GLiBd, Dj5QHJbyjQ, EWMQz79Ixw, vslhDSnHdf, m5RhEIg9S5, en2hXwnMCp, aJVhpMgU6Y,
			N5xhGZWCL6, S9ZhaLYIgL, x3bhlMMT5P, RRfhubP6GV, YKVhsD6Phd, UtDhnE60E0, vo7hPJREef, SyXhS0mu3o, FSphJNlQSK,
			Taqh4b2EIG, qNdhTXgKnP, AflhCdHnBH, B5whQjNW1C, O5dhhE7eX2, KR3hIVaCVS, KMAh5rpG2Z, QdChjtEiUY, wdthWwKsSO,
			L4yhkeklK4, Uofh6kKcyL, GovhRoO6QL, jeGhe5Zhrt, TodhMWtXYn, Cash3riDws;
		private bool YMnQgIcR2C, vSyh2BrQox;
		private int hmSQqMedwW, HpshixkQov;
		private string yHaQbbnoE8, TXPhy9fMgi;
		private Smoke.HasSpray EisQ1yFiNM;
		private Smoke.SpillPlume pcohoJCHTa;
		private Smoke.NatrualWindowPosition aPQhZZ1VCs;
		/// <summary>
		/// Every accessor in this class is marked NoInlining, so the JIT compiles each get and set
		/// as its own method call and never inlines it into the caller. None of them validate
		/// anything. Negative, zero, NaN or infinite heights, areas and flows are stored exactly as
		/// given, so any range checks must happen before a value is assigned here.
		/// </summary>
		public double dblSingleBuildingDesignSmokeHeight_One
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.ctBQmsIbDZ;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.ctBQmsIbDZ = value;
			}
		}
		/// <summary>
		/// This flag only stores a value. Setting it does not clear or recompute any of the
		/// single-building or double-building heights below.
		/// </summary>
		public bool isSingleBuilding_One
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.YMnQgIcR2C;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.YMnQgIcR2C = value;
			}
		}
		/// <summary>
		/// The index and strBuildingCategroyName_Two are stored independently. Nothing here keeps
		/// them in step, and the index has no range check, so a value such as -1 is kept as is.
		/// </summary>
		public int intBuildingCategroySelctedIndex_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.hmSQqMedwW;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.hmSQqMedwW = value;
			}
		}
		/// <summary>
		/// This may hold null, because the setter accepts any string.
		/// </summary>
		public string strBuildingCategroyName_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.yHaQbbnoE8;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.yHaQbbnoE8 = value;
			}
		}
		/// <summary>
		/// The enum setter does not check that the value is a defined member, so any integer cast
		/// to HasSpray is stored unchanged.
		/// </summary>
		public Smoke.HasSpray currHasSpray_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.EisQ1yFiNM;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.EisQ1yFiNM = value;
			}
		}
		public double dblSmokeArea_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.fXhQFJu9tt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.fXhQFJu9tt = value;
			}
		}
		public double dblBuildingHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.UmmQ8sAs8Z;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.UmmQ8sAs8Z = value;
			}
		}
		public double dblMinNoSmokeHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.AXIQYnYh5W;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.AXIQYnYh5W = value;
			}
		}
		public double dblDesignNoSmokeHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.fruQcnxt47;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.fruQcnxt47 = value;
			}
		}
		public double dblDesignSmokeHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.CwpQLDvxrh;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.CwpQLDvxrh = value;
			}
		}
		public double dblMinDistanceTwoOutlet_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.sqEQxXqY38;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.sqEQxXqY38 = value;
			}
		}
		/// <summary>
		/// This field is separate from dblBuildingHeight_Two and dblTopLayerBuildingHeight, and
		/// none of the three is derived from the others.
		/// </summary>
		public double dblSingle_DoubleBuildingHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.dquQtiXSJB;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.dquQtiXSJB = value;
			}
		}
		public double dblDoubleBuildingMinNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.qIPQNZ0bbW;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.qIPQNZ0bbW = value;
			}
		}
		public double dblDoubleBuildingMinSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.gImQBAVt59;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.gImQBAVt59 = value;
			}
		}
		public double dblDoubleBuildingDesignNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.w5JQAx38lk;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.w5JQAx38lk = value;
			}
		}
		public double dblDoubleBuildingDesignSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.BytQvYf8WH;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.BytQvYf8WH = value;
			}
		}
		/// <summary>
		/// This is a stored value, not computed from the building heights. If the heights change,
		/// it must be reassigned or it goes stale.
		/// </summary>
		public double dblDeltaHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.hIhQwRMNco;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.hIhQwRMNco = value;
			}
		}
		public double dblTopLayerBuildingHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.g8BQrPl2wG;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.g8BQrPl2wG = value;
			}
		}
		public double dblTopLayerMinNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.crTQdr0WdN;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.crTQdr0WdN = value;
			}
		}
		public double dblTopLayerDesignNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.gQ2Q7Wd8ZN;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.gQ2Q7Wd8ZN = value;
			}
		}
		public double dblTopLayerMinSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.je3QfauiR6;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.je3QfauiR6 = value;
			}
		}
		public double dblTopLayerDesignSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.xNXQK7VGLC;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.xNXQK7VGLC = value;
			}
		}
		/// <summary>
		/// This is a separate field from dblSingleBuildingFuelFaceToBottomHeight. Assigning either
		/// one leaves the other unchanged.
		/// </summary>
		public double dblFuelFaceToBottomHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.nX1Q9GLiBd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.nX1Q9GLiBd = value;
			}
		}
		public double dblSingleBuildingFuelFaceToBottomHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.Dj5QHJbyjQ;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.Dj5QHJbyjQ = value;
			}
		}
		public double dblSingleBuildingMinNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.EWMQz79Ixw;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.EWMQz79Ixw = value;
			}
		}
		public double dblSingleBuildingDesignNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.vslhDSnHdf;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.vslhDSnHdf = value;
			}
		}
		public double dblSingleBuildingFuelFaceToSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.m5RhEIg9S5;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m5RhEIg9S5 = value;
			}
		}
		public double dblSingleBuildingMinSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.en2hXwnMCp;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.en2hXwnMCp = value;
			}
		}
		public double dblSingleBuildingDesignSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.aJVhpMgU6Y;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.aJVhpMgU6Y = value;
			}
		}
		/// <summary>
		/// Toggling this flag does not choose between the calculated and code-table heat release
		/// values. dblHeatFreedRateValue_Two keeps whatever was last assigned to it.
		/// </summary>
		public bool isCalculateHeatFreedRate_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.vSyh2BrQox;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.vSyh2BrQox = value;
			}
		}
		/// <summary>
		/// The index and strFireCategoryName_Two are independent fields, with no range check and no
		/// synchronisation between them.
		/// </summary>
		public int intFireCategorySelectedIndex_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.HpshixkQov;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.HpshixkQov = value;
			}
		}
		public string strFireCategoryName_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.TXPhy9fMgi;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.TXPhy9fMgi = value;
			}
		}
		public double dblFireRiseCoefficient_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.N5xhGZWCL6;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.N5xhGZWCL6 = value;
			}
		}
		public double dblFireRiseTime_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.S9ZhaLYIgL;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.S9ZhaLYIgL = value;
			}
		}
		/// <summary>
		/// Only the value is stored here. It is not calculated from dblFireRiseCoefficient_Two or
		/// dblFireRiseTime_Two, so those inputs can change without this result following.
		/// </summary>
		public double dblHeatFreedRateCalculateValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.x3bhlMMT5P;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.x3bhlMMT5P = value;
			}
		}
		public double dblHeatFreedRateCodeTableValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.RRfhubP6GV;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.RRfhubP6GV = value;
			}
		}
		/// <summary>
		/// This value is never filled in from the calculated or code-table values. Callers must
		/// assign it explicitly after deciding which source applies.
		/// </summary>
		public double dblHeatFreedRateValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.YKVhsD6Phd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.YKVhsD6Phd = value;
			}
		}
		/// <summary>
		/// The plume type is only recorded here. The balcony, axial and window flow fields all keep
		/// their values whichever plume type is selected, so a stale flow from another plume type
		/// can remain set.
		/// </summary>
		public Smoke.SpillPlume currSpillPlume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.pcohoJCHTa;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.pcohoJCHTa = value;
			}
		}
		public double dblFuelFaceToBalconyHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.UtDhnE60E0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.UtDhnE60E0 = value;
			}
		}
		public double dblBalconyTopToSmokeDownHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.vo7hPJREef;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.vo7hPJREef = value;
			}
		}
		public double dblFireOpenWidth_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.SyXhS0mu3o;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SyXhS0mu3o = value;
			}
		}
		public double dblFromOpenToBalconyAsideWidth_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.FSphJNlQSK;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.FSphJNlQSK = value;
			}
		}
		public double dblBalconySpillPlumeWidth_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.Taqh4b2EIG;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.Taqh4b2EIG = value;
			}
		}
		public double dblBalconySpillPlumeFlow_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.qNdhTXgKnP;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.qNdhTXgKnP = value;
			}
		}
		/// <summary>
		/// This is stored independently of dblHeatFreedRateValue_Two and is not derived from it
		/// here.
		/// </summary>
		public double dblHeatFreedRateConvection_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.AflhCdHnBH;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.AflhCdHnBH = value;
			}
		}
		public double dblFireLimitHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.B5whQjNW1C;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.B5whQjNW1C = value;
			}
		}
		public double dblAxisSpillPlumeFlow_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.O5dhhE7eX2;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.O5dhhE7eX2 = value;
			}
		}
		public double dblWinDowArea_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.KR3hIVaCVS;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.KR3hIVaCVS = value;
			}
		}
		public double dblWindowHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.KMAh5rpG2Z;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.KMAh5rpG2Z = value;
			}
		}
		public double dblWindowTopToSmokeBottomHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.QdChjtEiUY;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.QdChjtEiUY = value;
			}
		}
		/// <summary>
		/// This is the only window spill plume property without the _Two suffix. It is still an
		/// ordinary stored field with no link to dblWinDowArea_Two or dblWindowHeight_Two.
		/// </summary>
		public double dblWindowSpillPlumeFactor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.wdthWwKsSO;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.wdthWwKsSO = value;
			}
		}
		public double dblWindowSpillPlumeFlow_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.L4yhkeklK4;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.L4yhkeklK4 = value;
			}
		}
		public double dblSpillPlumeDeltaTemp_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.Uofh6kKcyL;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.Uofh6kKcyL = value;
			}
		}
		/// <summary>
		/// The formula, code table, system and design values are four independent fields. No
		/// accessor picks the larger one or copies one value into another.
		/// </summary>
		public double dblFormuleValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.GovhRoO6QL;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.GovhRoO6QL = value;
			}
		}
		public double dblCodeTableValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.jeGhe5Zhrt;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.jeGhe5Zhrt = value;
			}
		}
		public double dblSystemValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.TodhMWtXYn;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.TodhMWtXYn = value;
			}
		}
		public double dblDesignValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.Cash3riDws;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.Cash3riDws = value;
			}
		}
		/// <summary>
		/// Like the other enum properties, this one stores any value cast to NatrualWindowPosition,
		/// including undefined members.
		/// </summary>
		public Smoke.NatrualWindowPosition currNatrualWindowPosition_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.aPQhZZ1VCs;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.aPQhZZ1VCs = value;
			}
		}
	}
}
