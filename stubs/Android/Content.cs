// A stand-in for Android's Android.Content, Android.Net and Android.OS, not the real ones: only the members the app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string ClipboardService = "clipboard";

        public string PackageName { get; internal set; }

        /// <summary>
        /// Only these two names are served; any other name gives null here, where Android returns
        /// its other system services.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name) => name switch
        {
            LayoutInflaterService => Device.Inflater,
            ClipboardService => Device.Clipboard,
            _ => null,
        };

        public void StartActivity(Type type) => Device.Start(type);

        public void StartActivity(Intent intent) => Device.Start(intent);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        internal readonly string Action;
        internal readonly Android.Net.Uri Data;
        internal string Type;
        internal readonly Dictionary<string, object> Extras = new Dictionary<string, object>();

        public Intent(string action, Android.Net.Uri uri = null)
        {
            Action = action;
            Data = uri;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Extras[ExtraIntent] = target;
            chooser.Extras[ExtraTitle] = title;
            return chooser;
        }

        public override string ToString() => $"Intent {{ act={Action} dat={Data} }}";
    }

    public class ClipData : Java.Lang.Object
    {
        internal string Text;

        /// <summary>
        /// The label is dropped here; Android keeps it in the clip's description.
        /// </summary>
        public static ClipData NewPlainText(string label, string text) => new ClipData { Text = text };
    }

    public class ClipboardManager : Java.Lang.Object
    {
        ClipData clip;

        public ClipData PrimaryClip
        {
            get => clip;
            set
            {
                // Unlike Android, setting the clip also writes its text to the device output.
                clip = value;
                Device.Out.WriteLine("clipboard: " + value.Text);
            }
        }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }
}

// Named only by a using of the app.
namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object { }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        internal string Scheme => text.Contains(':') ? text.Substring(0, text.IndexOf(':')) : null;

        // As on Android, a '#' starts the fragment, which is not part of the scheme-specific part.
        internal string SchemeSpecificPart =>
            System.Uri.UnescapeDataString(text.Substring(text.IndexOf(':') + 1).Split('#')[0]);

        public static Uri Parse(string uriString) => new Uri(uriString);

        // Leaves the characters that Android's Uri.encode leaves, and escapes the rest.
        public static string Encode(string s) => string.Concat(s.Select(c =>
            char.IsAsciiLetterOrDigit(c) || "_-!.~'()*".Contains(c) ? c.ToString() : System.Uri.EscapeDataString(c.ToString())));

        public override string ToString() => text;
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }
}

// Named only by a using of the app.
namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object { }
}

// Named only by a using of the app.
namespace Android.Util
{
    public static class Log { }
}
