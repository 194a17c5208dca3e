// A stand-in for an Android device, not a real one. It runs one app: its activities on a back
// stack, layouts read from the app's own XML, a share sheet, a browser and a dialer, a clipboard,
// toasts and the interstitial that covers the screen. What a device shows is written to Out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.Content;
using Android.Gms.Ads;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Device
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly List<Activity> stack = new List<Activity>();
        static Assembly app;
        static string package;
        static Dictionary<string, string> strings;
        static Dictionary<string, int> ids, layouts;

        public static TextWriter Out = Console.Out;
        internal static readonly LayoutInflater Inflater = new LayoutInflater();
        internal static ClipboardManager Clipboard;
        internal static InterstitialAd Cover;

        public static Activity Top => stack.LastOrDefault();

        // Starts the app's activity marked MainLauncher on a cleared device.
        public static void Launch(Assembly assembly)
        {
            app = assembly;
            stack.Clear();
            Clipboard = new ClipboardManager();
            Cover = null;
            package = Xml("Properties/AndroidManifest.xml").Attribute("package").Value;
            strings = Xml("Resources/values/strings.xml").Elements("string").ToDictionary(s => (string)s.Attribute("name"), s => s.Value);
            ids = Constants("Id");
            layouts = Constants("Layout");
            Start(app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
        }

        // The back key: it closes the interstitial that covers the screen, else goes to the activity.
        public static void Back()
        {
            var ad = Cover;
            Cover = null;
            if (ad != null)
                ad.AdListener?.OnAdClosed();
            else
                Top.OnBackPressed();
        }

        // Clicks the view with that id on the screen on top, or in list row `row`.
        public static void Tap(string id, int? row = null)
        {
            if (Cover != null)
                throw new ArgumentException("the interstitial covers the screen; back closes it");
            if (!ids.TryGetValue(id, out var value))
                throw new ArgumentException("no such id: " + id);
            View scope = Top.Content;
            if (row != null)
            {
                var rows = Walk(scope).OfType<ListView>().FirstOrDefault()?.Children;
                if (rows == null || row < 0 || row >= rows.Count)
                    throw new ArgumentException($"no row {row} on this screen");
                scope = rows[row.Value];
            }
            var view = scope.FindViewById<View>(value) ?? throw new ArgumentException($"no view {id} on this screen");
            view.PerformClick();
        }

        // The screen on top: the activity's class name, then each view with its id and text.
        public static string Screen()
        {
            if (Cover != null)
                return $"interstitial ad {Cover.AdUnitId} covers the screen (back closes it)\n";
            if (Top == null)
                return "";
            var screen = new StringBuilder();
            screen.AppendLine("screen: " + Top.GetType().Name);
            if (Top.ActionBar.IsShowing)
                screen.AppendLine("action bar: " + Text(Top.GetType().GetCustomAttribute<ActivityAttribute>().Label));
            Lines(Top.Content, screen, true);
            return screen.ToString();
        }

        internal static void Start(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            activity.PackageName = package;
            stack.Add(activity);
            activity.Create();
        }

        // The share sheet, the browser and the dialer are the device's only apps.
        internal static void Start(Intent intent)
        {
            var scheme = intent.Data?.Scheme;
            if (!(intent.Action == Intent.ActionChooser
                || intent.Action == Intent.ActionView && (scheme == "http" || scheme == "https")
                || intent.Action == Intent.ActionDial && scheme == "tel"))
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            var line = "started: " + intent.Action + (intent.Data == null ? "" : " " + intent.Data);
            if (intent.Extras.TryGetValue(Intent.ExtraIntent, out var target) && target is Intent inner)
                line += $" \"{intent.Extras[Intent.ExtraTitle]}\" {inner.Type} \"{inner.Extras[Intent.ExtraText]}\"";
            if (intent.Action == Intent.ActionDial)
                line += "\ndialer shows: " + intent.Data.SchemeSpecificPart;
            Out.WriteLine(line);
        }

        internal static void Finish(Activity activity)
        {
            if (stack.Remove(activity) && stack.Count == 0)
                Out.WriteLine("app closed");
        }

        internal static void FinishAffinity()
        {
            stack.Clear();
            Out.WriteLine("app closed");
        }

        internal static View Inflate(int layout) => Build(Xml($"Resources/layout/{layouts.Single(l => l.Value == layout).Key}.xml"));

        internal static IEnumerable<View> Walk(View view) =>
            new[] { view }.Concat((view as ViewGroup)?.Children.SelectMany(Walk) ?? Enumerable.Empty<View>());

        static View Build(XElement element)
        {
            var view = (View)Activator.CreateInstance(typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName));
            var id = (string)element.Attribute(android + "id");
            if (id != null)
                view.Id = ids[id.Substring(id.IndexOf('/') + 1)];
            if (view is TextView text)
                text.Text = Text((string)element.Attribute(android + "text"));
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Build(child));
            return view;
        }

        // A literal, or @string/NAME from the app's strings.xml.
        static string Text(string value) => value != null && value.StartsWith("@string/") ? strings[value.Substring(8)] : value;

        // The root and groups without an id spread their views over lines; a group with an id is one line.
        static void Lines(View view, StringBuilder screen, bool root = false)
        {
            if (view is ListView list)
                for (int i = 0; i < list.Children.Count; i++)
                    screen.AppendLine($"  row {i}: {Items(list.Children[i])}");
            else if (view is AdView ad)
                screen.AppendLine(ad.IsLoaded ? "  banner ad: " + ad.AdUnitId : "  banner ad not loaded");
            else if (view is ViewGroup group && (root || view.Id == 0))
                group.Children.ForEach(child => Lines(child, screen));
            else
                screen.AppendLine("  " + Items(view));
        }

        static string Items(View view) => string.Join(" | ", Walk(view).Select(Describe).Where(item => item != ""));

        static string Describe(View view)
        {
            var id = ids.FirstOrDefault(pair => pair.Value == view.Id && view.Id != 0).Key;
            var text = (view as TextView)?.Text;
            return id != null && text != null ? id + ": " + text : id ?? text ?? "";
        }

        static XElement Xml(string name)
        {
            using var stream = app.GetManifestResourceStream(name) ?? throw new FileNotFoundException("the app carries no " + name);
            return XDocument.Load(stream).Root;
        }

        // The constants of the app's Resource.Id or Resource.Layout, by name.
        static Dictionary<string, int> Constants(string kind) =>
            app.GetTypes().Single(t => t.Name == kind && t.DeclaringType?.Name == "Resource")
                .GetFields().ToDictionary(f => f.Name, f => (int)f.GetValue(null));
    }
}
