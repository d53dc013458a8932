/*
 * Adapts delegates to WPF's ICommand. Execute forwards to the stored action, and CanExecute asks
 * the optional predicate, treating a missing one as always executable. Change notification comes
 * from CommandManager.RequerySuggested, so WPF re-queries CanExecute on its own input and focus
 * triggers instead of this class raising the event itself.
 */
using System;
using System.Windows.Input;

namespace CommonModule
{
    public class RelayCommand : ICommand
    {
        #region Fields

        readonly Action<object> _execute;
        readonly Predicate<object> _canExecute;

        #endregion // Fields

        #region Constructors
        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// A null execute is rejected immediately, so Execute never has to null-check it. A null
        /// canExecute is allowed.
        /// </summary>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");

            _execute = execute;
            _canExecute = canExecute;
        }
        #endregion // Constructors

        #region ICommand Members

        [System.Diagnostics.DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return _canExecute == null ? true : _canExecute(parameter);
        }

        /// <summary>
        /// Handlers are forwarded to the static RequerySuggested event and are not stored on this
        /// instance.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
        #endregion // ICommand Members
    }
}
