/*
 * Holds the parameters of a sale amount query. Department and class group ids use a type parameter
 * constrained to IConvertible, so callers can pass numbers or strings. QueryString defaults to
 * empty.
 */
using System;

namespace Pellelor.Db.Model.Input
{
    public class QuerySaleAmount<T> where T : IConvertible
    {
        public int RegisterId { get; set; }

        public T DepartmentId { get; set; }

        public T ClassGroupId { get; set; }

        public string QueryString { get; set; } = string.Empty;

        public DateTime BeginDate { get; set; }

        public DateTime EndDate { get; set; }

        public int PageIndex { get; set; }

        public int PageCount { get; set; }

        public int UserId { get; set; }

        public byte QueryType { get; set; }
    }
}
