/*
 * Starts the Android app: it registers the tab bar and toolbar layouts, initializes Xamarin.Forms
 * against this activity, then hands control to the shared App.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MelteBex.Droid
{
    /// <summary>
    /// ConfigurationChanges lists ScreenSize and Orientation, so Android does not recreate the
    /// activity on those changes. The screen is locked to portrait, and SoftInput.AdjustPan pans
    /// the window instead of resizing it when the keyboard opens.
    /// </summary>
    [Activity(Label = "Contoso", Icon = "@drawable/icon", Theme = "@style/MyTheme", MainLauncher = true, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            // Both layout resources must be set before base.OnCreate, which builds the AppCompat
            // toolbar and tab bar from them.
            FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;

            // Forms.Init needs the created activity, and LoadApplication needs Forms initialized,
            // so these three calls keep this order.
            base.OnCreate(bundle);
            global::Xamarin.Forms.Forms.Init(this, bundle);
            LoadApplication(new App());
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Only forwards to the base; no request code is handled here.
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
