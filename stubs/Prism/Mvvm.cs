// Stands in for Prism.Mvvm (BindableBase, ViewModelLocator). Working replacement: a view with
// AutowireViewModel gets the view model named after it (Views.X -> ViewModels.XViewModel, or
// X -> XViewModel beside it), built by the application's Unity container with a navigation
// service of its own page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Prism.Navigation;
using Unity;
using Unity.Resolution;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
            {
                return false;
            }
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Prism's BindableBase also offers RaisePropertyChanged with a caller-member default name;
        /// here only this string overload is given, and it has no default name.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }
    }

    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null, propertyChanged: OnAutowireViewModelChanged);

        public static bool? GetAutowireViewModel(BindableObject bindable) => (bool?)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool? value) => bindable.SetValue(AutowireViewModelProperty, value);

        private static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if ((bool?)newValue != true)
            {
                return;
            }
            // Only the naming rule finds the view model here; Prism also honours mappings
            // registered with ViewModelLocationProvider or with RegisterForNavigation<TView,
            // TViewModel>.
            var viewType = bindable.GetType();
            var viewName = viewType.FullName.Replace(".Views.", ".ViewModels.");
            var suffix = viewName.EndsWith("View") ? "Model" : "ViewModel";
            var viewModelType = viewType.Assembly.GetType(viewName + suffix);
            if (viewModelType == null)
            {
                return;
            }
            var app = (PrismApplicationBase)Application.Current;
            bindable.BindingContext = app.Container.Resolve(viewModelType, new DependencyOverride<INavigationService>(new PageNavigationService(app.Container, bindable as Page)));
        }
    }
}
