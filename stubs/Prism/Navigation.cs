// Stands in for Prism.Navigation (INavigationService, NavigationParameters, the navigation-aware
// interfaces). Working replacement: pages are made by the container from their registered key,
// their view models are told before and after, and the page is pushed or popped in Forms.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Unity;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        void Add(string key, object value);
    }

    public class NavigationParameters : Dictionary<string, object>, INavigationParameters
    {
    }

    public interface INavigatedAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);

        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface INavigatingAware
    {
        void OnNavigatingTo(INavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware, INavigatingAware
    {
    }

    public interface INavigationService
    {
        /// <summary>
        /// This returns a plain Task, and failures such as an unregistered name throw; Prism
        /// returns an INavigationResult that carries the exception instead.
        /// </summary>
        Task NavigateAsync(string name, INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true);

        Task GoBackAsync();
    }

    public class PageNavigationService : INavigationService
    {
        private readonly IUnityContainer _container;

        public PageNavigationService(IUnityContainer container, Page page)
        {
            _container = container;
            Page = page;
        }

        public Page Page { get; }

        public async Task NavigateAsync(string name, INavigationParameters parameters = null, bool? useModalNavigation = null, bool animated = true)
        {
            parameters = parameters ?? new NavigationParameters();
            // The whole name is taken as one registered key; Prism instead parses it as a URI,
            // with several segments, query parameters and a leading slash for absolute navigation.
            var target = (Page)_container.Resolve<object>(name);
            (target.BindingContext as INavigatingAware)?.OnNavigatingTo(parameters);
            var current = Page ?? Application.Current.MainPage;
            if (current == null)
            {
                Application.Current.MainPage = target;
            }
            else if (useModalNavigation == true || !(current is NavigationPage || current.Parent is NavigationPage))
            {
                await current.Navigation.PushModalAsync(target, animated);
            }
            else
            {
                await current.Navigation.PushAsync(target, animated);
            }
            (current?.BindingContext as INavigatedAware)?.OnNavigatedFrom(parameters);
            (target.BindingContext as INavigatedAware)?.OnNavigatedTo(parameters);
        }

        /// <summary>
        /// This takes no parameters and never consults IConfirmNavigation; both pages get fresh,
        /// empty NavigationParameters.
        /// </summary>
        public async Task GoBackAsync()
        {
            var navigation = Page.Navigation;
            // The page shown again is taken before the pop, which leaves this page no navigation.
            Page previous;
            if (navigation.ModalStack.Contains(Page))
            {
                previous = navigation.ModalStack.Reverse().Skip(1).FirstOrDefault() ?? navigation.NavigationStack.LastOrDefault();
                await navigation.PopModalAsync();
            }
            else
            {
                previous = navigation.NavigationStack.Reverse().Skip(1).FirstOrDefault();
                await navigation.PopAsync();
            }
            (Page.BindingContext as INavigatedAware)?.OnNavigatedFrom(new NavigationParameters());
            (previous?.BindingContext as INavigatedAware)?.OnNavigatedTo(new NavigationParameters());
        }
    }
}

namespace Prism.Navigation.Xaml
{
    using System;
    using System.Windows.Input;
    using Xamarin.Forms.Xaml;

    [ContentProperty("Name")]
    public class NavigateToExtension : IMarkupExtension<ICommand>, ICommand
    {
        private Element _element;

        public string Name { get; set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter)
        {
            var page = _element as Page;
            for (Element e = _element; page == null && e != null; e = e.Parent)
            {
                page = e as Page;
            }
            var app = (PrismApplicationBase)Application.Current;
            await new PageNavigationService(app.Container, page).NavigateAsync(Name);
        }

        public ICommand ProvideValue(IServiceProvider serviceProvider)
        {
            var target = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            _element = target?.TargetObject as Element;
            return this;
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
