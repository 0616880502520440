/*
 * Adds display fields to a SupportOrderList line for after-sales work: serial number, brand,
 * category, spec, model, unit, product code, unit remark, origin, grade, material, the customer's
 * problem text, a source quantity and a sale date. Every field except SupportProblem has a setter
 * that stores the value and calls the inherited OnPropertyChanged with its own name.
 * SupportProblem is a plain auto-property, so changing it raises no event. No member is computed
 * from another, and setters accept any value without checks.
 */
using Pellelor.Db.Model.Db;
using System;

namespace Pellelor.Db.Model.View
{
    public class SupportOrderListInfo : SupportOrderList
    {
        /// <summary>
        /// Each string field starts as "", so an unloaded line shows blanks rather than null;
        /// assigning null is still accepted.
        /// </summary>
        private string _no = "";
        /// <summary>
        /// 序列号
        /// </summary>
        public string No
        {
            get
            {
                return _no;
            }
            set
            {
                _no = value;
                // Raised on every assignment, even with an unchanged value, since the setter does
                // not compare.
                OnPropertyChanged(nameof(No));
            }
        }

        private string _band = "";
        /// <summary>
        /// 品牌
        /// </summary>
        public string Band
        {
            get
            {
                return _band;
            }
            set
            {
                _band = value;
                OnPropertyChanged(nameof(Band));
            }
        }

        private string _commodity = "";
        /// <summary>
        /// 品类
        /// </summary>
        public string Commodity
        {
            get
            {
                return _commodity;
            }
            set
            {
                _commodity = value;
                OnPropertyChanged(nameof(Commodity));
            }
        }

        private string _specs = "";
        /// <summary>
        /// 规格
        /// </summary>
        public string Specs
        {
            get
            {
                return _specs;
            }
            set
            {
                _specs = value;
                OnPropertyChanged(nameof(Specs));
            }
        }

        private string _model = "";
        /// <summary>
        /// 型号
        /// </summary>
        public string Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
                OnPropertyChanged(nameof(Model));
            }
        }

        /// <summary>
        /// Measure holds the unit text. MeasureRemark below is a separate field, and neither is
        /// derived from the other.
        /// </summary>
        private string _measure = "";
        /// <summary>
        /// 计量单位
        /// </summary>
        public string Measure
        {
            get
            {
                return _measure;
            }
            set
            {
                _measure = value;
                OnPropertyChanged(nameof(Measure));
            }
        }

        private string _productcode = "";
        /// <summary>
        /// 编码
        /// </summary>
        public string ProductCode
        {
            get
            {
                return _productcode;
            }
            set
            {
                _productcode = value;
                OnPropertyChanged(nameof(ProductCode));
            }
        }

        private string _measureremark = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string MeasureRemark
        {
            get
            {
                return _measureremark;
            }
            set
            {
                _measureremark = value;
                OnPropertyChanged(nameof(MeasureRemark));
            }
        }

        private string _production = "";
        /// <summary>
        /// 产地
        /// </summary>
        public string Production
        {
            get
            {
                return _production;
            }
            set
            {
                _production = value;
                OnPropertyChanged(nameof(Production));
            }
        }

        private string _grade = "";
        /// <summary>
        /// 等级
        /// </summary>
        public string Grade
        {
            get
            {
                return _grade;
            }
            set
            {
                _grade = value;
                OnPropertyChanged(nameof(Grade));
            }
        }

        /// <summary>
        /// Materials is the last notifying text field; SupportProblem below differs in raising
        /// nothing when set.
        /// </summary>
        private string _materials = "";
        /// <summary>
        /// 材质
        /// </summary>
        public string Materials
        {
            get
            {
                return _materials;
            }
            set
            {
                _materials = value;
                OnPropertyChanged(nameof(Materials));
            }
        }

        /// <summary>
        /// 客户问题描述
        /// </summary>
        public string SupportProblem { get; set; } = "";

        /// <summary>
        /// Has no doc comment; it stores an int that defaults to 0 and notifies like the text
        /// fields.
        /// </summary>
        private int _sourceQty;
        public int SourceQty
        {
            get
            {
                return _sourceQty;
            }
            set
            {
                _sourceQty = value;
                OnPropertyChanged(nameof(SourceQty));
            }
        }

        /// <summary>
        /// Nullable, so a line without a known sale date holds null rather than DateTime.MinValue;
        /// readers must handle the null case.
        /// </summary>
        private DateTime? _saledatetime;
        /// <summary>
        /// 销售日期
        /// </summary>
        public DateTime? SaleDateTime
        {
            get
            {
                return _saledatetime;
            }
            set
            {
                _saledatetime = value;
                OnPropertyChanged(nameof(SaleDateTime));
            }
        }
    }
}
