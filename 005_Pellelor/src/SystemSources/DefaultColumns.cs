/*
 * Declares DefaultColumns as a partial class with an empty constructor.
 */
namespace Pellelor.SystemSources
{
  public partial class DefaultColumns
    {
        public DefaultColumns()
        {

        }
    }
}
