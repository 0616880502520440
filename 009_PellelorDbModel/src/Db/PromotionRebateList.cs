/*
 * Holds one indexed ratio row under a promotion, linked by PromotionId, with a byte Index and an
 * optional Ratio; setters raise PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{
    public class PromotionRebateList : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private long _id;
        public long Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private long _promotionid;
        public long PromotionId
        {
            get { return _promotionid; }
            set { _promotionid = value; OnPropertyChanged("PromotionId"); }
        }

        /// <summary>
        /// Index is a byte, so it ranges from 0 to 255. Storing 256 from an int needs a cast, and
        /// in unchecked code that cast wraps the value to 0.
        /// </summary>
        private byte _index;
        public byte Index
        {
            get { return _index; }
            set { _index = value; OnPropertyChanged("Index"); }
        }

        /// <summary>
        /// Ratio is nullable and starts null, so a row can exist with no ratio set.
        /// </summary>
        private Decimal? _ratio;
        public Decimal? Ratio
        {
            get { return _ratio; }
            set { _ratio = value; OnPropertyChanged("Ratio"); }
        }

    }
}
