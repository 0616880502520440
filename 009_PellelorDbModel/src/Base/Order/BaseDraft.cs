/*
 * Abstract draft record holding an id, an optional date and a code, with a shallow Clone. Setting
 * its properties raises no change notifications.
 */
using System;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Base.Order
{
    public abstract class BaseDraft : IClone
    {
        public long Id { get; set; }

        public DateTime? Date { get; set; }

        public virtual T Clone<T>() => (T)MemberwiseClone();
        public string Code { get; set; } = "";
    }
}
