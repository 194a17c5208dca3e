/*
 * Fills a screen from shared Utility state: the heading shows Utility.Lable, the list gets an
 * adapter built on this activity, and a banner from Utility.LoadBanner is appended to the layout.
 */
using Android.App;
using Android.OS;
using Android.Widget;

namespace SIMUSSDCodes.Activities
{
    /// <summary>
    /// The code list of the operator that StarterActivity loaded into Utility before starting it.
    /// </summary>
    [Activity(Label = "@string/app_name")]
    public class ImageActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.imagelayout);

            // These lookups only work after SetContentView has inflated the layout.
            var layout = FindViewById<LinearLayout>(Resource.Id.layout_codes);
            var heading = FindViewById<TextView>(Resource.Id.txt_heading);
            var list = FindViewById<ListView>(Resource.Id.list_codes);

            heading.Text = Utility.Lable;
            list.Adapter = new Adapter.ListAdapter(this);
            // AddView puts the banner after any views the layout already holds.
            layout.AddView(Utility.LoadBanner(this));
        }
    }
}
