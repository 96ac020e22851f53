using System;
using System.Windows.Input;

namespace TorteRel.T4RDock.Models.BaseClasses
{
    /// <summary>
    /// A command that is always available and runs the given action.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
