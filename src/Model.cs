using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DR5000
{
    /// <summary>
    /// Base of the settings classes: a setter raises PropertyChanged under the property's name
    /// when the value changes.
    /// </summary>
    public class Model : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            OnPropertyChanged(name);
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
