// Stand-in for Mono.Android's Android.Resource.Attribute (Xamarin.Android is not served here): the framework
// attribute ids that MelteBex.Droid's Styleable arrays name, with the values of Debian's android-framework-res.
namespace Android
{
    public sealed class Resource
    {
        /// <summary>
        /// Holds only these attributes, while Mono.Android's Android.Resource.Attribute has the
        /// whole framework set.
        /// </summary>
        public sealed class Attribute
        {
            public const int Alpha = 0x0101031f;
            public const int Background = 0x010100d4;
            public const int BaselineAligned = 0x01010126;
            public const int BaselineAlignedChildIndex = 0x01010127;
            public const int Button = 0x01010107;
            public const int Checkable = 0x010101e5;
            public const int CheckableBehavior = 0x010101e0;
            public const int Color = 0x010101a5;
            public const int Drawable = 0x01010199;
            public const int DrawableBottom = 0x0101016e;
            public const int DrawableEnd = 0x01010393;
            public const int DrawableLeft = 0x0101016f;
            public const int DrawableRight = 0x01010170;
            public const int DrawableStart = 0x01010392;
            public const int DrawableTop = 0x0101016d;
            public const int DropDownHorizontalOffset = 0x010102ac;
            public const int DropDownVerticalOffset = 0x010102ad;
            public const int Enabled = 0x0101000e;
            public const int FitsSystemWindows = 0x010100dd;
            public const int Focusable = 0x010100da;
            public const int Foreground = 0x01010109;
            public const int ForegroundGravity = 0x01010200;
            public const int Gravity = 0x010100af;
            public const int Icon = 0x01010002;
            public const int Id = 0x010100d0;
            public const int ImeOptions = 0x01010264;
            public const int InputType = 0x01010220;
            public const int Layout = 0x010100f2;
            public const int LayoutGravity = 0x010100b3;
            public const int LayoutHeight = 0x010100f5;
            public const int LayoutWeight = 0x01010181;
            public const int LayoutWidth = 0x010100f4;
            public const int MaxWidth = 0x0101011f;
            public const int MenuCategory = 0x010101de;
            public const int MinHeight = 0x01010140;
            public const int MinWidth = 0x0101013f;
            public const int OrderInCategory = 0x010101df;
            public const int Orientation = 0x010100c4;
            public const int PopupAnimationStyle = 0x010102c9;
            public const int PopupBackground = 0x01010176;
            public const int Src = 0x01010119;
            public const int Text = 0x0101014f;
            public const int TextAppearance = 0x01010034;
            public const int Theme = 0x01010000;
            public const int Thumb = 0x01010142;
            public const int Title = 0x010101e1;
            public const int Visible = 0x01010194;
            public const int WeightSum = 0x01010128;
            public const int WindowAnimationStyle = 0x010100ae;
            public const int WindowIsFloating = 0x01010057;
        }
    }
}
