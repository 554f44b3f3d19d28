/*
 * Holds the state behind the Smoke user control's _One and _Two values as private backing fields,
 * exposed through public read/write properties grouped by single-building, double-building and
 * top-layer prefixes. Every accessor is a plain pass-through: the getter returns its field and the
 * setter stores the incoming value unchanged, with no range check, no derivation from other fields
 * and no change event. Until something assigns them, the fields hold their type's default (0 for
 * double and int, false for bool, null for string), so an early reader sees those defaults. The
 * properties do not depend on each other, so keeping related values consistent is up to whoever
 * sets them.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace RALTERIX.DeskTopClass
{
	public partial class Smoke : UserControl
	{
		// 以下属性的存储字段
		private double _dblSingleBuildingDesignSmokeHeight_One, _dblSmokeArea_Two, _dblBuildingHeight_Two, _dblMinNoSmokeHeight_Two, _dblDesignNoSmokeHeight_Two, _dblDesignSmokeHeight_Two, _dblMinDistanceTwoOutlet_Two,
			_dblSingle_DoubleBuildingHeight, _dblDoubleBuildingMinNoSmokeHeight, _dblDoubleBuildingMinSmokeHeight, _dblDoubleBuildingDesignNoSmokeHeight, _dblDoubleBuildingDesignSmokeHeight, _dblDeltaHeight, _dblTopLayerBuildingHeight, _dblTopLayerMinNoSmokeHeight, _dblTopLayerDesignNoSmokeHeight,
			_dblTopLayerMinSmokeHeight, _dblTopLayerDesignSmokeHeight, _dblFuelFaceToBottomHeight, _dblSingleBuildingFuelFaceToBottomHeight, _dblSingleBuildingMinNoSmokeHeight, _dblSingleBuildingDesignNoSmokeHeight, _dblSingleBuildingFuelFaceToSmokeHeight, _dblSingleBuildingMinSmokeHeight, _dblSingleBuildingDesignSmokeHeight,
			_dblFireRiseCoefficient_Two, _dblFireRiseTime_Two, _dblHeatFreedRateCalculateValue_Two, _dblHeatFreedRateCodeTableValue_Two, _dblHeatFreedRateValue_Two, _dblFuelFaceToBalconyHeight_Two, _dblBalconyTopToSmokeDownHeight_Two, _dblFireOpenWidth_Two, _dblFromOpenToBalconyAsideWidth_Two,
			_dblBalconySpillPlumeWidth_Two, _dblBalconySpillPlumeFlow_Two, _dblHeatFreedRateConvection_Two, _dblFireLimitHeight_Two, _dblAxisSpillPlumeFlow_Two, _dblWinDowArea_Two, _dblWindowHeight_Two, _dblWindowTopToSmokeBottomHeight_Two, _dblWindowSpillPlumeFactor,
			_dblWindowSpillPlumeFlow_Two, _dblSpillPlumeDeltaTemp_Two, _dblFormuleValue_Two, _dblCodeTableValue_Two, _dblSystemValue_Two, _dblDesignValue_Two;
		/// <summary>
		/// Both flags start false and are only stored; reading or writing them triggers nothing
		/// else in this file.
		/// </summary>
		private bool _isSingleBuilding_One, _isCalculateHeatFreedRate_Two;
		/// <summary>
		/// Both indices start at 0, which is a valid zero-based position, so an index that was
		/// never set looks the same as the first entry being chosen.
		/// </summary>
		private int _intBuildingCategroySelctedIndex_Two, _intFireCategorySelectedIndex_Two;
		/// <summary>
		/// Both names start null, not empty, and are stored apart from the matching indices above,
		/// so setting an index leaves its name as it was.
		/// </summary>
		private string _strBuildingCategroyName_Two, _strFireCategoryName_Two;
		/// <summary>
		/// These three hold values of nested Smoke types, start at their type's default and keep
		/// whatever the setter is given, unchecked.
		/// </summary>
		private Smoke.HasSpray _currHasSpray_Two;
		private Smoke.SpillPlume _currSpillPlume;
		private Smoke.NatrualWindowPosition _currNatrualWindowPosition_Two;
		/// <summary>
		/// Despite the near-identical name, this is a separate field from
		/// dblSingleBuildingDesignSmokeHeight further down, so writing one leaves the other
		/// unchanged.
		/// </summary>
		public double dblSingleBuildingDesignSmokeHeight_One
		{
			// NoInlining makes the JIT emit a real call for this accessor instead of copying its
			// body into callers; every accessor in this file carries the same attribute, so none
			// of them is inlined.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingDesignSmokeHeight_One;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingDesignSmokeHeight_One = value;
			}
		}
		/// <summary>
		/// Stored only; changing it neither clears nor recomputes the single-building or
		/// double-building heights, so both sets keep whatever was last written.
		/// </summary>
		public bool isSingleBuilding_One
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._isSingleBuilding_One;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._isSingleBuilding_One = value;
			}
		}
		/// <summary>
		/// Any int is accepted, including -1 or a value past the end of a list, so code that
		/// indexes with it has to check the bounds itself.
		/// </summary>
		public int intBuildingCategroySelctedIndex_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._intBuildingCategroySelctedIndex_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._intBuildingCategroySelctedIndex_Two = value;
			}
		}
		public string strBuildingCategroyName_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strBuildingCategroyName_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strBuildingCategroyName_Two = value;
			}
		}
		/// <summary>
		/// Replaced as a whole on set; no heat release or plume value here is recalculated when it
		/// changes.
		/// </summary>
		public Smoke.HasSpray currHasSpray_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._currHasSpray_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._currHasSpray_Two = value;
			}
		}
		/// <summary>
		/// No check rejects zero or negative area, so a value of 0 is stored and returned exactly
		/// like any other.
		/// </summary>
		public double dblSmokeArea_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSmokeArea_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSmokeArea_Two = value;
			}
		}
		/// <summary>
		/// Kept apart from dblSingle_DoubleBuildingHeight and dblTopLayerBuildingHeight; each
		/// building height changes only through its own setter.
		/// </summary>
		public double dblBuildingHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblBuildingHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblBuildingHeight_Two = value;
			}
		}
		/// <summary>
		/// The minimum and design heights are separate fields, and nothing here keeps the design
		/// value at or above the minimum: setting dblMinNoSmokeHeight_Two to 3 does not raise a
		/// dblDesignNoSmokeHeight_Two of 2.5.
		/// </summary>
		public double dblMinNoSmokeHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblMinNoSmokeHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblMinNoSmokeHeight_Two = value;
			}
		}
		public double dblDesignNoSmokeHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDesignNoSmokeHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDesignNoSmokeHeight_Two = value;
			}
		}
		/// <summary>
		/// Stored as given; it is not worked out from the building height or the no-smoke height,
		/// so those can disagree with it.
		/// </summary>
		public double dblDesignSmokeHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDesignSmokeHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDesignSmokeHeight_Two = value;
			}
		}
		/// <summary>
		/// A plain stored distance; nothing here compares it with any outlet spacing or area.
		/// </summary>
		public double dblMinDistanceTwoOutlet_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblMinDistanceTwoOutlet_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblMinDistanceTwoOutlet_Two = value;
			}
		}
		/// <summary>
		/// The underscore is part of the name; the property stores a single double like the others.
		/// </summary>
		public double dblSingle_DoubleBuildingHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingle_DoubleBuildingHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingle_DoubleBuildingHeight = value;
			}
		}
		/// <summary>
		/// The double-building minimum and design values use the same minimum-versus-design pattern
		/// as the _Two heights, again with no ordering enforced between them.
		/// </summary>
		public double dblDoubleBuildingMinNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDoubleBuildingMinNoSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDoubleBuildingMinNoSmokeHeight = value;
			}
		}
		public double dblDoubleBuildingMinSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDoubleBuildingMinSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDoubleBuildingMinSmokeHeight = value;
			}
		}
		public double dblDoubleBuildingDesignNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDoubleBuildingDesignNoSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDoubleBuildingDesignNoSmokeHeight = value;
			}
		}
		public double dblDoubleBuildingDesignSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDoubleBuildingDesignSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDoubleBuildingDesignSmokeHeight = value;
			}
		}
		/// <summary>
		/// Not computed from any pair of heights in this file; it changes only when assigned
		/// directly.
		/// </summary>
		public double dblDeltaHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDeltaHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDeltaHeight = value;
			}
		}
		/// <summary>
		/// The top-layer heights form their own group with their own fields, so writing them does
		/// not touch the double-building or single-building values.
		/// </summary>
		public double dblTopLayerBuildingHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblTopLayerBuildingHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblTopLayerBuildingHeight = value;
			}
		}
		public double dblTopLayerMinNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblTopLayerMinNoSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblTopLayerMinNoSmokeHeight = value;
			}
		}
		public double dblTopLayerDesignNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblTopLayerDesignNoSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblTopLayerDesignNoSmokeHeight = value;
			}
		}
		public double dblTopLayerMinSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblTopLayerMinSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblTopLayerMinSmokeHeight = value;
			}
		}
		public double dblTopLayerDesignSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblTopLayerDesignSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblTopLayerDesignSmokeHeight = value;
			}
		}
		/// <summary>
		/// Separate from dblSingleBuildingFuelFaceToBottomHeight below; the two can hold different
		/// numbers.
		/// </summary>
		public double dblFuelFaceToBottomHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFuelFaceToBottomHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFuelFaceToBottomHeight = value;
			}
		}
		public double dblSingleBuildingFuelFaceToBottomHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingFuelFaceToBottomHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingFuelFaceToBottomHeight = value;
			}
		}
		public double dblSingleBuildingMinNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingMinNoSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingMinNoSmokeHeight = value;
			}
		}
		public double dblSingleBuildingDesignNoSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingDesignNoSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingDesignNoSmokeHeight = value;
			}
		}
		/// <summary>
		/// Stored as given; it is not derived from the fuel-face-to-bottom height or the smoke
		/// heights.
		/// </summary>
		public double dblSingleBuildingFuelFaceToSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingFuelFaceToSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingFuelFaceToSmokeHeight = value;
			}
		}
		public double dblSingleBuildingMinSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingMinSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingMinSmokeHeight = value;
			}
		}
		/// <summary>
		/// This is the counterpart of dblSingleBuildingDesignSmokeHeight_One near the top, but it
		/// has its own field, so the two change independently.
		/// </summary>
		public double dblSingleBuildingDesignSmokeHeight
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSingleBuildingDesignSmokeHeight;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSingleBuildingDesignSmokeHeight = value;
			}
		}
		/// <summary>
		/// Only a flag; this getter and setter do not choose between the calculated and code-table
		/// heat release values or copy either into dblHeatFreedRateValue_Two.
		/// </summary>
		public bool isCalculateHeatFreedRate_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._isCalculateHeatFreedRate_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._isCalculateHeatFreedRate_Two = value;
			}
		}
		/// <summary>
		/// Like the building category index, its bounds are not checked and it is stored apart from
		/// strFireCategoryName_Two.
		/// </summary>
		public int intFireCategorySelectedIndex_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._intFireCategorySelectedIndex_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._intFireCategorySelectedIndex_Two = value;
			}
		}
		public string strFireCategoryName_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._strFireCategoryName_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._strFireCategoryName_Two = value;
			}
		}
		/// <summary>
		/// The rise coefficient and rise time are stored inputs; changing either does not recompute
		/// dblHeatFreedRateCalculateValue_Two, which keeps its last assigned value.
		/// </summary>
		public double dblFireRiseCoefficient_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFireRiseCoefficient_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFireRiseCoefficient_Two = value;
			}
		}
		public double dblFireRiseTime_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFireRiseTime_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFireRiseTime_Two = value;
			}
		}
		public double dblHeatFreedRateCalculateValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblHeatFreedRateCalculateValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblHeatFreedRateCalculateValue_Two = value;
			}
		}
		/// <summary>
		/// The code-table value is stored next to the calculated value, and neither setter
		/// overwrites the other.
		/// </summary>
		public double dblHeatFreedRateCodeTableValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblHeatFreedRateCodeTableValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblHeatFreedRateCodeTableValue_Two = value;
			}
		}
		/// <summary>
		/// Its own field, not a getter that picks between the calculated and code-table values, so
		/// it returns only what was last assigned to it.
		/// </summary>
		public double dblHeatFreedRateValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblHeatFreedRateValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblHeatFreedRateValue_Two = value;
			}
		}
		/// <summary>
		/// Unlike most step values its name has no _Two suffix, but it is stored and returned in
		/// the same way.
		/// </summary>
		public Smoke.SpillPlume currSpillPlume
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._currSpillPlume;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._currSpillPlume = value;
			}
		}
		/// <summary>
		/// The balcony inputs (heights and widths) are plain stored numbers, and none of them is
		/// checked against the others.
		/// </summary>
		public double dblFuelFaceToBalconyHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFuelFaceToBalconyHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFuelFaceToBalconyHeight_Two = value;
			}
		}
		public double dblBalconyTopToSmokeDownHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblBalconyTopToSmokeDownHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblBalconyTopToSmokeDownHeight_Two = value;
			}
		}
		public double dblFireOpenWidth_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFireOpenWidth_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFireOpenWidth_Two = value;
			}
		}
		public double dblFromOpenToBalconyAsideWidth_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFromOpenToBalconyAsideWidth_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFromOpenToBalconyAsideWidth_Two = value;
			}
		}
		/// <summary>
		/// The balcony spill plume width is stored as given; it is not computed from the opening
		/// width plus the distance to the balcony edge.
		/// </summary>
		public double dblBalconySpillPlumeWidth_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblBalconySpillPlumeWidth_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblBalconySpillPlumeWidth_Two = value;
			}
		}
		/// <summary>
		/// Stored only; the flow does not follow changes to the balcony width, the heights or the
		/// heat release values.
		/// </summary>
		public double dblBalconySpillPlumeFlow_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblBalconySpillPlumeFlow_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblBalconySpillPlumeFlow_Two = value;
			}
		}
		/// <summary>
		/// The convective heat release is kept apart from dblHeatFreedRateValue_Two, and no
		/// fraction links the two here.
		/// </summary>
		public double dblHeatFreedRateConvection_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblHeatFreedRateConvection_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblHeatFreedRateConvection_Two = value;
			}
		}
		public double dblFireLimitHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFireLimitHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFireLimitHeight_Two = value;
			}
		}
		/// <summary>
		/// The axis plume flow is a stored result like the balcony and window flows; each of the
		/// three is set independently.
		/// </summary>
		public double dblAxisSpillPlumeFlow_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblAxisSpillPlumeFlow_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblAxisSpillPlumeFlow_Two = value;
			}
		}
		/// <summary>
		/// The window area and window height are separate inputs; nothing here checks them against
		/// each other.
		/// </summary>
		public double dblWinDowArea_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblWinDowArea_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblWinDowArea_Two = value;
			}
		}
		public double dblWindowHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblWindowHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblWindowHeight_Two = value;
			}
		}
		public double dblWindowTopToSmokeBottomHeight_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblWindowTopToSmokeBottomHeight_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblWindowTopToSmokeBottomHeight_Two = value;
			}
		}
		/// <summary>
		/// The only window-related value here without the _Two suffix; it is stored and returned
		/// like the rest.
		/// </summary>
		public double dblWindowSpillPlumeFactor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblWindowSpillPlumeFactor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblWindowSpillPlumeFactor = value;
			}
		}
		/// <summary>
		/// Stored only, so it is not refreshed when the window area, height or factor changes.
		/// </summary>
		public double dblWindowSpillPlumeFlow_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblWindowSpillPlumeFlow_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblWindowSpillPlumeFlow_Two = value;
			}
		}
		/// <summary>
		/// A stored temperature difference; no value here is recalculated from it.
		/// </summary>
		public double dblSpillPlumeDeltaTemp_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSpillPlumeDeltaTemp_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSpillPlumeDeltaTemp_Two = value;
			}
		}
		/// <summary>
		/// The formula, code-table, system and design values are four separate stores, and no rule
		/// here picks one of them or makes one follow another.
		/// </summary>
		public double dblFormuleValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblFormuleValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblFormuleValue_Two = value;
			}
		}
		public double dblCodeTableValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblCodeTableValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblCodeTableValue_Two = value;
			}
		}
		public double dblSystemValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblSystemValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblSystemValue_Two = value;
			}
		}
		public double dblDesignValue_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._dblDesignValue_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._dblDesignValue_Two = value;
			}
		}
		/// <summary>
		/// The last stored step value; changing the window position does not reset the window area,
		/// height or spill plume values above.
		/// </summary>
		public Smoke.NatrualWindowPosition currNatrualWindowPosition_Two
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._currNatrualWindowPosition_Two;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this._currNatrualWindowPosition_Two = value;
			}
		}
	}
}
