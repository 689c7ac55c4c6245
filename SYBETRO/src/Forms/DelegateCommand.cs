/*
 * Wraps a delegate as an ICommand that can always execute: Execute passes its parameter straight
 * to the stored action, and CanExecuteChanged is never raised.
 */
using System;
using System.Windows.Input;

namespace SYBETRO.Forms
{
    public class DelegateCommand : ICommand
    {
        private readonly Action<object> _executeAction;

        public DelegateCommand(Action<object> executeAction)
        {
            _executeAction = executeAction;
        }

        public void Execute(object parameter)
        {
            _executeAction.Invoke(parameter);
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;
    }
}
