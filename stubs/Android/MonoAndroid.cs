// Stand-in for Mono.Android (Xamarin.Android is not served here): the members that MelteBex.Droid calls.
// It draws nothing; stubs/Device plays the phone.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Views.SoftInput WindowSoftInputMode { get; set; }
    }

    public enum Result
    {
    }

    public class Activity : Android.Content.Context
    {
        public void PerformCreate(Android.OS.Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnum] Result resultCode, Android.Content.Intent data)
        {
        }
    }
}

namespace Android.Content
{
    public class Context
    {
    }

    public class Intent
    {
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }
}

namespace Android.Content.Res
{
    public class ColorStateList
    {
        public Android.Graphics.Color DefaultColor { get; private set; }

        public static ColorStateList ValueOf(Android.Graphics.Color color)
        {
            return new ColorStateList { DefaultColor = color };
        }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color Transparent => new Color(0, 0, 0, 0);

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public class PorterDuff
    {
        public enum Mode
        {
            SrcAtop = 9
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable
    {
        /// <summary>
        /// Ignored in this stub; on Android it tints the drawable with the colour in the given
        /// mode.
        /// </summary>
        public void SetColorFilter(Android.Graphics.Color color, Android.Graphics.PorterDuff.Mode mode)
        {
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Always Lollipop (API 21) in this stub, while Android reports the device's own API
            /// level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Lollipop;
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Views
{
    public enum SoftInput
    {
        AdjustPan = 32
    }
}

namespace Android.Widget
{
    public class EditText
    {
        public Android.Graphics.Drawables.Drawable Background { get; private set; }
        public Android.Content.Res.ColorStateList BackgroundTintList { get; set; }
        public int Left { get; set; }

        /// <summary>
        /// Ignores the resource id and gives a blank drawable, whereas Android loads that resource
        /// as the background.
        /// </summary>
        public void SetBackgroundResource(int resid)
        {
            Background = new Android.Graphics.Drawables.Drawable();
        }

        /// <summary>
        /// Does nothing in this stub; Android sets the view's padding.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }
    }
}
