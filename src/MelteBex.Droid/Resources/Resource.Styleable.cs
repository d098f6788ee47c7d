/*
 * Fills, once per process, static int arrays that each list the attribute ids of one styleable
 * group for Android's styled-attribute lookups. Each array is read by position: a TypedArray
 * obtained with one of these arrays returns the value of the attribute at index i at that same
 * index i. Entries are either named constants from Android.Resource.Attribute or literal
 * hexadecimal ids. The static constructor assigns every array and then calls
 * ResourceIdManager.UpdateIdValues. Compiler warning 1591, missing XML documentation on public
 * members, is silenced around the file.
 */
#pragma warning disable 1591

namespace MelteBex.Droid {
  public partial class Resource {
    public partial class Styleable {
      
      /// <summary>
      /// Runs once, before the first use of any static member of Styleable, so every field below is
      /// set by then. An exception here would leave the type unusable for the rest of the process
      /// as a TypeInitializationException.
      /// </summary>
      static Styleable() {
        // 29 entries. A TypedArray read with this array reports 0x7f030031 at index 0 and
        // 0x7f0301d3 at index 28, so inserting or removing an entry shifts the index of every
        // later one.
        ActionBar = new int[] {
          ((int)0x7f030031),
          ((int)0x7f030032),
          ((int)0x7f030033),
          ((int)0x7f030091),
          ((int)0x7f030092),
          ((int)0x7f030093),
          ((int)0x7f030094),
          ((int)0x7f030095),
          ((int)0x7f030096),
          ((int)0x7f0300a4),
          ((int)0x7f0300a9),
          ((int)0x7f0300aa),
          ((int)0x7f0300b5),
          ((int)0x7f0300e0),
          ((int)0x7f0300e5),
          ((int)0x7f0300ea),
          ((int)0x7f0300eb),
          ((int)0x7f0300ed),
          ((int)0x7f0300f7),
          ((int)0x7f030101),
          ((int)0x7f030124),
          ((int)0x7f03013d),
          ((int)0x7f03014e),
          ((int)0x7f030152),
          ((int)0x7f030153),
          ((int)0x7f030181),
          ((int)0x7f030184),
          ((int)0x7f0301c9),
          ((int)0x7f0301d3)
        };
        // Single entry, the framework LayoutGravity constant, so the only valid index is 0.
        ActionBarLayout = new int[] {
          global::Android.Resource.Attribute.LayoutGravity
        };
        // Also one entry at index 0, here the framework MinWidth attribute.
        ActionMenuItemView = new int[] {
          global::Android.Resource.Attribute.MinWidth
        };
        // Its one entry is -1 rather than an attribute id; the array still has length 1.
        ActionMenuView = new int[] {
          -1
        };
        // Six entries. Five of them (0x7f030031, 0x7f030032, 0x7f0300e0, 0x7f030184, 0x7f0301d3)
        // also appear in ActionBar, but at different indices: 0x7f0301d3 is index 5 here and 28
        // there.
        ActionMode = new int[] {
          ((int)0x7f030031),
          ((int)0x7f030032),
          ((int)0x7f03007e),
          ((int)0x7f0300e0),
          ((int)0x7f030184),
          ((int)0x7f0301d3)
        };
        // Two entries, read at indices 0 and 1.
        ActivityChooserView = new int[] {
          ((int)0x7f0300ba),
          ((int)0x7f0300f8)
        };
        // Eight entries: the framework Layout attribute at index 0, then seven literal ids at
        // indices 1 to 7.
        AlertDialog = new int[] {
          global::Android.Resource.Attribute.Layout,
          ((int)0x7f030052),
          ((int)0x7f030053),
          ((int)0x7f03011b),
          ((int)0x7f03011c),
          ((int)0x7f03013a),
          ((int)0x7f030169),
          ((int)0x7f03016a)
        };
        // Six literal ids, the same values in the same order as StateListDrawable further down, so
        // both arrays give matching indices.
        AnimatedStateListDrawableCompat = new int[] {
          ((int)0x0101011c),
          ((int)0x01010194),
          ((int)0x01010195),
          ((int)0x01010196),
          ((int)0x0101030c),
          ((int)0x0101030d)
        };
        // Two named entries: Id at index 0 and Drawable at index 1.
        AnimatedStateListDrawableItem = new int[] {
          global::Android.Resource.Attribute.Id,
          global::Android.Resource.Attribute.Drawable
        };
        // Four entries. Drawable comes first at index 0 here too, followed by three literal ids.
        AnimatedStateListDrawableTransition = new int[] {
          global::Android.Resource.Attribute.Drawable,
          ((int)0x01010449),
          ((int)0x0101044a),
          ((int)0x0101044b)
        };
        // Six entries: framework Background at 0, two literals starting 0x0101 at 1 and 2, and
        // three starting 0x7f03 at 3 to 5. The id 0x7f0300b5 at index 3 also appears in ActionBar,
        // BottomNavigationView, FloatingActionButton, NavigationView and SnackbarLayout.
        AppBarLayout = new int[] {
          global::Android.Resource.Attribute.Background,
          ((int)0x0101048f),
          ((int)0x01010540),
          ((int)0x7f0300b5),
          ((int)0x7f0300bb),
          ((int)0x7f030116)
        };
        // Four consecutive ids, 0x7f030177 to 0x7f03017a, at indices 0 to 3.
        AppBarLayoutStates = new int[] {
          ((int)0x7f030177),
          ((int)0x7f030178),
          ((int)0x7f030179),
          ((int)0x7f03017a)
        };
        // Two entries, 0x7f030114 and 0x7f030115.
        AppBarLayout_Layout = new int[] {
          ((int)0x7f030114),
          ((int)0x7f030115)
        };
        // Four entries, with the framework Src attribute at index 0.
        AppCompatImageView = new int[] {
          global::Android.Resource.Attribute.Src,
          ((int)0x7f030174),
          ((int)0x7f0301c7),
          ((int)0x7f0301c8)
        };
        // Four entries led by the framework Thumb attribute; the same Thumb constant sits at index
        // 2 of SwitchCompat.
        AppCompatSeekBar = new int[] {
          global::Android.Resource.Attribute.Thumb,
          ((int)0x7f0301c4),
          ((int)0x7f0301c5),
          ((int)0x7f0301c6)
        };
        // Seven entries, all named framework constants: TextAppearance at 0, then the Top, Bottom,
        // Left, Right, Start and End drawables at 1 to 6.
        AppCompatTextHelper = new int[] {
          global::Android.Resource.Attribute.TextAppearance,
          global::Android.Resource.Attribute.DrawableTop,
          global::Android.Resource.Attribute.DrawableBottom,
          global::Android.Resource.Attribute.DrawableLeft,
          global::Android.Resource.Attribute.DrawableRight,
          global::Android.Resource.Attribute.DrawableStart,
          global::Android.Resource.Attribute.DrawableEnd
        };
        // Eleven entries with TextAppearance at index 0. It shares 0x7f0300d2 (index 7) and
        // 0x7f0301a4 (index 10) with the TextAppearance array, where the same ids are indices 11
        // and 12.
        AppCompatTextView = new int[] {
          global::Android.Resource.Attribute.TextAppearance,
          ((int)0x7f03002c),
          ((int)0x7f03002d),
          ((int)0x7f03002e),
          ((int)0x7f03002f),
          ((int)0x7f030030),
          ((int)0x7f0300cf),
          ((int)0x7f0300d2),
          ((int)0x7f030109),
          ((int)0x7f030117),
          ((int)0x7f0301a4)
        };
        // The largest array here, with 121 entries. WindowIsFloating and WindowAnimationStyle sit
        // at indices 0 and 1, then 119 literal ids follow in ascending order, so 0x7f030000 is
        // index 2.
        AppCompatTheme = new int[] {
          global::Android.Resource.Attribute.WindowIsFloating,
          global::Android.Resource.Attribute.WindowAnimationStyle,
          ((int)0x7f030000),
          ((int)0x7f030001),
          ((int)0x7f030002),
          ((int)0x7f030003),
          ((int)0x7f030004),
          ((int)0x7f030005),
          ((int)0x7f030006),
          ((int)0x7f030007),
          ((int)0x7f030008),
          ((int)0x7f030009),
          ((int)0x7f03000a),
          ((int)0x7f03000b),
          ((int)0x7f03000c),
          ((int)0x7f03000e),
          ((int)0x7f03000f),
          ((int)0x7f030010),
          ((int)0x7f030011),
          ((int)0x7f030012),
          ((int)0x7f030013),
          ((int)0x7f030014),
          ((int)0x7f030015),
          ((int)0x7f030016),
          ((int)0x7f030017),
          ((int)0x7f030018),
          ((int)0x7f030019),
          ((int)0x7f03001a),
          ((int)0x7f03001b),
          ((int)0x7f03001c),
          ((int)0x7f03001d),
          ((int)0x7f03001e),
          ((int)0x7f030021),
          ((int)0x7f030022),
          ((int)0x7f030023),
          ((int)0x7f030024),
          ((int)0x7f030025),
          ((int)0x7f03002b),
          ((int)0x7f03003e),
          ((int)0x7f03004c),
          ((int)0x7f03004d),
          ((int)0x7f03004e),
          ((int)0x7f03004f),
          ((int)0x7f030050),
          ((int)0x7f030054),
          ((int)0x7f030055),
          ((int)0x7f03005f),
          ((int)0x7f030064),
          ((int)0x7f030084),
          ((int)0x7f030085),
          ((int)0x7f030086),
          ((int)0x7f030087),
          ((int)0x7f030088),
          ((int)0x7f030089),
          ((int)0x7f03008a),
          ((int)0x7f03008b),
          ((int)0x7f03008c),
          ((int)0x7f03008e),
          ((int)0x7f03009d),
          ((int)0x7f0300a6),
          ((int)0x7f0300a7),
          ((int)0x7f0300a8),
          ((int)0x7f0300ab),
          ((int)0x7f0300ad),
          ((int)0x7f0300b0),
          ((int)0x7f0300b1),
          ((int)0x7f0300b2),
          ((int)0x7f0300b3),
          ((int)0x7f0300b4),
          ((int)0x7f0300ea),
          ((int)0x7f0300f6),
          ((int)0x7f030119),
          ((int)0x7f03011a),
          ((int)0x7f03011d),
          ((int)0x7f03011e),
          ((int)0x7f03011f),
          ((int)0x7f030120),
          ((int)0x7f030121),
          ((int)0x7f030122),
          ((int)0x7f030123),
          ((int)0x7f030145),
          ((int)0x7f030146),
          ((int)0x7f030147),
          ((int)0x7f03014d),
          ((int)0x7f03014f),
          ((int)0x7f030156),
          ((int)0x7f030157),
          ((int)0x7f030158),
          ((int)0x7f030159),
          ((int)0x7f030161),
          ((int)0x7f030162),
          ((int)0x7f030163),
          ((int)0x7f030164),
          ((int)0x7f030171),
          ((int)0x7f030172),
          ((int)0x7f030188),
          ((int)0x7f0301af),
          ((int)0x7f0301b0),
          ((int)0x7f0301b1),
          ((int)0x7f0301b2),
          ((int)0x7f0301b4),
          ((int)0x7f0301b5),
          ((int)0x7f0301b6),
          ((int)0x7f0301b7),
          ((int)0x7f0301ba),
          ((int)0x7f0301bb),
          ((int)0x7f0301d5),
          ((int)0x7f0301d6),
          ((int)0x7f0301d7),
          ((int)0x7f0301d8),
          ((int)0x7f0301df),
          ((int)0x7f0301e1),
          ((int)0x7f0301e2),
          ((int)0x7f0301e3),
          ((int)0x7f0301e4),
          ((int)0x7f0301e5),
          ((int)0x7f0301e6),
          ((int)0x7f0301e7),
          ((int)0x7f0301e8),
          ((int)0x7f0301e9),
          ((int)0x7f0301ea)
        };
        // Six entries; 0x7f030034 at index 0 is also in FloatingActionButton, MaterialButton and
        // ViewBackgroundHelper.
        BottomAppBar = new int[] {
          ((int)0x7f030034),
          ((int)0x7f0300c4),
          ((int)0x7f0300c5),
          ((int)0x7f0300c6),
          ((int)0x7f0300c7),
          ((int)0x7f0300e6)
        };
        // Ten entries; its last id, 0x7f030139, is also the last entry of NavigationView.
        BottomNavigationView = new int[] {
          ((int)0x7f0300b5),
          ((int)0x7f0300fb),
          ((int)0x7f0300fd),
          ((int)0x7f0300ff),
          ((int)0x7f030100),
          ((int)0x7f030104),
          ((int)0x7f030105),
          ((int)0x7f030106),
          ((int)0x7f030108),
          ((int)0x7f030139)
        };
        // Four ids: 0x7f030038, 0x7f030039, 0x7f03003b and 0x7f03003c. The value 0x7f03003a
        // between them is the only entry of ScrollingViewBehavior_Layout.
        BottomSheetBehavior_Layout = new int[] {
          ((int)0x7f030038),
          ((int)0x7f030039),
          ((int)0x7f03003b),
          ((int)0x7f03003c)
        };
        // A single id at index 0.
        ButtonBarLayout = new int[] {
          ((int)0x7f030026)
        };
        // Thirteen entries: MinWidth and MinHeight at 0 and 1, then eleven literal ids.
        // MediaRouteButton starts with the same two named constants.
        CardView = new int[] {
          global::Android.Resource.Attribute.MinWidth,
          global::Android.Resource.Attribute.MinHeight,
          ((int)0x7f030058),
          ((int)0x7f030059),
          ((int)0x7f03005a),
          ((int)0x7f03005b),
          ((int)0x7f03005c),
          ((int)0x7f03005d),
          ((int)0x7f030097),
          ((int)0x7f030098),
          ((int)0x7f030099),
          ((int)0x7f03009a),
          ((int)0x7f03009b)
        };
        // 34 entries. Named framework constants sit at indices 0, 2, 3 and 4, a literal starting
        // 0x0101 at index 1, then 29 ids starting 0x7f03 at indices 5 to 33.
        Chip = new int[] {
          global::Android.Resource.Attribute.TextAppearance,
          ((int)0x010100ab),
          global::Android.Resource.Attribute.MaxWidth,
          global::Android.Resource.Attribute.Text,
          global::Android.Resource.Attribute.Checkable,
          ((int)0x7f030061),
          ((int)0x7f030062),
          ((int)0x7f030063),
          ((int)0x7f030065),
          ((int)0x7f030066),
          ((int)0x7f030067),
          ((int)0x7f030069),
          ((int)0x7f03006a),
          ((int)0x7f03006b),
          ((int)0x7f03006c),
          ((int)0x7f03006d),
          ((int)0x7f03006e),
          ((int)0x7f030073),
          ((int)0x7f030074),
          ((int)0x7f030075),
          ((int)0x7f030077),
          ((int)0x7f030078),
          ((int)0x7f030079),
          ((int)0x7f03007a),
          ((int)0x7f03007b),
          ((int)0x7f03007c),
          ((int)0x7f03007d),
          ((int)0x7f0300e4),
          ((int)0x7f0300ee),
          ((int)0x7f0300f2),
          ((int)0x7f03015b),
          ((int)0x7f030167),
          ((int)0x7f0301bc),
          ((int)0x7f0301be)
        };
        // Six literal ids, indices 0 to 5.
        ChipGroup = new int[] {
          ((int)0x7f030060),
          ((int)0x7f03006f),
          ((int)0x7f030070),
          ((int)0x7f030071),
          ((int)0x7f03016b),
          ((int)0x7f03016c)
        };
        // Sixteen entries; it shares 0x7f0301c9 with ActionBar and Toolbar.
        CollapsingToolbarLayout = new int[] {
          ((int)0x7f030081),
          ((int)0x7f030082),
          ((int)0x7f03009c),
          ((int)0x7f0300bc),
          ((int)0x7f0300bd),
          ((int)0x7f0300be),
          ((int)0x7f0300bf),
          ((int)0x7f0300c0),
          ((int)0x7f0300c1),
          ((int)0x7f0300c2),
          ((int)0x7f03015c),
          ((int)0x7f03015e),
          ((int)0x7f03017c),
          ((int)0x7f0301c9),
          ((int)0x7f0301ca),
          ((int)0x7f0301d4)
        };
        // Two ids, 0x7f03010f and 0x7f030110.
        CollapsingToolbarLayout_Layout = new int[] {
          ((int)0x7f03010f),
          ((int)0x7f030110)
        };
        // Three entries: framework Color at 0, Alpha at 1 and one literal id at 2.
        // GradientColorItem also starts with Color.
        ColorStateListItem = new int[] {
          global::Android.Resource.Attribute.Color,
          global::Android.Resource.Attribute.Alpha,
          ((int)0x7f030027)
        };
        // Three entries, with the framework Button attribute at index 0.
        CompoundButton = new int[] {
          global::Android.Resource.Attribute.Button,
          ((int)0x7f030056),
          ((int)0x7f030057)
        };
        // Two ids at indices 0 and 1.
        CoordinatorLayout = new int[] {
          ((int)0x7f030107),
          ((int)0x7f03017b)
        };
        // Seven entries: LayoutGravity at index 0, as in ActionBarLayout and
        // LinearLayoutCompat_Layout, then six literal ids.
        CoordinatorLayout_Layout = new int[] {
          global::Android.Resource.Attribute.LayoutGravity,
          ((int)0x7f03010c),
          ((int)0x7f03010d),
          ((int)0x7f03010e),
          ((int)0x7f030111),
          ((int)0x7f030112),
          ((int)0x7f030113)
        };
        // Two ids, the same pair that opens MaterialComponentsTheme at indices 0 and 1.
        DesignTheme = new int[] {
          ((int)0x7f030041),
          ((int)0x7f030042)
        };
        // Eight literal ids at indices 0 to 7.
        DrawerArrowToggle = new int[] {
          ((int)0x7f030029),
          ((int)0x7f03002a),
          ((int)0x7f030036),
          ((int)0x7f030083),
          ((int)0x7f0300ae),
          ((int)0x7f0300dd),
          ((int)0x7f030170),
          ((int)0x7f0301c0)
        };
        // Thirteen ids. The pair 0x7f030034 and 0x7f030035 at indices 0 and 1 also sits at indices
        // 4 and 5 of MaterialButton and at 1 and 2 of ViewBackgroundHelper.
        FloatingActionButton = new int[] {
          ((int)0x7f030034),
          ((int)0x7f030035),
          ((int)0x7f03003d),
          ((int)0x7f0300b5),
          ((int)0x7f0300c8),
          ((int)0x7f0300c9),
          ((int)0x7f0300e4),
          ((int)0x7f0300ec),
          ((int)0x7f03012a),
          ((int)0x7f030151),
          ((int)0x7f03015b),
          ((int)0x7f030167),
          ((int)0x7f0301de)
        };
        // One id at index 0.
        FloatingActionButton_Behavior_Layout = new int[] {
          ((int)0x7f030037)
        };
        // Two ids at indices 0 and 1.
        FlowLayout = new int[] {
          ((int)0x7f030102),
          ((int)0x7f030118)
        };
        // Six consecutive ids, 0x7f0300d3 to 0x7f0300d8.
        FontFamily = new int[] {
          ((int)0x7f0300d3),
          ((int)0x7f0300d4),
          ((int)0x7f0300d5),
          ((int)0x7f0300d6),
          ((int)0x7f0300d7),
          ((int)0x7f0300d8)
        };
        // Ten entries: five literals starting 0x0101 at 0 to 4, then five starting 0x7f03 at 5 to
        // 9.
        FontFamilyFont = new int[] {
          ((int)0x01010532),
          ((int)0x01010533),
          ((int)0x0101053f),
          ((int)0x0101056f),
          ((int)0x01010570),
          ((int)0x7f0300d1),
          ((int)0x7f0300d9),
          ((int)0x7f0300da),
          ((int)0x7f0300db),
          ((int)0x7f0301dd)
        };
        // Three entries: Foreground, ForegroundGravity, then one literal id.
        ForegroundLinearLayout = new int[] {
          global::Android.Resource.Attribute.Foreground,
          global::Android.Resource.Attribute.ForegroundGravity,
          ((int)0x7f0300dc)
        };
        // Twelve literal ids, all starting 0x0101, with no named constants.
        GradientColor = new int[] {
          ((int)0x0101019d),
          ((int)0x0101019e),
          ((int)0x010101a1),
          ((int)0x010101a2),
          ((int)0x010101a3),
          ((int)0x010101a4),
          ((int)0x01010201),
          ((int)0x0101020b),
          ((int)0x01010510),
          ((int)0x01010511),
          ((int)0x01010512),
          ((int)0x01010513)
        };
        // Two entries: Color at 0 and a literal id at 1.
        GradientColorItem = new int[] {
          global::Android.Resource.Attribute.Color,
          ((int)0x01010514)
        };
        // Nine entries. Five named constants (Gravity, Orientation, BaselineAligned,
        // BaselineAlignedChildIndex, WeightSum) sit at 0 to 4, and four literal ids at 5 to 8.
        LinearLayoutCompat = new int[] {
          global::Android.Resource.Attribute.Gravity,
          global::Android.Resource.Attribute.Orientation,
          global::Android.Resource.Attribute.BaselineAligned,
          global::Android.Resource.Attribute.BaselineAlignedChildIndex,
          global::Android.Resource.Attribute.WeightSum,
          ((int)0x7f0300aa),
          ((int)0x7f0300ac),
          ((int)0x7f03012b),
          ((int)0x7f030166)
        };
        // Four named entries: LayoutGravity, LayoutWidth, LayoutHeight and LayoutWeight at indices
        // 0 to 3.
        LinearLayoutCompat_Layout = new int[] {
          global::Android.Resource.Attribute.LayoutGravity,
          global::Android.Resource.Attribute.LayoutWidth,
          global::Android.Resource.Attribute.LayoutHeight,
          global::Android.Resource.Attribute.LayoutWeight
        };
        // Two named entries: the horizontal offset at 0 and the vertical offset at 1.
        ListPopupWindow = new int[] {
          global::Android.Resource.Attribute.DropDownHorizontalOffset,
          global::Android.Resource.Attribute.DropDownVerticalOffset
        };
        // Sixteen entries: four literals starting 0x0101 at 0 to 3, then twelve starting 0x7f03.
        // The last two, 0x7f03017d and 0x7f03017e, make up all of MaterialCardView.
        MaterialButton = new int[] {
          ((int)0x010101b7),
          ((int)0x010101b8),
          ((int)0x010101b9),
          ((int)0x010101ba),
          ((int)0x7f030034),
          ((int)0x7f030035),
          ((int)0x7f03009f),
          ((int)0x7f0300ed),
          ((int)0x7f0300ef),
          ((int)0x7f0300f0),
          ((int)0x7f0300f1),
          ((int)0x7f0300f3),
          ((int)0x7f0300f4),
          ((int)0x7f03015b),
          ((int)0x7f03017d),
          ((int)0x7f03017e)
        };
        // Two ids; in MaterialButton the same values sit at indices 14 and 15, here at 0 and 1.
        MaterialCardView = new int[] {
          ((int)0x7f03017d),
          ((int)0x7f03017e)
        };
        // 32 literal ids, indices 0 to 31.
        MaterialComponentsTheme = new int[] {
          ((int)0x7f030041),
          ((int)0x7f030042),
          ((int)0x7f030068),
          ((int)0x7f030072),
          ((int)0x7f030076),
          ((int)0x7f030084),
          ((int)0x7f030085),
          ((int)0x7f03008b),
          ((int)0x7f03008c),
          ((int)0x7f03008d),
          ((int)0x7f0300b4),
          ((int)0x7f0300d0),
          ((int)0x7f030126),
          ((int)0x7f030127),
          ((int)0x7f03013e),
          ((int)0x7f03015d),
          ((int)0x7f03016d),
          ((int)0x7f0301a0),
          ((int)0x7f0301a5),
          ((int)0x7f0301a6),
          ((int)0x7f0301a7),
          ((int)0x7f0301a8),
          ((int)0x7f0301a9),
          ((int)0x7f0301aa),
          ((int)0x7f0301ab),
          ((int)0x7f0301ac),
          ((int)0x7f0301ad),
          ((int)0x7f0301ae),
          ((int)0x7f0301b3),
          ((int)0x7f0301b8),
          ((int)0x7f0301b9),
          ((int)0x7f0301bd)
        };
        // Four entries: MinWidth and MinHeight at 0 and 1, and two literal ids at 2 and 3.
        MediaRouteButton = new int[] {
          global::Android.Resource.Attribute.MinWidth,
          global::Android.Resource.Attribute.MinHeight,
          ((int)0x7f0300c3),
          ((int)0x7f03012e)
        };
        // Six named entries: Enabled, Id, Visible, MenuCategory, OrderInCategory and
        // CheckableBehavior. MenuItem repeats several of them at other indices; for example, Id is
        // 1 here and 2 there.
        MenuGroup = new int[] {
          global::Android.Resource.Attribute.Enabled,
          global::Android.Resource.Attribute.Id,
          global::Android.Resource.Attribute.Visible,
          global::Android.Resource.Attribute.MenuCategory,
          global::Android.Resource.Attribute.OrderInCategory,
          global::Android.Resource.Attribute.CheckableBehavior
        };
        // 23 entries mixing named constants and literal ids. Icon is at 0 and Title at 7, and
        // 0x7f03000d at index 13 is the first id starting 0x7f03.
        MenuItem = new int[] {
          global::Android.Resource.Attribute.Icon,
          global::Android.Resource.Attribute.Enabled,
          global::Android.Resource.Attribute.Id,
          ((int)0x01010106),
          global::Android.Resource.Attribute.Visible,
          global::Android.Resource.Attribute.MenuCategory,
          global::Android.Resource.Attribute.OrderInCategory,
          global::Android.Resource.Attribute.Title,
          ((int)0x010101e2),
          ((int)0x010101e3),
          ((int)0x010101e4),
          global::Android.Resource.Attribute.Checkable,
          ((int)0x0101026f),
          ((int)0x7f03000d),
          ((int)0x7f03001f),
          ((int)0x7f030020),
          ((int)0x7f030028),
          ((int)0x7f030090),
          ((int)0x7f0300f3),
          ((int)0x7f0300f4),
          ((int)0x7f03013f),
          ((int)0x7f030165),
          ((int)0x7f0301d9)
        };
        // Nine literal ids: seven starting 0x0101 at 0 to 6 and two starting 0x7f03 at 7 and 8.
        MenuView = new int[] {
          ((int)0x010100ae),
          ((int)0x0101012c),
          ((int)0x0101012d),
          ((int)0x0101012e),
          ((int)0x0101012f),
          ((int)0x01010130),
          ((int)0x01010131),
          ((int)0x7f030150),
          ((int)0x7f03017f)
        };
        // Twelve entries: Background, FitsSystemWindows and MaxWidth at 0 to 2, then nine literal
        // ids.
        NavigationView = new int[] {
          global::Android.Resource.Attribute.Background,
          global::Android.Resource.Attribute.FitsSystemWindows,
          global::Android.Resource.Attribute.MaxWidth,
          ((int)0x7f0300b5),
          ((int)0x7f0300df),
          ((int)0x7f0300fb),
          ((int)0x7f0300fc),
          ((int)0x7f0300fe),
          ((int)0x7f030100),
          ((int)0x7f030103),
          ((int)0x7f030106),
          ((int)0x7f030139)
        };
        // Three entries: PopupBackground, PopupAnimationStyle, then one literal id.
        PopupWindow = new int[] {
          global::Android.Resource.Attribute.PopupBackground,
          global::Android.Resource.Attribute.PopupAnimationStyle,
          ((int)0x7f030140)
        };
        // One id at index 0.
        PopupWindowBackgroundState = new int[] {
          ((int)0x7f030176)
        };
        // Two ids at indices 0 and 1.
        RecycleListView = new int[] {
          ((int)0x7f030141),
          ((int)0x7f030144)
        };
        // Eleven entries: Orientation at 0, a literal starting 0x0101 at 1, and nine ids starting
        // 0x7f03 at 2 to 10.
        RecyclerView = new int[] {
          global::Android.Resource.Attribute.Orientation,
          ((int)0x010100f1),
          ((int)0x7f0300ca),
          ((int)0x7f0300cb),
          ((int)0x7f0300cc),
          ((int)0x7f0300cd),
          ((int)0x7f0300ce),
          ((int)0x7f03010b),
          ((int)0x7f03015a),
          ((int)0x7f03016f),
          ((int)0x7f030175)
        };
        ScrimInsetsFrameLayout = new int[] {
          ((int)0x7f0300f9)
        };
        // One id, 0x7f03003a, the value skipped inside BottomSheetBehavior_Layout.
        ScrollingViewBehavior_Layout = new int[] {
          ((int)0x7f03003a)
        };
        // Seventeen entries: Focusable, MaxWidth, InputType and ImeOptions at 0 to 3, then
        // thirteen literal ids.
        SearchView = new int[] {
          global::Android.Resource.Attribute.Focusable,
          global::Android.Resource.Attribute.MaxWidth,
          global::Android.Resource.Attribute.InputType,
          global::Android.Resource.Attribute.ImeOptions,
          ((int)0x7f030077),
          ((int)0x7f03008f),
          ((int)0x7f0300a5),
          ((int)0x7f0300de),
          ((int)0x7f0300f5),
          ((int)0x7f03010a),
          ((int)0x7f030154),
          ((int)0x7f030155),
          ((int)0x7f03015f),
          ((int)0x7f030160),
          ((int)0x7f030180),
          ((int)0x7f030185),
          ((int)0x7f0301e0)
        };
        // Two ids; 0x7f03016d at index 0 also appears in MaterialComponentsTheme.
        Snackbar = new int[] {
          ((int)0x7f03016d),
          ((int)0x7f03016e)
        };
        // Three entries, with MaxWidth at index 0.
        SnackbarLayout = new int[] {
          global::Android.Resource.Attribute.MaxWidth,
          ((int)0x7f0300b5),
          ((int)0x7f030128)
        };
        // Five entries. A literal id comes first and the named PopupBackground sits at index 1, so
        // named and literal entries are not grouped.
        Spinner = new int[] {
          ((int)0x010100b2),
          global::Android.Resource.Attribute.PopupBackground,
          ((int)0x0101017b),
          ((int)0x01010262),
          ((int)0x7f03014e)
        };
        // Same six values as AnimatedStateListDrawableCompat, so an index valid in one reads the
        // same attribute in the other.
        StateListDrawable = new int[] {
          ((int)0x0101011c),
          ((int)0x01010194),
          ((int)0x01010195),
          ((int)0x01010196),
          ((int)0x0101030c),
          ((int)0x0101030d)
        };
        // One named entry, Drawable, at index 0.
        StateListDrawableItem = new int[] {
          global::Android.Resource.Attribute.Drawable
        };
        // Fourteen entries, with Thumb at index 2 after two literal ids starting 0x0101.
        SwitchCompat = new int[] {
          ((int)0x01010124),
          ((int)0x01010125),
          global::Android.Resource.Attribute.Thumb,
          ((int)0x7f030168),
          ((int)0x7f030173),
          ((int)0x7f030186),
          ((int)0x7f030187),
          ((int)0x7f030189),
          ((int)0x7f0301c1),
          ((int)0x7f0301c2),
          ((int)0x7f0301c3),
          ((int)0x7f0301da),
          ((int)0x7f0301db),
          ((int)0x7f0301dc)
        };
        // Three named entries: Icon, Layout and Text.
        TabItem = new int[] {
          global::Android.Resource.Attribute.Icon,
          global::Android.Resource.Attribute.Layout,
          global::Android.Resource.Attribute.Text
        };
        // 25 ids: 0x7f03018a through 0x7f03019f in one unbroken run of 22, then 0x7f0301a1 to
        // 0x7f0301a3.
        TabLayout = new int[] {
          ((int)0x7f03018a),
          ((int)0x7f03018b),
          ((int)0x7f03018c),
          ((int)0x7f03018d),
          ((int)0x7f03018e),
          ((int)0x7f03018f),
          ((int)0x7f030190),
          ((int)0x7f030191),
          ((int)0x7f030192),
          ((int)0x7f030193),
          ((int)0x7f030194),
          ((int)0x7f030195),
          ((int)0x7f030196),
          ((int)0x7f030197),
          ((int)0x7f030198),
          ((int)0x7f030199),
          ((int)0x7f03019a),
          ((int)0x7f03019b),
          ((int)0x7f03019c),
          ((int)0x7f03019d),
          ((int)0x7f03019e),
          ((int)0x7f03019f),
          ((int)0x7f0301a1),
          ((int)0x7f0301a2),
          ((int)0x7f0301a3)
        };
        // Thirteen literal ids: eleven starting 0x0101 at 0 to 10, then 0x7f0300d2 and 0x7f0301a4
        // at 11 and 12.
        TextAppearance = new int[] {
          ((int)0x01010095),
          ((int)0x01010096),
          ((int)0x01010097),
          ((int)0x01010098),
          ((int)0x0101009a),
          ((int)0x0101009b),
          ((int)0x01010161),
          ((int)0x01010162),
          ((int)0x01010163),
          ((int)0x01010164),
          ((int)0x010103ac),
          ((int)0x7f0300d2),
          ((int)0x7f0301a4)
        };
        // 28 literal ids, indices 0 to 27.
        TextInputLayout = new int[] {
          ((int)0x0101009a),
          ((int)0x01010150),
          ((int)0x7f030043),
          ((int)0x7f030044),
          ((int)0x7f030045),
          ((int)0x7f030046),
          ((int)0x7f030047),
          ((int)0x7f030048),
          ((int)0x7f030049),
          ((int)0x7f03004a),
          ((int)0x7f03004b),
          ((int)0x7f0300a0),
          ((int)0x7f0300a1),
          ((int)0x7f0300a2),
          ((int)0x7f0300a3),
          ((int)0x7f0300b8),
          ((int)0x7f0300b9),
          ((int)0x7f0300e1),
          ((int)0x7f0300e2),
          ((int)0x7f0300e3),
          ((int)0x7f0300e7),
          ((int)0x7f0300e8),
          ((int)0x7f0300e9),
          ((int)0x7f030148),
          ((int)0x7f030149),
          ((int)0x7f03014a),
          ((int)0x7f03014b),
          ((int)0x7f03014c)
        };
        // Three entries: TextAppearance at 0, then two literal ids.
        ThemeEnforcement = new int[] {
          global::Android.Resource.Attribute.TextAppearance,
          ((int)0x7f0300b6),
          ((int)0x7f0300b7)
        };
        // 29 entries like ActionBar, but not the same list. Gravity and MinHeight lead here. Six
        // consecutive ids, 0x7f030091 to 0x7f030096, appear in both arrays, at indices 5 to 10
        // here and 3 to 8 in ActionBar.
        Toolbar = new int[] {
          global::Android.Resource.Attribute.Gravity,
          global::Android.Resource.Attribute.MinHeight,
          ((int)0x7f030051),
          ((int)0x7f03007f),
          ((int)0x7f030080),
          ((int)0x7f030091),
          ((int)0x7f030092),
          ((int)0x7f030093),
          ((int)0x7f030094),
          ((int)0x7f030095),
          ((int)0x7f030096),
          ((int)0x7f030124),
          ((int)0x7f030125),
          ((int)0x7f030129),
          ((int)0x7f03013b),
          ((int)0x7f03013c),
          ((int)0x7f03014e),
          ((int)0x7f030181),
          ((int)0x7f030182),
          ((int)0x7f030183),
          ((int)0x7f0301c9),
          ((int)0x7f0301cb),
          ((int)0x7f0301cc),
          ((int)0x7f0301cd),
          ((int)0x7f0301ce),
          ((int)0x7f0301cf),
          ((int)0x7f0301d0),
          ((int)0x7f0301d1),
          ((int)0x7f0301d2)
        };
        // Five entries: Theme and Focusable at 0 and 1, then three literal ids.
        View = new int[] {
          global::Android.Resource.Attribute.Theme,
          global::Android.Resource.Attribute.Focusable,
          ((int)0x7f030142),
          ((int)0x7f030143),
          ((int)0x7f0301bf)
        };
        // Three entries: Background at 0, then the 0x7f030034 and 0x7f030035 pair.
        ViewBackgroundHelper = new int[] {
          global::Android.Resource.Attribute.Background,
          ((int)0x7f030034),
          ((int)0x7f030035)
        };
        // Three entries: Id, Layout, and a literal id starting 0x0101.
        ViewStubCompat = new int[] {
          global::Android.Resource.Attribute.Id,
          global::Android.Resource.Attribute.Layout,
          ((int)0x010100f3)
        };
        // The last step of the static constructor, so it runs once, after every array above is
        // assigned. Any exception it throws also surfaces as a type-initialization failure of
        // Styleable.
        Android.Runtime.ResourceIdManager.UpdateIdValues();
      }
      
      /// <summary>
      /// Private and empty, so no instance can be created outside the class, which only holds
      /// static arrays.
      /// </summary>
      private Styleable() {
      }
    }
  }
}
#pragma warning restore 1591
