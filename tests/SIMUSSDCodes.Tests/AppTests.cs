using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Xunit;

// The device and Utility are static, as on a phone that runs one app.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SIMUSSDCodes.Tests
{
    public class AppTests
    {
        const string Store = "https://play.google.com/store/apps/details?id=com.simussdcodes";

        static readonly string[] Operators = { "Aircel", "Airtel", "Bsnl", "Docomo", "Idea", "Jio", "Mtnl", "Reliance", "Telenor", "Virgin", "Vodafone" };

        readonly StringWriter output = new StringWriter();

        // Starts the app from its launcher, as the host does.
        public AppTests()
        {
            Device.Out = output;
            Device.Launch(typeof(MainActivity).Assembly);
        }

        [Fact]
        public void MenuShowsItsThreeItemsWithoutActionBarAndLoadsTheInterstitial()
        {
            Assert.IsType<MainActivity>(Device.Top);
            Assert.Equal("screen: MainActivity\n  start: Start\n  share: Share\n  rate: Rate\n", Device.Screen());
            Assert.True(Utility.FinalAd.IsLoaded);
        }

        [Fact]
        public void ShareOpensTheShareSheetWithTheStoreLinkOfThePackage()
        {
            Device.Tap("share");
            Assert.Contains("started: android.intent.action.CHOOSER \"Share link!\" text/plain \"Download amazing app for Different companys USSD codes : " + Store + "\"", output.ToString());
        }

        [Fact]
        public async Task RateViewsTheStorePage()
        {
            Device.Tap("rate");
            Assert.Contains("started: android.intent.action.VIEW " + Store, output.ToString());
            Assert.True(await ((MainActivity)Device.Top).LaunchApp(Store));
        }

        [Fact]
        public async Task LaunchAppGivesFalseWhereNoAppHandlesTheUri()
        {
            Assert.False(await ((MainActivity)Device.Top).LaunchApp("market://details?id=com.simussdcodes"));
            Assert.DoesNotContain("started:", output.ToString());
        }

        [Fact]
        public void BackOnTheMenuClosesTheApp()
        {
            Device.Back();
            Assert.Null(Device.Top);
            Assert.EndsWith("app closed\n", output.ToString());
        }

        [Fact]
        public void LoadlistFillsBothListsForExactNamesAndKeepsThemForOthers()
        {
            foreach (var name in Operators)
            {
                Utility.loadlist(name);
                Assert.NotEmpty(Utility.nameList);
                Assert.Equal(Utility.nameList.Length, Utility.numberList.Length);
            }
            var names = Utility.nameList;
            var numbers = Utility.numberList;
            Utility.loadlist("BSNL");
            Assert.Same(names, Utility.nameList);
            Assert.Same(numbers, Utility.numberList);
        }
    }
}
