/*
 * Three generic holders that pair one order header with its detail lines, and optionally a
 * business or subject list; the class, new() constraints only restrict the type arguments.
 */
using System.Collections.Generic;

namespace Pellelor.Db.Model.View
{
    public class OrderAndList<TOrder, TOrderList> where TOrder : class, new() where TOrderList : class, new()
    {
        public TOrder Order { get; set; }
        /// <summary>
        /// Neither list is created here, so OrderList and the other lists stay null until a caller
        /// assigns them.
        /// </summary>
        public List<TOrderList> OrderList { get; set; }
    }

    public class OrderAndListBusiness<TOrder, TOrderList, TBusinessList> where TOrder : class, new() where TOrderList : class, new() where TBusinessList : class, new()
    {
        public TOrder Order { get; set; }
        public List<TOrderList> OrderList { get; set; }
        public List<TBusinessList> BusinessList { get; set; }
    }

    public class OrderAndListSubject<IOrder, IOrderList, ISubjectList> where IOrder : class, new() where IOrderList : class, new() where ISubjectList : class, new()
    {
        public IOrder Order { get; set; }
        public List<IOrderList> OrderList { get; set; }
        public List<ISubjectList> SubjectList { get; set; }
    }
}
