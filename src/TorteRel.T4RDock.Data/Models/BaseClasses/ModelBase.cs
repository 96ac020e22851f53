/*
 * Base for bindable models: subclasses name a changed property to notify WPF bindings; with no
 * subscribers nothing is raised.
 */
using System.ComponentModel;

namespace TorteRel.T4RDock.Models.BaseClasses
{
    public abstract class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
