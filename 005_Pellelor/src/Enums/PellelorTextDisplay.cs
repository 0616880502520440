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

        // names the pages use
        Business = None,
        Button = None,
        CustomizeMask = None,
        Input = None,
        Int = None,
        Logical = None,
        Normal = None,
        Notext = None,
        Search = None,
        String = None,
        StringText = None,
        Text = None,
        TextBox = None,
        must = None,
        无 = None,
        编辑下拉框 = None,
        InputLong10 = Text10,
        InputMax15 = Text20,
        InputLong30 = Text30,
        InputLong50 = Text50,
        CnEnStrAndNumberMax = Text200,
        Details = Text200,
        GeneralVersionRemark = Text200,
        LongText = Text200,
        Remark = Text200,
        编辑文本 = Text200,
        InputPym = Pym50,
        INTEGER = Number,
        Int32 = Number,
        Integer = Number,
        IntegerNonNegative = Number,
        PageIndex = Number,
        Qty = Number,
        WholeQty = Number,
        Year = Number,
        value = Number,
        整数 = Number,
        AMOUNT = Float2,
        Amount = Float2,
        Amount2 = Float2,
        AmountEdit = Float2,
        AmountStep = Float2,
        Amout = Float2,
        Bonus = Float2,
        CurrencyText = Float2,
        DbCredit = Float2,
        DbPrice = Float2,
        Decimal = Float2,
        Decimal2 = Float2,
        GeneralPrice = Float2,
        Money = Float2,
        Number2 = Float2,
        NumberInput = Float2,
        NumberMoney = Float2,
        Price = Float2,
        PurchasePayment = Float2,
        RETAILPRICE = Float2,
        ReceivePrice = Float2,
        编辑金额 = Float2,
        金额 = Float2,
        Decimal16 = Float3,
        Weight = Float3,
        CodeMax = Code,
        DefaultCharactor = Code,
        GeneralCode = Code,
        InputMask = Code,
        NO = Code,
        ProductCode = Code,
        ProtocolChar = Code,
        SubjectCode = Code,
        InputBankCard = BankCode,
        DbDate = Date,
        GeneralDate = Date,
        ShortDate = Date,
        YYYYMMDD = Date,
        YearMonthDay = Date,
        日期 = Date,
        查询文本 = Date,
        DateTimeNullable = DateTime,
        NumberPercent = Agio,
        RETAILAGIO = Agio,
        Rate4 = Agio,
    }
}
