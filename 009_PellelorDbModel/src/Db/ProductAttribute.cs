/*
 * Holds one attribute row for a product, keyed by a 64-bit Id and linked by a 64-bit ProductId and
 * an int ClassId, with two text fields. Each setter stores the value and then raises
 * PropertyChanged by name.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class ProductAttribute : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region 属性

        /// <summary>
        /// Int64 is the same type as long, so Id and ProductId take 64 bits while ClassId stays a
        /// 32-bit int.
        /// </summary>
        private Int64 _id;



        public Int64 Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private Int64 _productid;



        public Int64 ProductId
        {
            get { return _productid; }
            set { _productid = value; OnPropertyChanged("ProductId"); }
        }

        private int _classid;



        public int ClassId
        {
            get { return _classid; }
            set { _classid = value; OnPropertyChanged("ClassId"); }
        }

        /// <summary>
        /// Adaptation and Features start as empty strings instead of null.
        /// </summary>
        private string _adaptation = "";

        /// <summary>
        /// 寸码
        /// </summary>
        public string Adaptation
        {
            get { return _adaptation; }
            set { _adaptation = value; OnPropertyChanged("Adaptation"); }
        }

        private string _features = "";

        /// <summary>
        /// 特点
        /// </summary>
        public string Features
        {
            get { return _features; }
            set { _features = value; OnPropertyChanged("Features"); }
        }

        #endregion
    }
}
