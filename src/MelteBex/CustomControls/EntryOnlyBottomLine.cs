/*
 * Adds a bindable BorderColor property to Entry; when nothing sets it, the value is the grey RGB
 * 180, 180, 180.
 */
using Xamarin.Forms;

namespace MelteBex.CustomControls
{
    public class EntryOnlyBottomLine : Entry
    {
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(EntryOnlyBottomLine), Color.FromRgb(180, 180, 180));

        public Color BorderColor
        {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
    }
}
