/*
 * Holds one coded entry with a Code, a Type taken from PellelorPersonnelComType, a free-text Value
 * and a note in Other. Each setter writes its field and then raises PropertyChanged with the
 * matching name, even when the new value equals the old one.
 */
using System.ComponentModel;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class PersonnelCom : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The ?. call skips raising when no handler is attached, so setters may run before any
        /// view binds.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #region 属性

        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// 账号
        /// </summary>
        private string _code = "";
        /// <summary>
        /// Code, Value and Other start as empty strings rather than null, so string methods can be
        /// called on a new instance without a null check.
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        /// <summary>
        /// 类别
        /// </summary>
        private PellelorPersonnelComType _type = PellelorPersonnelComType.Duty;
        /// <summary>
        /// New entries start as Duty until another type is picked.
        /// </summary>
        public PellelorPersonnelComType Type
        {
            get { return _type; }
            set { _type = value; OnPropertyChanged("Type"); }
        }


        /// <summary>
        /// 值
        /// </summary>
        private string _value = "";
        public string Value
        {
            get { return _value; }
            set { _value = value; OnPropertyChanged("Value"); }
        }


        /// <summary>
        /// 说明
        /// </summary>        
        private string _other = "";
        public string Other
        {
            get { return _other; }
            set { _other = value; OnPropertyChanged("Other"); }
        }

        #endregion
    }
}
