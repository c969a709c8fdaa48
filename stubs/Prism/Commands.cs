// Stands in for Prism.Commands (DelegateCommand, DelegateCommand<T>). Working replacement:
// ObservesCanExecute re-asks the condition whenever the observed property changes.
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Input;

namespace Prism.Commands
{
    public abstract class DelegateCommandBase : ICommand
    {
        protected Func<object, bool> _canExecute = o => true;

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute(parameter);

        public abstract void Execute(object parameter);

        public void RaiseCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        protected void Observe(Expression<Func<bool>> canExecuteExpression)
        {
            var condition = canExecuteExpression.Compile();
            _canExecute = o => condition();
            if (canExecuteExpression.Body is MemberExpression member && member.Expression != null
                && Expression.Lambda(member.Expression).Compile().DynamicInvoke() is INotifyPropertyChanged owner)
            {
                owner.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == member.Member.Name)
                    {
                        RaiseCanExecuteChanged();
                    }
                };
            }
        }
    }

    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _execute;

        /// <summary>
        /// There is no null check here; Prism's DelegateCommand throws ArgumentNullException when
        /// execute is null.
        /// </summary>
        public DelegateCommand(Action execute)
        {
            _execute = execute;
        }

        public override void Execute(object parameter) => _execute();

        public DelegateCommand ObservesCanExecute(Expression<Func<bool>> canExecuteExpression)
        {
            Observe(canExecuteExpression);
            return this;
        }
    }

    /// <summary>
    /// Unlike Prism's DelegateCommand&lt;T&gt;, this one has no ObservesCanExecute, so Observe is
    /// never called and CanExecute always stays true.
    /// </summary>
    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> _execute;

        public DelegateCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public override void Execute(object parameter) => _execute((T)parameter);
    }
}
