/*
 * Print request payload: a report type whose enum attribute selects printer, report file and data
 * type, plus untyped data.
 */
using Pellelor.PrintService.Enums;

namespace Pellelor.PrintService.Model
{
    public class PrintInfo
    {
        /// <summary>
        /// 打印类型
        /// </summary>
        public PellelorReportType Type { get; set; }

        /// <summary>
        /// 打印数据
        /// </summary>
        public object Data { get; set; }
    }
}
