/*
 * Adds a Subject text, empty by default and raising no notification.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class RetailReturnSubjectListInfo : RetailReturnSubjectList
    {
        public string Subject { get; set; } = "";
    }
}
