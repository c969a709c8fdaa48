// Stands in for MvvmCross' property-change listener and fluent bindings (MvvmCross.Binding,
// MvvmCross.Platforms.Android.Binding). Working replacement: a binding set made for a view's
// view model binds view properties one way (Text, Enabled, Visible) and clicks to commands, with
// the defaults TextView → Text and Button/ImageButton → Click, and an optional value converter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows.Input;
using Android.Views;
using Android.Widget;
using MvvmCross.Converters;

namespace MvvmCross.ViewModels
{
    public class MvxPropertyChangedListener : IDisposable
    {
        readonly INotifyPropertyChanged _source;
        readonly Dictionary<string, List<Action>> _handlers = new Dictionary<string, List<Action>>();

        public MvxPropertyChangedListener(INotifyPropertyChanged source)
        {
            _source = source;
            _source.PropertyChanged += OnPropertyChanged;
        }

        public MvxPropertyChangedListener Listen<TProperty>(Expression<Func<TProperty>> property, Action handler)
        {
            var name = ((MemberExpression)property.Body).Member.Name;
            if (!_handlers.TryGetValue(name, out var list))
                _handlers[name] = list = new List<Action>();
            list.Add(handler);
            return this;
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_handlers.TryGetValue(e.PropertyName ?? "", out var list))
                foreach (var handler in list.ToArray())
                    handler();
        }

        public void Dispose()
        {
            _source.PropertyChanged -= OnPropertyChanged;
            _handlers.Clear();
        }
    }
}

namespace MvvmCross.Converters
{
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert((TFrom)value, targetType, parameter, culture);

        protected virtual TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture) => default(TTo);
    }
}

namespace MvvmCross.Binding.BindingContext
{
    /// <summary>
    /// A view whose bindings read from its DataContext (the view model); the views make their
    /// binding sets with CreateBindingSet.
    /// </summary>
    public interface IMvxBindingContextOwner
    {
        object DataContext { get; }
    }

    public abstract class MvxFluentBindingDescription
    {
        internal object Target;
        internal string TargetName;
        internal string SourceName;
        internal object Parameter;
        internal IMvxValueConverter Converter;

        internal void Apply(INotifyPropertyChanged source)
        {
            var property = source.GetType().GetProperty(SourceName);
            var name = TargetName ?? (Target is Button || Target is ImageButton ? "Click" : "Text");
            if (name == "Click")
            {
                ((View)Target).Click += (sender, e) =>
                {
                    var command = property.GetValue(source) as ICommand;
                    if (command != null && command.CanExecute(Parameter))
                        command.Execute(Parameter);
                };
                return;
            }
            // Values flow only from the view model to the view in this stub, whereas MvvmCross
            // binds an EditText's Text both ways, so text typed into a bound EditText never
            // reaches the view model here.
            Action update = () =>
            {
                var value = property.GetValue(source);
                if (Converter != null)
                    value = Converter.Convert(value, typeof(object), Parameter, CultureInfo.CurrentUICulture);
                Set(name, value);
            };
            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == SourceName || string.IsNullOrEmpty(e.PropertyName))
                    update();
            };
            update();
        }

        void Set(string name, object value)
        {
            var view = (View)Target;
            switch (name)
            {
                case "Visible":
                    view.Visibility = value is bool visible && visible ? ViewStates.Visible : ViewStates.Gone;
                    break;
                case "Enabled":
                    view.Enabled = value is bool enabled && enabled;
                    break;
                case "Text":
                    ((TextView)view).Text = value?.ToString();
                    break;
                default:
                    var property = Target.GetType().GetProperty(name);
                    property.SetValue(Target, value);
                    break;
            }
        }

        internal static string MemberName(LambdaExpression expression)
        {
            var body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            if (body is MethodCallExpression)
                return (string)Expression.Lambda(body, expression.Parameters).Compile().DynamicInvoke(new object[expression.Parameters.Count]);
            return ((MemberExpression)body).Member.Name;
        }
    }

    public class MvxFluentBindingDescription<TTarget, TSource> : MvxFluentBindingDescription
    {
        internal MvxFluentBindingDescription(object target) { Target = target; }

        public MvxFluentBindingDescription<TTarget, TSource> For(string targetName)
        {
            TargetName = targetName;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> For(Expression<Func<TTarget, object>> targetProperty)
        {
            TargetName = MemberName(targetProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> To(Expression<Func<TSource, object>> sourceProperty)
        {
            SourceName = MemberName(sourceProperty);
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> CommandParameter(object parameter)
        {
            Parameter = parameter;
            return this;
        }

        public MvxFluentBindingDescription<TTarget, TSource> WithConversion(IMvxValueConverter converter, object parameter = null)
        {
            Converter = converter;
            Parameter = parameter ?? Parameter;
            return this;
        }
    }

    public class MvxFluentBindingDescriptionSet<TOwner, TSource> where TOwner : class, IMvxBindingContextOwner
    {
        readonly TOwner _owner;
        readonly List<MvxFluentBindingDescription> _descriptions = new List<MvxFluentBindingDescription>();

        public MvxFluentBindingDescriptionSet(TOwner owner) { _owner = owner; }

        public MvxFluentBindingDescription<TTarget, TSource> Bind<TTarget>(TTarget target) where TTarget : class
        {
            var description = new MvxFluentBindingDescription<TTarget, TSource>(target);
            _descriptions.Add(description);
            return description;
        }

        public void Apply()
        {
            var source = (INotifyPropertyChanged)_owner.DataContext;
            foreach (var description in _descriptions)
                description.Apply(source);
            _descriptions.Clear();
        }
    }
}

namespace MvvmCross.Platforms.Android.Binding
{
    public static class MvxAndroidPropertyBinding
    {
        public static string BindClick(this View view) => "Click";

        public static string BindVisible(this View view) => "Visible";
    }
}

namespace MvvmCross.Platforms.Android.Binding.BindingContext
{
    /// <summary>
    /// BindingInflate here ignores any MvxBind attributes in the layout, whereas MvvmCross binds
    /// them while it inflates.
    /// </summary>
    public static class MvxBindingInflateExtensions
    {
        /// <summary>Inflates the layout in the fragment's activity; bindings are then set in code.</summary>
        public static View BindingInflate(this global::Android.Support.V4.App.Fragment fragment, int resourceId, ViewGroup viewGroup)
            => LayoutInflater.From(fragment.Activity).Inflate(resourceId, viewGroup, false);
    }
}
