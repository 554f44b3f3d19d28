/*
 * Hands subscribers one DoorForCheck list by reference, not a copy.
 */
using System.Collections.Generic;

namespace RALTERIX.Views
{
	public delegate void DoorsDeltaPressWindowPassValuesEventHandle(List<DeskTopClass.DoorForCheck> doorForCheckList);
}
