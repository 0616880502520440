namespace Pellelor.Enums
{
    /// <summary>
    /// 文本框中文本输入验证类型
    /// </summary>
    public enum PellelorTextDisplay
    {
        /// <summary>
        /// 不做限制
        /// </summary>
        None,

        /// <summary>
        /// String10
        /// </summary>
        Text10,

        /// <summary>
        /// String20
        /// </summary>
        Text20,

        /// <summary>
        /// String30
        /// </summary>
        Text30,

        /// <summary>
        /// String40
        /// </summary>
        Text40,

        /// <summary>
        /// String50
        /// </summary>
        Text50,

        /// <summary>
        /// String100
        /// </summary>
        Text100,

        /// <summary>
        /// String150
        /// </summary>
        Text150,

        /// <summary>
        /// String200
        /// </summary>
        Text200,

        /// <summary>
        /// 拼音10
        /// </summary>
        Pym10,

        /// <summary>
        /// 拼音20
        /// </summary>
        Pym20,

        /// <summary>
        /// 拼音30
        /// </summary>
        Pym30,

        /// <summary>
        /// 拼音40
        /// </summary>
        Pym40,

        /// <summary>
        /// 拼音50
        /// </summary>
        Pym50,

        /// <summary>
        /// 拼音100
        /// </summary>
        Pym100,

        /// <summary>
        /// 拼音150
        /// </summary>
        Pym150,

        /// <summary>
        /// 整数
        /// </summary>
        Number,

        /// <summary>
        /// 保留2位小数，正数
        /// </summary>
        Positive_Float2_3,

        /// <summary>
        /// 保留1位小数，正数
        /// </summary>
        Positive_Float1,

        /// <summary>
        /// 保留2位小数
        /// </summary>
        Float2,

        /// <summary>
        /// 保留3位小数
        /// </summary>
        Float3,

        /// <summary>
        /// 保留2位小数，正数
        /// </summary>
        Positive_Float2,

        /// <summary>
        /// 保留3位小数，正数
        /// </summary>
        Positive_Float3,

        /// <summary>
        /// 保留2位小数，负数
        /// </summary>
        Negative_Float2,

        /// <summary>
        /// 编号，数字和字母
        /// </summary>
        Code,
        /// <summary>
        /// These members have no explicit values, so each takes its position. Counting None as 0,
        /// Mobile is 25 and Agio is 29. Inserting a member shifts every later number.
        /// </summary>
        Mobile,
        BankCode,
        Date,
        DateTime,
        /// <summary>
        /// 折扣
        /// </summary>
        Agio,
    }
}
