/*
 * Binds an IList<T> to a DevExpress GridControl and shows filtered views of it: the constructor
 * and the DataSource setter keep the stored list and the grid binding in step. Filter binds the
 * grid to a new list of the stored list's runtime type holding the items that pass func, or all
 * items when func is null, and leaves the stored list untouched so each later filter starts from
 * the full set.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pellelor.Helper
{
    /// <summary>
    /// 过滤数据源辅助类【过滤规则必须写在调用这里】
    /// </summary>
    /// <typeparam name="T">集合类型</typeparam>
    public class PellelorFilterHelper<T>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="gridControl">控件</param>
        /// <param name="list">数据集合</param>
        public PellelorFilterHelper(GridControl gridControl, IList<T> list)
        {
            _GridControl = gridControl;
            _DataSource = list;
            if (_GridControl != null)
            {
                _GridControl.DataSource = list;
            }
        }

        GridControl _GridControl;
        IList<T> _DataSource;
        /// <summary>
        /// 过滤集合
        /// </summary>
        public IList<T> DataSource
        {
            get
            {
                return _DataSource;
            }
            set
            {
                _DataSource = value;
                if (_GridControl != null)
                {
                    _GridControl.DataSource =(IList<T>)value;
                }
            }
        }

        /// <summary>
        /// 过滤
        /// </summary>
        /// <param name="func">判断函数</param>
        public virtual void Filter(Func<T, bool> func = null)
        {
            // Activator.CreateInstance needs the list type to have a one-argument constructor
            // accepting a List<T>, as List<T> does; unlike the constructor this dereferences the
            // grid unchecked. With 5 items and 2 matching, the grid shows 2 while DataSource still
            // holds 5.
            _GridControl.DataSource= _DataSource == null ? null : Activator.CreateInstance(_DataSource.GetType(), new object[1]
             {
                 func != null ? _DataSource.Where(func).ToList()  : _DataSource.ToList()
          });
        }
    }
}
