/*
 * Adds nothing to DeleteOrder, so it carries the same members and the same defaults.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class InvalidOrder : DeleteOrder
	{
	}
}
