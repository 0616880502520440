/*
 * Delete payload: a value-type id, such as int or long, plus a timestamp.
 */
using System;

namespace Pellelor.Db.Model.Base.Others
{
    public abstract class BaseDelete<T> where T : struct, IConvertible
    {
        public T Id { get; set; }
        public byte[] TimeStamp { get; set; }
    }
}
