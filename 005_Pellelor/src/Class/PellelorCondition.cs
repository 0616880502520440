/*
 * Carries one query condition as plain settable values (actor, field name, operator and value)
 * with no checks of its own.
 */
using Pellelor.Enums;

namespace Pellelor.Class
{
    /// <summary>
    /// 查询条件：字段、运算符与值，随查询模型的 Conditions 提交给服务器
    /// </summary>
    public class PellelorCondition
    {
        public PellelorActor Actor { get; set; }

        public string FieldName { get; set; }

        public PellelorOperator Operator { get; set; }

        public object Value { get; set; }
    }
}
