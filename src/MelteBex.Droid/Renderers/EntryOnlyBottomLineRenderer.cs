/*
 * Draws the custom entry on Android as a text field whose only decoration is a border drawable,
 * tinted with the element's BorderColor. The border is applied once a native control and a new
 * element both exist. It is applied again on every size change of the element, because DrawBorder
 * resets the background, tint and padding each time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MelteBex.CustomControls;
using MelteBex.Droid.Renderers;

[assembly: ExportRenderer(typeof(EntryOnlyBottomLine), typeof(EntryOnlyBottomLineRenderer))]
namespace MelteBex.Droid.Renderers
{

    public class EntryOnlyBottomLineRenderer : EntryRenderer
    {
        /// <summary>
        /// Takes the Android context and passes it straight to EntryRenderer.
        /// </summary>
        public EntryOnlyBottomLineRenderer(Android.Content.Context context) : base(context) { }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Control is the native EditText. Either it or NewElement may be null, for example
            // when the element is detached, and then nothing is drawn.
            if (Control != null && e.NewElement != null)
            {
                e.NewElement.SizeChanged += this.OnEntrySizeChanged;
                // The assembly-level ExportRenderer maps only EntryOnlyBottomLine to this
                // renderer, so the cast holds for the elements it renders.
                DrawBorder((EntryOnlyBottomLine)Element);
            }
        }

        private void DrawBorder(EntryOnlyBottomLine entry)
        {
            // Replacing the background drops the default drawable before the tint is applied.
            Control.SetBackgroundResource(Resource.Drawable.Tablayout_border);

            // From API 21 (Lollipop) the tint list recolours the background. Older versions fall
            // back to a colour filter whose SrcAtop mode paints the colour only over the
            // drawable's existing pixels.
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
            {
                Control.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(entry.BorderColor.ToAndroid());
            }
            else
            {
                Control.Background.SetColorFilter(entry.BorderColor.ToAndroid(), Android.Graphics.PorterDuff.Mode.SrcAtop);
            }

            Control.Left = 0;
            // Zero padding makes the text start at the drawable's edge instead of at the
            // EditText's default inset.
            Control.SetPadding(0, 0, 0, 0);
        }

        private void OnEntrySizeChanged(object obj, System.EventArgs args)
        {
            // obj is the element raising SizeChanged, the same one subscribed in OnElementChanged.
            this.DrawBorder((EntryOnlyBottomLine)obj);

        }
    }
}
