/*
 * Declares a generic delegate that takes two values of the same type and returns a bool.
 */
using System;
using System.Windows.Forms;
using Pellelor.Enums;
using Pellelor.Delegates;

namespace Pellelor.Class
{
    public delegate bool Delegate<T>(T x, T y);
}
