// Stand-in for Xamarin.Forms (not served here): the bindable objects and bindings that MelteBex's views use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
    public enum BindingMode
    {
        OneWay,
        TwoWay
    }

    public sealed class BindableProperty
    {
        public string PropertyName { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType,
            object defaultValue = null, BindingMode defaultBindingMode = BindingMode.OneWay)
        {
            return new BindableProperty
            {
                PropertyName = propertyName,
                DefaultValue = defaultValue ?? (returnType.IsValueType ? Activator.CreateInstance(returnType) : null),
                DefaultBindingMode = defaultBindingMode
            };
        }
    }

    public class BindableObject : INotifyPropertyChanged
    {
        readonly Dictionary<BindableProperty, object> _values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, string> _bindings = new Dictionary<BindableProperty, string>();
        object _bindingContext;

        public event PropertyChangedEventHandler PropertyChanged;

        public object BindingContext
        {
            get { return _bindingContext; }
            set
            {
                if (_bindingContext is INotifyPropertyChanged oldSource)
                    oldSource.PropertyChanged -= OnSourcePropertyChanged;
                _bindingContext = value;
                if (value is INotifyPropertyChanged source)
                    source.PropertyChanged += OnSourcePropertyChanged;
                foreach (var binding in _bindings.ToList())
                    ReadSource(binding.Key, binding.Value);
                OnBindingContextChanged();
            }
        }

        public object GetValue(BindableProperty property)
        {
            object value;
            return _values.TryGetValue(property, out value) ? value : property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            if (!Store(property, value))
                return;
            string path;
            if (property.DefaultBindingMode == BindingMode.TwoWay && _bindingContext != null && _bindings.TryGetValue(property, out path))
                _bindingContext.GetType().GetProperty(path).SetValue(_bindingContext, value);
        }

        /// <summary>
        /// The path here is only a single property name, with no dotted paths, converters or mode
        /// argument as in Xamarin.Forms.
        /// </summary>
        public void SetBinding(BindableProperty targetProperty, string path)
        {
            _bindings[targetProperty] = path;
            ReadSource(targetProperty, path);
        }

        protected virtual void OnBindingContextChanged()
        {
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        bool Store(BindableProperty property, object value)
        {
            if (Equals(GetValue(property), value))
                return false;
            _values[property] = value;
            OnPropertyChanged(property.PropertyName);
            return true;
        }

        void OnSourcePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names are matched exactly, so an event with a null or empty name refreshes nothing
            // here. Xamarin.Forms takes such an event to mean that every property changed.
            foreach (var binding in _bindings.Where(b => b.Value == e.PropertyName).ToList())
                ReadSource(binding.Key, binding.Value);
        }

        void ReadSource(BindableProperty property, string path)
        {
            var sourceProperty = _bindingContext?.GetType().GetProperty(path);
            if (sourceProperty != null)
                Store(property, sourceProperty.GetValue(_bindingContext));
        }
    }
}
