// Stand-in for Xamarin.Forms.Platform.Android (not served here): the activity that shows the app's pages, and
// the entry renderers that MelteBex.Droid registers with ExportRenderer, created for each entry as Android does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle)
        {
            // Init here only records the ExportRenderer pairs of the activity's assembly; the
            // Xamarin.Forms Init also sets up the platform's services.
            foreach (var attribute in activity.GetType().Assembly.GetCustomAttributes<ExportRendererAttribute>())
                Platform.Android.Platform.Handlers[attribute.HandlerType] = attribute.TargetType;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected void LoadApplication(Application application)
        {
            application.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                    Platform.SetPage(application.MainPage, this);
            };
            Platform.SetPage(application.MainPage, this);
        }
    }

    public static class Platform
    {
        internal static readonly Dictionary<Type, Type> Handlers = new Dictionary<Type, Type>();
        static readonly ConditionalWeakTable<VisualElement, EntryRenderer> Renderers = new ConditionalWeakTable<VisualElement, EntryRenderer>();

        public static EntryRenderer GetRenderer(VisualElement element)
        {
            EntryRenderer renderer;
            return Renderers.TryGetValue(element, out renderer) ? renderer : null;
        }

        /// <summary>
        /// This stub gives renderers only to entries inside StackLayouts of a ContentPage, new ones
        /// each time a page is set; Xamarin.Forms renders every element of any page.
        /// </summary>
        internal static void SetPage(Page page, Context context)
        {
            foreach (var entry in Views(((ContentPage)page).Content).OfType<Entry>())
            {
                Type type;
                if (!Handlers.TryGetValue(entry.GetType(), out type))
                    type = typeof(EntryRenderer);
                var renderer = (EntryRenderer)(type.GetConstructor(new[] { typeof(Context) }) != null
                    ? Activator.CreateInstance(type, context)
                    : Activator.CreateInstance(type));
                renderer.SetElement(entry);
                Renderers.AddOrUpdate(entry, renderer);
            }
            page.SendAppearing();
        }

        static IEnumerable<View> Views(View view)
        {
            var layout = view as StackLayout;
            return new[] { view }.Concat(layout == null ? new View[0] : layout.Children.SelectMany(Views));
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; private set; }
        public TElement NewElement { get; private set; }
    }

    public class EntryRenderer
    {
        public EntryRenderer()
        {
        }

        public EntryRenderer(Context context)
        {
        }

        public EditText Control { get; private set; }
        public Entry Element { get; private set; }

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (Entry)element;
            OnElementChanged(new ElementChangedEventArgs<Entry>(oldElement, Element));
        }

        /// <summary>
        /// This base handler only creates an empty EditText once. The Xamarin.Forms renderer also
        /// copies the entry's text, placeholder and other properties to it.
        /// </summary>
        protected virtual void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            if (Control == null && e.NewElement != null)
                Control = new EditText();
        }
    }

    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Color self)
        {
            return new global::Android.Graphics.Color((int)Math.Round(self.R * 255), (int)Math.Round(self.G * 255),
                (int)Math.Round(self.B * 255), (int)Math.Round(self.A * 255));
        }
    }
}
