// Stands in for MvvmCross' commands. Working replacement: Execute runs the action only when
// CanExecute allows it; async commands run their task. Nothing here raises CanExecuteChanged.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    public class MvxCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute();
        }
    }

    public class MvxCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute((T)parameter);
    }

    public class MvxAsyncCommand : ICommand
    {
        private readonly Func<Task> _execute;

        public MvxAsyncCommand(Func<Task> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        /// <summary>
        /// Always true in this stub, so Execute can start the task again while an earlier run is
        /// still going, whereas MvvmCross's async command gives false while a run is in progress
        /// unless concurrent runs are allowed.
        /// </summary>
        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => ExecuteAsync(parameter);

        public Task ExecuteAsync(object parameter = null) => _execute();
    }

    public class MvxAsyncCommand<T> : ICommand
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => ExecuteAsync((T)parameter);

        public Task ExecuteAsync(T parameter) => _execute(parameter);
    }
}
