// Stand-in for namespaces the callers import but use nothing from (support library v4 Content/Graphics.Drawable/Widget, Android.Media):
// each holds one real type name of that namespace, empty, so the using directives resolve.
namespace Android.Support.V4.Content { public static class ContextCompat { } }
namespace Android.Support.V4.Graphics.Drawable { public static class DrawableCompat { } }
namespace Android.Support.V4.Widget { public static class TextViewCompat { } }
namespace Android.Media { public static class ThumbnailUtils { } }
