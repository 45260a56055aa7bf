using System;
using System.Windows.Input;

namespace LanvoDex.Wpf.Extensions.Base
{
    /// <summary>
    /// A command that runs the action it is given, and can always run.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommandWithRS(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
