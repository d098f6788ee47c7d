// Stand-in for Xamarin.Forms (not served here): the controls, colour and command that MelteBex's views use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public struct Color
    {
        public double R { get; private set; }
        public double G { get; private set; }
        public double B { get; private set; }
        public double A { get; private set; }

        public static Color FromRgb(int r, int g, int b)
        {
            // There is no clamping in this stub, so 300 gives R of about 1.18; Xamarin.Forms
            // clamps each component to the range 0 to 1.
            return new Color { R = r / 255.0, G = g / 255.0, B = b / 255.0, A = 1 };
        }
    }

    public sealed class Command : ICommand
    {
        readonly Action _execute;

        public Command(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers are dropped and CanExecute always returns true, so a button is never
            // disabled here. The Xamarin.Forms Command can take a canExecute check and raise this
            // event.
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }

    public class VisualElement : BindableObject
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(VisualElement), true);
        /// <summary>
        /// With no default given, an unset background here is an all-zero Color, not Color.Default
        /// as in Xamarin.Forms.
        /// </summary>
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(VisualElement));

        public event EventHandler SizeChanged;

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public Color BackgroundColor
        {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
    }

    public class View : VisualElement
    {
    }

    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Label));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
    }

    public class Entry : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Entry), null, BindingMode.TwoWay);
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(Entry));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public bool IsPassword { get; set; }
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Button));
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Button));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(Button));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public void SendClicked()
        {
            if (Command != null && Command.CanExecute(null))
                Command.Execute(null);
        }
    }

    public class Switch : View
    {
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(Switch), false, BindingMode.TwoWay);

        public bool IsToggled
        {
            get { return (bool)GetValue(IsToggledProperty); }
            set { SetValue(IsToggledProperty, value); }
        }
    }

    public class StackLayout : View
    {
        public IList<View> Children { get; } = new List<View>();

        /// <summary>
        /// Passes the context only to the children present when it changes, so a child added later
        /// gets none. Xamarin.Forms also passes it to children added afterwards.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            foreach (var child in Children)
                child.BindingContext = BindingContext;
        }
    }

    public class ViewCell : BindableObject
    {
        public View View { get; set; }

        protected override void OnBindingContextChanged()
        {
            View.BindingContext = BindingContext;
        }
    }

    public class DataTemplate
    {
        readonly Func<object> _loadTemplate;

        public DataTemplate(Func<object> loadTemplate)
        {
            _loadTemplate = loadTemplate;
        }

        public object CreateContent()
        {
            return _loadTemplate();
        }
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object item)
        {
            Item = item;
        }

        public object Item { get; private set; }
    }

    public class ListView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ListView));
        IEnumerable _itemsSource;

        public ListView()
        {
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(ItemsSource))
                    OnItemsSourceChanged();
            };
        }

        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate { get; set; }
        public object SelectedItem { get; set; }
        public IReadOnlyList<ViewCell> TemplatedItems { get; private set; } = new ViewCell[0];

        public void NotifyRowTapped(int index)
        {
            SelectedItem = TemplatedItems[index].BindingContext;
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(SelectedItem));
        }

        void OnItemsSourceChanged()
        {
            if (_itemsSource is INotifyCollectionChanged oldItems)
                oldItems.CollectionChanged -= OnCollectionChanged;
            _itemsSource = ItemsSource;
            if (_itemsSource is INotifyCollectionChanged items)
                items.CollectionChanged += OnCollectionChanged;
            OnCollectionChanged(this, null);
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Builds a new cell for every item on each change and throws when ItemTemplate is
            // null. In the same case Xamarin.Forms falls back to a text cell showing each item's
            // ToString.
            TemplatedItems = (_itemsSource ?? new object[0]).Cast<object>().Select(item =>
            {
                var cell = (ViewCell)ItemTemplate.CreateContent();
                cell.BindingContext = item;
                return cell;
            }).ToList();
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target)
        {
            HandlerType = handler;
            TargetType = target;
        }

        public Type HandlerType { get; private set; }
        public Type TargetType { get; private set; }
    }
}
