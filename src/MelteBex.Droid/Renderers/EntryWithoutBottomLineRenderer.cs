/*
 * Hides the Android underline of the custom entry by making the native background transparent
 * once, when the renderer gets a control and a new element.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using MelteBex.CustomControls;
using MelteBex.Droid.Renderers;

[assembly: ExportRenderer(typeof(EntryWithoutBottomLine), typeof(EntryWithoutBottomLineRenderer))]
namespace MelteBex.Droid.Renderers
{
    public class EntryWithoutBottomLineRenderer : EntryRenderer
    {
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Nothing is done while the native control or the new element is missing.
            if (Control != null && e.NewElement != null)
            {
                // API 21 and later use a transparent tint list. Earlier versions use a transparent
                // SrcAtop colour filter on the existing background, which must then not be null.
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.Lollipop)
                {
                    Control.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(global::Android.Graphics.Color.Transparent);
                }
                else
                {
                    Control.Background.SetColorFilter(global::Android.Graphics.Color.Transparent, Android.Graphics.PorterDuff.Mode.SrcAtop);
                }
            }
        }
    }
}
