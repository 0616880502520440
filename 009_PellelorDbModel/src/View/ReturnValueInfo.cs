/*
 * Adds a Code string to NormalDelete<T>, with T limited to IConvertible value types.
 */
using System;
using Pellelor.Db.Model.Input;

namespace Pellelor.Db.Model.View
{
    public class ReturnValueInfo<T> : NormalDelete<T> where T : struct, IConvertible
    {
        public string Code { get; set; }
    }
}
