using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// Carries the previous and the new value together for one record id.
    /// </summary>
    public class UpdateInfo<T, Value>
        where T : struct, IConvertible
    {
        /// <summary>
        /// 编号
        /// </summary>
        public T Id { get; set; }

        /// <summary>
        /// 原值
        /// </summary>
        public Value OriginalValue { get; set; }

        /// <summary>
        /// 新值
        /// </summary>
        public Value NewValue { get; set; }
    }
}
