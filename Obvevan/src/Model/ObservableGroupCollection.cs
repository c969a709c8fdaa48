/*
 * Observable collection of T that exposes a read-only Key of type K for its group.
 */
using System.Collections.ObjectModel;

namespace Obvevan.Model
{
    public class ObservableGroupCollection<K, T> : ObservableCollection<T>
    {
              public K Key { get { return _key; } }
        private readonly K _key;
    }
}
