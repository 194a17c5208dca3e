/*
 * Two activities make up the app's entry flow. The launcher menu stores itself in Utility.context
 * and asks Utility to load an interstitial, then opens the operator picker, a share chooser or the
 * store listing. Each picker click passes the chosen operator name to Utility through loadlist and
 * Lable before starting ImageActivity. Both the picker's creation and its Back key show
 * Utility.FinalAd only when it reports IsLoaded. AdWrapper creates interstitial and banner ads and
 * sends a default request on them, while adlistener turns ad callbacks into C# events and requests
 * another interstitial after one is closed.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Gms.Ads;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Telephony;



namespace SIMUSSDCodes
{
    [Activity(Label = "@string/app_name")]
    public class StarterActivity : Activity
    {
        

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);


            // The subsellect layout must contain every id looked up below; FindViewById returns
            // null for a missing id, and subscribing to Click on that null would throw.
            SetContentView(Resource.Layout.subsellect);
            ActionBar.Hide();

            var aircell = FindViewById<LinearLayout>(Resource.Id.aircel);
            var airtel = FindViewById<LinearLayout>(Resource.Id.airtel);
            var bsnl = FindViewById<LinearLayout>(Resource.Id.bsnl);
            var docomo = FindViewById<LinearLayout>(Resource.Id.docomo);
            var idea = FindViewById<LinearLayout>(Resource.Id.idea);
            var jio = FindViewById<LinearLayout>(Resource.Id.jio);
            var mtnl = FindViewById<LinearLayout>(Resource.Id.mtnl);
            var reliance = FindViewById<LinearLayout>(Resource.Id.reliance);
            var telenor = FindViewById<LinearLayout>(Resource.Id.telenor);
            var virgin = FindViewById<LinearLayout>(Resource.Id.virgin);
            var vodafone = FindViewById<LinearLayout>(Resource.Id.vodafone);

            // Each handler keeps the same order: call loadlist with the operator name, store the
            // same name in Utility.Lable, then start ImageActivity, so both values are set before
            // the next screen is created. Adding an operator takes a layout id and a matching line
            // here.
            aircell.Click += (a, e) => { Utility.loadlist("Aircel"); Utility.Lable = "Aircel";  StartActivity(typeof(Activities.ImageActivity)); };
          
        
            airtel.Click += (a, e) => { Utility.loadlist("Airtel"); Utility.Lable = "Airtel"; StartActivity(typeof(Activities.ImageActivity)); };
            bsnl.Click += (a, e) => { Utility.loadlist("Bsnl"); Utility.Lable = "Bsnl"; StartActivity(typeof(Activities.ImageActivity)); };
            docomo.Click += (a, e) => { Utility.loadlist("Docomo"); Utility.Lable = "Docomo"; StartActivity(typeof(Activities.ImageActivity)); };
            idea.Click += (a, e) => { Utility.loadlist("Idea"); Utility.Lable = "Idea"; StartActivity(typeof(Activities.ImageActivity)); };
            jio.Click += (a, e) => { Utility.loadlist("Jio"); Utility.Lable = "Jio"; StartActivity(typeof(Activities.ImageActivity)); };
            mtnl.Click += (a, e) => { Utility.loadlist("Mtnl"); Utility.Lable = "Mtnl"; StartActivity(typeof(Activities.ImageActivity)); };
            reliance.Click += (a, e) => { Utility.loadlist("Reliance"); Utility.Lable = "Reliance"; StartActivity(typeof(Activities.ImageActivity)); };
            telenor.Click += (a, e) => { Utility.loadlist("Telenor"); Utility.Lable = "Telenor"; StartActivity(typeof(Activities.ImageActivity)); };
            virgin.Click += (a, e) => { Utility.loadlist("Virgin"); Utility.Lable = "Virgin"; StartActivity(typeof(Activities.ImageActivity)); };
            vodafone.Click += (a, e) => { Utility.loadlist("Vodafone"); Utility.Lable = "Vodafone"; StartActivity(typeof(Activities.ImageActivity)); };
            

            // The shared interstitial is shown on entering this screen only if it has already
            // finished loading; if it hasn't, nothing is shown and no new load is started here.
            if (Utility.FinalAd.IsLoaded)
            {
                Utility.FinalAd.Show();
               
            }

        }
        public override void OnBackPressed()
        {
            if (Utility.FinalAd.IsLoaded)
            {
                Utility.FinalAd.Show();
               
            }

            // Finish runs whether or not an ad was shown, so Back always closes this screen.
            Finish();
        }



        private void shareTextUrl()
        {
            var extra = "Download amazing app for Bhagvat Geeta sloka with meaning : ";

            // ACTION_SEND with a plain-text type goes through a chooser so the user picks the
            // target app; the store link is built from this app's own PackageName.
            var share = new Intent(Intent.ActionSend);
            share.SetType("text/plain");
            share.PutExtra(Intent.ExtraText, extra + "https://play.google.com/store/apps/details?id=" + PackageName);


            StartActivity(Intent.CreateChooser(share, "Share link!"));
        }

        /// <summary>
        /// Opens the uri with ACTION_VIEW and returns an already completed Task holding the
        /// outcome. ActivityNotFoundException, thrown when no installed app can handle the uri,
        /// gives false. Any other exception propagates to the caller.
        /// </summary>
        public Task<Boolean> LaunchApp(string uri)
        {

            var isSuccess = false;
            try
            {

                var uriIntent = Android.Net.Uri.Parse(uri);
                var intent = new Intent(Intent.ActionView, uriIntent);
                StartActivity(intent);
                isSuccess = true;

            }
            catch (ActivityNotFoundException)
            {
                isSuccess = false;
            }

            return Task.FromResult(isSuccess);

        }





    }

    [Activity(Label = "@string/app_name", MainLauncher = true)]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);


            SetContentView(Resource.Layout.menulayout);

            // Utility.context is assigned before LoadInterestitial is called, so the shared ad is
            // first requested when the launcher screen is created.
            Utility.context = this;
            Utility.LoadInterestitial();
            

            var start = FindViewById<TextView>(Resource.Id.start);
      var share = FindViewById<TextView>(Resource.Id.share);
            var rate = FindViewById<TextView>(Resource.Id.rate);

            start.Click += (a, e) => { StartActivity(typeof(StarterActivity)); };
            share.Click += (a, e) => { shareTextUrl();  };
            // The Task returned by LaunchApp is ignored, so if nothing can open the store link the
            // tap has no visible effect.
            rate.Click += (a, e) => { var uri = "https://play.google.com/store/apps/details?id=" + PackageName; LaunchApp(uri); };

            // The bar colour is set and then the bar is hidden at once, so the colour only shows
            // if the bar is made visible again later.
            ActionBar.SetBackgroundDrawable(new ColorDrawable(Color.ParseColor("#19232D")));

            ActionBar.Hide();



        }
        public override void OnBackPressed()
        {
            // FinishAffinity closes this activity and the ones beneath it in the same task, so
            // Back from the menu leaves the app instead of returning to an earlier screen.
            FinishAffinity();
        }
        private void shareTextUrl()
        {
            var extra = "Download amazing app for Different companys USSD codes : ";

            var share = new Intent(Intent.ActionSend);
            share.SetType("text/plain");
            share.PutExtra(Intent.ExtraText, extra + "https://play.google.com/store/apps/details?id=" + PackageName);


            StartActivity(Intent.CreateChooser(share, "Share link!"));
        }

        public Task<Boolean> LaunchApp(string uri)
        {

            var isSuccess = false;
            try
            {

                var uriIntent = Android.Net.Uri.Parse(uri);
                var intent = new Intent(Intent.ActionView, uriIntent);
                StartActivity(intent);
                isSuccess = true;

            }
            catch (ActivityNotFoundException)
            {
                isSuccess = false;
            }

            return Task.FromResult(isSuccess);

        }

    }
    public static class AdWrapper
    {
        /// <summary>
        /// Creates an interstitial bound to the given context and unit id; no request is sent until
        /// CustomBuild is called on it.
        /// </summary>
        public static InterstitialAd ConstructFullPageAdd(Context con, string UnitID)
        {
           
               return new InterstitialAd(con) {AdUnitId = UnitID };
            
        }

        /// <summary>
        /// Banner counterpart of ConstructFullPageAdd: it sets size and unit id but does not load,
        /// and CustomBuild must follow.
        /// </summary>
        public static AdView ConstructStandardBanner(Context con, AdSize adsize, string UnitID)
        {
            AdView ad = new AdView(con);
            ad.AdSize = adsize;
            ad.AdUnitId = UnitID;
            return ad;
        }

        /// <summary>
        /// Extension that sends a request built with default builder settings and returns the same
        /// instance, so creation and loading chain as ConstructFullPageAdd(ctx, id).CustomBuild().
        /// Loading is asynchronous, and IsLoaded stays false until the library reports success.
        /// </summary>
        public static InterstitialAd CustomBuild(this InterstitialAd ad)
        {
            
                AdRequest.Builder builder = new AdRequest.Builder();
                ad.LoadAd(builder.Build()); //this is needed to load Interstitial Add.
            
            return ad;
        }

        public static AdView CustomBuild(this AdView ad)
        {
            
            AdRequest.Builder builder = new AdRequest.Builder();
            ad.LoadAd(builder.Build());
            

            return ad;
        }


    }
    /// <summary>
    /// Forwards each ad callback to an optional C# event, then calls the base implementation; the
    /// null checks allow any event to have no subscribers.
    /// </summary>
    class adlistener : AdListener
    {
        public delegate void AdLoadedEvent();

        public event AdLoadedEvent AdLoaded;

        public delegate void AdClosedEvent();

        public event AdClosedEvent AdClosed;

        public delegate void AdOpenedEvent();

        public event AdOpenedEvent AdOpened;

        public delegate void AdLeftApplication();

        public event AdLeftApplication AdLeftApp;

        public override void OnAdLoaded()
        {
            if(AdLoaded!=null)
            AdLoaded();
            base.OnAdLoaded();
            
        }
        public override void OnAdClosed()
        {
            if (AdClosed != null)
                AdClosed();
            base.OnAdClosed();
            // An interstitial is shown only once, so requesting a new one after it closes lets
            // later IsLoaded checks succeed again.
            Utility.LoadInterestitial();
        }
        public override void OnAdOpened()
        {
            if (AdOpened != null)
                AdOpened();
            base.OnAdOpened();

        }
        public override void OnAdLeftApplication()
        {
            if (AdLeftApp != null)
                AdLeftApp();
            base.OnAdLeftApplication();

        }

        public override void OnAdFailedToLoad(int errorCode)
        {
           
        }
    }



}
