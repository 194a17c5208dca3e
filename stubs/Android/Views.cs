// A stand-in for Android's views, widgets and graphics, not the real ones: only the members the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        public int Id { get; internal set; }

        public event EventHandler Click;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }

        public T FindViewById<T>(int id) where T : View => (T)Device.Walk(this).FirstOrDefault(view => view.Id == id);
    }

    public class ViewGroup : View
    {
        internal readonly List<View> Children = new List<View>();

        public void AddView(View child) => Children.Add(child);
    }

    public class LayoutInflater : Java.Lang.Object
    {
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Device.Inflate(resource);
            if (!attachToRoot || root == null)
                return view;
            root.AddView(view);
            return root;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class LinearLayout : ViewGroup { }

    public class TextView : View
    {
        public string Text { get; set; }
    }

    public class ImageView : View { }

    // Shows one row for each of its adapter's Count, made when the adapter is set.
    public class ListView : ViewGroup
    {
        BaseAdapter adapter;

        public BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                // All rows are built at once with no view to reuse, whereas Android builds only
                // the rows on screen and recycles them.
                adapter = value;
                Children.Clear();
                for (int i = 0; i < value.Count; i++)
                    Children.Add(value.GetView(i, null, this));
            }
        }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public abstract int Count { get; }
    }

    public enum ToastLength { Short, Long }

    public class Toast : Java.Lang.Object
    {
        string text;

        /// <summary>
        /// The duration is ignored here.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };

        public void Show() => Device.Out.WriteLine("toast: " + text);
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        internal uint Argb;

        // #RRGGBB is opaque; #AARRGGBB carries its own alpha.
        public static Color ParseColor(string colorString)
        {
            // Only '#' hex forms are read, at any length; Android also takes color names and
            // rejects other lengths.
            var argb = Convert.ToUInt32(colorString.Substring(1), 16);
            return new Color { Argb = colorString.Length == 7 ? argb | 0xFF000000 : argb };
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }

    public class ColorDrawable : Drawable
    {
        internal readonly Color Color;

        public ColorDrawable(Color color) { Color = color; }
    }
}
