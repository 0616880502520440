/*
 * Abstract full product model that extends BaseProductInfo with measure, production, materials,
 * grade, year, season and custom class. It reuses the base class's PropertyChanged event,
 * OnPropertyChanged helper, ProductId-based equality and virtual Clone. So two products with the
 * same ProductId are equal whatever their other fields hold.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Product
{
    /// <summary>
    /// Listing INotifyPropertyChanged and IClone again adds no members; BaseProductInfo already
    /// satisfies both.
    /// </summary>
    public abstract class BaseProduct : BaseProductInfo, INotifyPropertyChanged, IClone
    {

        /// <summary>
        /// String fields default to empty, so bindings never see null until a caller assigns one.
        /// </summary>
        private string _measure = "";

        private string _measureremark = "";

        private string _production = "";

        private string _materials = "";

        private string _grade = "";

        /// <summary>
        /// Taken from the local clock's year at construction. A clone copies the stored number
        /// rather than reading the clock again.
        /// </summary>
        private int _year = DateTime.Now.Year;

        private string _season = "";

        private string _customclass = "";

        public string Measure
        {
            get => _measure;
            set
            {
                _measure = value;
                OnPropertyChanged("Measure");
            }
        }

        public string MeasureRemark
        {
            get => _measureremark;
            set
            {
                _measureremark = value;
                OnPropertyChanged("MeasureRemark");
            }
        }

        public string Production
        {
            get => _production;
            set
            {
                _production = value;
                OnPropertyChanged("Production");
            }
        }

        public string Materials
        {
            get => _materials;
            set
            {
                _materials = value;
                OnPropertyChanged("Materials");
            }
        }

        public string Grade
        {
            get => _grade;
            set
            {
                _grade = value;
                OnPropertyChanged("Grade");
            }
        }

        public int Year
        {
            get => _year;
            set
            {
                _year = value;
                OnPropertyChanged("Year");
            }
        }

        public string Season
        {
            get => _season;
            set
            {
                _season = value;
                OnPropertyChanged("Season");
            }
        }

        public string CustomClass
        {
            get => _customclass;
            set
            {
                _customclass = value;
                OnPropertyChanged("CustomClass");
            }
        }
    }
}
