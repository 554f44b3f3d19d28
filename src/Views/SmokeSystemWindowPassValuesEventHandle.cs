/*
 * Passes two DataTable references: the smoke system table first, the neighbour table second.
 */
using System.Data;

namespace RALTERIX.Views
{
	public delegate void SmokeSystemWindowPassValuesEventHandle(DataTable SmokeSystemDataTable,
		DataTable NeighbourSmokeAreaDataTable);
}
