using System.Collections.Generic;

namespace Pellelor.Class
{
    /// <summary>
    /// 用委托比较两个值的比较器
    /// </summary>
    public class PellelorCompare<T> : IEqualityComparer<T>
    {
        private readonly Delegate<T> _equals;

        public PellelorCompare(Delegate<T> equals)
        {
            _equals = equals;
        }

        public bool Equals(T x, T y)
        {
            return _equals(x, y);
        }

        // The delegate's rule is unknown here, so every value hashes alike and Equals decides.
        public int GetHashCode(T obj)
        {
            return 0;
        }
    }
}
