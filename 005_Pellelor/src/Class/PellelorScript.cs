/*
 * Wraps a JScript engine that evaluates a price formula the user writes. Building the object with
 * a type, or setting Compute or ScriptType, wraps the formula into
 * CalculateBatchPrice(PurchasePrice, Band, UpDealer) and loads it, but only for the 批量调价 type.
 * CalculateStockPrice then runs that function and can rewrite digits of its two-decimal result.
 * Errors at each step go to PellelorExceptionHelper.HandleException and are rethrown only when it
 * returns true.
 */
namespace Pellelor.Class
{
    using System;
    using System.Text;
    using Pellelor.Enums;
    using Pellelor.Helper;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Linq;
    using Microsoft.Win32.SafeHandles;

    public class PellelorScript : IDisposable
    {
        #region Fileds

        /// <summary>
        /// Replaced by a new engine each time code is generated, so only the latest formula's
        /// function is loaded.
        /// </summary>
        private MSScriptControl.ScriptControl _Script;
        private PellelorScriptType _ScriptType = PellelorScriptType.批量调价;
        private string _Compute = "";

        private bool disposed = false;

        private readonly SafeHandle handle = new SafeFileHandle(IntPtr.Zero, true);

        #endregion Fileds

        #region Property

        /// <summary>
        /// 公式
        /// </summary>
        public string Compute
        {
            get
            {
                return this._Compute;
            }

            set
            {
                // The text is stored before generation, so it is kept even when it fails to
                // compile.
                this._Compute = value;
                try
                {
                    switch (this._ScriptType)
                    {
                        case PellelorScriptType.批量调价:
                            this.CreateBatchStockPriceCode(value);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Incorrect_Input, PellelorMessageHelper.GetMessage(PellelorMessageType.编辑失败_格式不正确)))
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 脚本类型
        /// </summary>
        public PellelorScriptType ScriptType
        {
            get
            {
                return this._ScriptType;
            }

            set
            {
                try
                {
                    this._ScriptType = value;
                    switch (value)
                    {
                        case PellelorScriptType.批量调价:
                            // Changing the type regenerates the code from the formula already
                            // stored.
                            this.CreateBatchStockPriceCode(this.Compute);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Incorrect_Input, PellelorMessageHelper.GetMessage(PellelorMessageType.编辑失败_格式不正确)))
                    {
                        throw;
                    }
                }
            }
        }

        #endregion Property

        #region Constructor

        /// <summary>实例化</summary>
        public PellelorScript()
        {
            // No function is loaded here, so there is nothing to run until Compute or ScriptType
            // is set.
            this._Script = new MSScriptControl.ScriptControl();
            this._Script.Language = "JScript";
        }

        /// <summary>
        /// 实例化
        /// </summary>
        /// <param name="scriptType">脚本类型</param>
        /// <param name="compute">公式字符串</param>
        public PellelorScript(PellelorScriptType scriptType, string compute = "")
            : this()
        {
            this._ScriptType = scriptType;
            this._Compute = compute;
            try
            {
                switch (scriptType)
                {
                    case PellelorScriptType.批量调价:
                        this.CreateBatchStockPriceCode(compute);
                        break;
                }
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Incorrect_Input, PellelorMessageHelper.GetMessage(PellelorMessageType.编辑失败_格式不正确)))
                {
                    throw;
                }
            }
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// 创建模拟批量调价公式
        /// </summary>
        /// <param name="compute">公式字符串</param>
        protected virtual void CreateBatchStockPriceCode(string compute)
        {
            StringBuilder sb = new StringBuilder();
            // A fresh engine keeps functions from earlier calls out of the new code.
            this._Script = new MSScriptControl.ScriptControl();
            this._Script.Language = "JScript";
            sb.AppendLine("function CalculateBatchPrice(PurchasePrice,Band,UpDealer)");
            sb.AppendLine("{");
            // ReturnValue starts at 0.00, so a formula that never assigns the result yields 0.
            sb.AppendLine("var ReturnValue=0.00;");
            sb.AppendLine(compute);
            sb.AppendLine("return ReturnValue;");
            sb.AppendLine("}");
            // Bracketed placeholders are swapped for the parameter and result names across the
            // whole code. For example, "[计算结果]=[进价]*1.2;" becomes
            // "ReturnValue=PurchasePrice*1.2;".
            string code = sb.ToString().Trim().Replace("[进价]", "PurchasePrice").Replace("[计算结果]", "ReturnValue").Replace("[品牌]", "Band").Replace("[供应商]", "UpDealer");
            try
            {
                _ = this._Script.AddCode(code);
            }
            catch (Exception ex)
            {
                if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Incorrect_Input, PellelorMessageHelper.GetMessage(PellelorMessageType.编辑失败_格式不正确)))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// 计算
        /// </summary>
        /// <param name="customArrears">是否掐尾</param>
        /// <param name="arrears">小数点后第1位(专柜使用)</param>
        /// <param name="round">是否四舍五入</param>
        /// <param name="functionParamters">动态参数</param>
        /// <returns>计算结果</returns>
        public virtual decimal CalculateStockPrice(bool customArrears, byte arrears, bool round, params object[] functionParamters)
        {
            try
            {
                // Arguments are passed in order as PurchasePrice, Band and UpDealer. The "0.00"
                // format always gives at least four characters, so the indexes below stay in
                // range.
                var priceText = Convert.ToDecimal(this._Script.Run("CalculateBatchPrice", ref functionParamters)).ToString("0.00");
                if (customArrears || round)
                {
                    var array = priceText.ToCharArray();
                    if (customArrears)
                    {
                        // Length-4 is the ones digit before the decimal point, so "123.45" with
                        // arrears 8 gives "128.45". A two-digit arrears such as 12 makes
                        // Convert.ToChar fail and goes to the handler.
                        array[array.Length - 4] = Convert.ToChar(arrears.ToString());
                    }

                    if (round)
                    {
                        // Zeroes both decimals rather than rounding, so "128.45" becomes "128.00".
                        array[array.Length - 2] = Convert.ToChar("0");
                        array[array.Length - 1] = Convert.ToChar("0");
                    }
                    priceText = string.Join("", array);
                }
                return Convert.ToDecimal(priceText);
            }
            catch (Exception ex)
            {
               if (PellelorExceptionHelper.HandleException(ex, PellelorExceptionType.Incorrect_Input, PellelorMessageHelper.GetMessage(PellelorMessageType.编辑失败_格式不正确)))
                {
                    throw;
                }
                // Reached only when the handler does not rethrow.
                return 0.00m;
            }
        }

        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Once disposed, later calls do nothing.
            if (disposed)
                return;

            if (disposing)
            {
                handle.Dispose();
            }


            if (this._Script != null)
            {
               this._Script = null;
            }

            disposed = true;
        }

        #endregion Method
    }
}
