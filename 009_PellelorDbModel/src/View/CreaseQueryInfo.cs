/*
 * Gives increase and decrease query views a change-notification hook that derived classes raise by
 * passing a property name.
 */
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 增减单查询
    /// </summary>
    public class CreaseQueryInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // When nothing is subscribed, this does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
