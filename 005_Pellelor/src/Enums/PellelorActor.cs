/*
 * Comparison operators for filter conditions. Each operator is a distinct bit and carries a
 * Chinese display description, and the trailing comments show the SQL form of each, including the
 * like patterns for the three text matches.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Enums
{
    [Flags]
    public enum PellelorActor:int 
    {
       /// <summary>
       /// None is 1, not 0, so a zero value matches no named member.
       /// </summary>
       [Description("")] None = 1,
       [Description("小于")] Less = 2, //<
       [Description("小于等于")] LessEqual = 4, //<=
       [Description("等于")] Equal = 8, //=
       [Description("大于")] Greater = 16, //>
       [Description("大于等于")] GreaterEqual = 32, //>=
       [Description("不等于")] UnEqual = 64,    //<>
       [Description("开头为")] StartWith = 128,  //like xxx%
       [Description("包含")] Contains = 256,    //like %xxx%
       [Description("结尾为")] EndingWith=512,   //like %xxx
    }
}
