using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Obvevan.ViewModels
{
    /// <summary>
    /// Base of a view model that only tells its bindings which property changed.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
