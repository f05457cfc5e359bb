/*
 * Positions that ctlAdmin004 reads from a group: field 0 of the group entity is its ID, and
 * column 2 of the groups grid holds its description, as in the other admin group grids.
 */
namespace PRIVEDEX.Administration.Windows.Controls
{
	public enum AdmTableGroupFieldIndex
	{
		id = 0,
		group_desc = 2
	}
}
