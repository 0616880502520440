/*
 * Actions by which one control enables another control's button. Every name after QueryInfo is an
 * alias: the first group all equal CreateForm (3) and the second group all equal QueryInfo (4). A
 * switch over this enum can therefore handle only five distinct values, and ToString on an aliased
 * value may print any of its names.
 */
namespace Pellelor.Enums
{
    /// <summary>
    /// 其他控件改变另一个控件的Button的可用状态
    /// </summary>
    public enum PellelorButtonEditAction
    {
       
        /// <summary>
        /// None (0) is also the value of an unset field of this type.
        /// </summary>
        None =0,
        /// <summary>
        /// 启用ButtonClick事件
        /// </summary>
        ButtonClick =1 ,
        /// <summary>
        /// 开启键盘事件
        /// </summary>
        KeyPress =2 ,
        /// <summary>
        /// 点击按钮，请求选择窗体
        /// </summary>
        CreateForm =3 ,
        /// <summary>
        /// 回车，按输入的文字查询
        /// </summary>
        QueryInfo =4 ,

        // names the pages use
        Choose = CreateForm,
        ClickOfNullText = CreateForm,
        Create = CreateForm,
        First = CreateForm,
        Form = CreateForm,
        FormOpen = CreateForm,
        OpenSelect = CreateForm,
        OpenSelectForm = CreateForm,
        Select = CreateForm,
        SelectDialog = CreateForm,
        ShowForm = CreateForm,
        create = CreateForm,
        创建实例 = CreateForm,
        AutoFill = QueryInfo,
        CreateLike = QueryInfo,
        Edit = QueryInfo,
        EditorChanged = QueryInfo,
        Input = QueryInfo,
        LoadData = QueryInfo,
        OpenDataForm = QueryInfo,
        Query = QueryInfo,
        Repeated = QueryInfo,
        Search = QueryInfo,
        SearchText = QueryInfo,
        Text = QueryInfo,
        TextSend = QueryInfo,
        TextToValue = QueryInfo,
        Verify = QueryInfo,
        search = QueryInfo,
        模糊查询 = QueryInfo,
    }
}
