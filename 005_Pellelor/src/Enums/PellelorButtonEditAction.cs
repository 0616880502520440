namespace Pellelor.Enums
{
    /// <summary>
    /// 其他控件改变另一个控件的Button的可用状态
    /// </summary>
    public enum PellelorButtonEditAction
    {
       
        /// <summary>
        /// None is 0 and turns off both actions.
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
    }
}
