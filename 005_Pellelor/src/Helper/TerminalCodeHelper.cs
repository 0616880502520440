/*
 * Parses a scan template once in the constructor, recording where the barcode and quantity fall
 * among its tokens; Analys then splits each scanned string by the delimiter and reads those two
 * positions. Success and ErrorMessage report the template parse, and each Analys call resets
 * ErrorMessage and sets ProductCode and Qty, clearing both on any failure.
 */
namespace Pellelor.Helper {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;
	using Pellelor.Extensions;

	/// <summary>
	/// 生产日期、二维码、图片解码器
	/// </summary>
	public sealed class TerminalCodeHelper {
		/// <summary>
		/// 商品条码位置
		/// </summary>
		private int _codeindex = -1;
		/// <summary>
		/// Stays empty when the template is rejected, which makes every later Analys call fail.
		/// </summary>
		private string _delimiter = "";
		/// <summary>
		/// 解析时错误描述
		/// </summary>
		private string _errormessage = "";
		/// <summary>
		/// 商品条码
		/// </summary>
		private string _productcode = "";

		/// <summary>
		/// 数据库暂用的条码
		/// </summary>
		private string _dbtcode = "";
		/// <summary>
		/// 商品数量位置
		/// </summary>
		private int _qtyindex = -1;
		/// <summary>
		/// 数量
		/// </summary>
		private int _qty;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="script">生产日期、二维码、图片脚本</param>
		/// <param name="delimiter">分割号</param>
		public TerminalCodeHelper(string script, string delimiter) {
			Success = AnalysisScript(script, delimiter);
		}

		/// <summary>
		/// 商品条码位置
		/// </summary>
		public int CodeIndex {
			get {
				return _codeindex;
			}
		}

		/// <summary>
		/// 分割号
		/// </summary>
		public string Delimiter {
			get {
				return _delimiter;
			}
		}

		/// <summary>
		/// 数据库临时暂用的编码
		/// </summary>
		public string DbCode {
			get {
				return _dbtcode;
			}
		}

		/// <summary>
		/// 解析时出现的错误信息
		/// </summary>
		public string ErrorMessage {
			get {
				return _errormessage;
			}
		}

		/// <summary>
		/// 商品条码
		/// </summary>
		public string ProductCode {
			get {
				return _productcode;
			}
		}

		/// <summary>
		/// 商品数量位置
		/// </summary>
		public int QtyIndex {
			get {
				return _qtyindex;
			}
		}

		/// <summary>
		/// 商品数量
		/// </summary>
		public int Qty {
			get {
				return _qty;
			}
		}

		/// <summary>
		/// 分析脚本时成功状态
		/// </summary>
		public bool Success { get; private set; }


		/// <summary>
		/// 分析脚本
		/// </summary>
		/// <param name="script">脚本</param>
		/// <param name="delimiter">分割号</param>
		/// <returns></returns>
		private bool AnalysisScript(string script, string delimiter) {
			_errormessage = "";

			if(string.IsNullOrWhiteSpace(script) || delimiter == "") {
				_errormessage = "参数错误!";
				return false;
			}

			script = script.Trim();
			var sections = new List<string>();
			// Regex.Replace serves only to collect the tokens in order; text between them is
			// ignored and the replaced string is discarded.
			Regex.Replace(script, @"\[条码]|\[占位符]|\[数量]", x => {
				if(x.Success) {
					sections.Add(x.Value);
				}
				return "";
			});

			if(!sections.Contains(@"[条码]") || !sections.Contains(@"[数量]")) {
				_errormessage = "请输入条码、数量!";
				return false;
			}

			// Barcode and quantity must each appear exactly once; the placeholder token may
			// repeat.
			if(sections.Where(x => x.Equals(@"[条码]")).Count() > 1 || sections.Where(x => x.Equals(@"[数量]")).Count() > 1) {
				_errormessage = "条码或数量不能重复编码!";
				return false;
			}

			_delimiter = delimiter;

			// Template "[占位符],[条码],[数量]" with delimiter ";" gives DbCode "[占位符];[条码];[数量]",
			// CodeIndex 1 and QtyIndex 2.
			_dbtcode = string.Join(delimiter, sections);
			_codeindex = sections.FindIndex(x => x.Equals(@"[条码]"));
			_qtyindex = sections.FindIndex(x => x.Equals(@"[数量]"));
			return true;
		}



		/// <summary>
		/// 解析编码内容
		/// </summary>
		/// <param name="content">编码内容</param>
		/// <returns></returns>
		public bool Analys(string content) {
			_errormessage = "";

			// Also fails when the template was rejected, since the indexes then stay -1.
			if(string.IsNullOrEmpty(content) || _delimiter == "" || _qtyindex < 0 || _codeindex < 0) {
				_productcode = "";
				_qty = 0;
				_errormessage = "解析参数错误!";
				return false;
			}

			// Only the whole content is trimmed, not each field; with the template above,
			// "X;ABC123;3" splits into three fields.
			var array = content.Trim().Split(new[] { _delimiter }, StringSplitOptions.None);

			// Fields beyond the highest index are allowed; too few fields fail.
			if(array.Length <= _codeindex || array.Length <= _qtyindex) {
				_productcode = "";
				_qty = 0;
				_errormessage = "数据格式出现错误!";
				return false;
			}

			// The barcode must be non-empty and the quantity must pass isNumber<long>; the example
			// gives ProductCode "ABC123" and Qty 3.
			if(string.IsNullOrEmpty(array[_codeindex]) || !array[_qtyindex].isNumber<long>()) {
				_productcode = "";
				_qty = 0;
				_errormessage = "数据转换出现错误!";
				return false;
			}
			_productcode = array[_codeindex];
			// Convert.ToInt32 throws OverflowException for text outside the int range, and the
			// exception leaves Analys.
			_qty = Convert.ToInt32(array[_qtyindex]);
			return true;
		}
	}
}
