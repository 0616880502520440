namespace Pellelor.Enums
{
    public enum PellelorPostHandlingAction
    {
        /// <summary>
        /// None is 0, the default; the others follow in order.
        /// </summary>
        None,
        /// <summary>
        ///  将进行下一个调用的发送移至目标线程
        /// </summary>
        NotifyRethrow,
        /// <summary>
        /// 只将当前发起的调用的目标异常提示移至界面主线程
        /// </summary>
        ShowExInGUI
    }
}
