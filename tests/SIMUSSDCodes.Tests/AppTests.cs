using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using SIMUSSDCodes.Activities;
using Xunit;

// The device and Utility are static, as on a phone that runs one app.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SIMUSSDCodes.Tests
{
    public class AppTests
    {
        const string Store = "https://play.google.com/store/apps/details?id=com.simussdcodes";

        /// <summary>
        /// Order matters: the operators screen is compared line by line with these names, and each
        /// lowercased name is also a tile id that Tap takes, such as aircel.
        /// </summary>
        static readonly string[] Operators = { "Aircel", "Airtel", "Bsnl", "Docomo", "Idea", "Jio", "Mtnl", "Reliance", "Telenor", "Virgin", "Vodafone" };

        readonly StringWriter output = new StringWriter();

        // Starts the app from its launcher, as the host does.
        public AppTests()
        {
            // Out must be set before Launch, so that the interstitial's load line and anything
            // else written during launch lands in this test's writer.
            Device.Out = output;
            Device.Launch(typeof(MainActivity).Assembly);
        }

        // Opens the operators and closes the interstitial that covers them.
        static void OpenOperators()
        {
            Device.Tap("start");
            // This back reaches only the ad, because Device.Back clears the cover and returns
            // without calling the activity.
            Device.Back();
        }

        [Fact]
        public void MenuShowsItsThreeItemsWithoutActionBarAndLoadsTheInterstitial()
        {
            Assert.IsType<MainActivity>(Device.Top);
            // No action bar line means the menu hid its bar, since Screen adds that line only
            // while the bar is showing.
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
            // The device has no handler for the market scheme, so Device.Start throws
            // ActivityNotFoundException; the test expects false instead and no started line.
            Assert.False(await ((MainActivity)Device.Top).LaunchApp("market://details?id=com.simussdcodes"));
            Assert.DoesNotContain("started:", output.ToString());
        }

        [Fact]
        public void BackOnTheMenuClosesTheApp()
        {
            Device.Back();
            Assert.Null(Device.Top);
            // That line is written when the last activity leaves the stack or on FinishAffinity.
            Assert.EndsWith("app closed\n", output.ToString());
        }

        [Fact]
        public void OperatorsShowElevenTilesUnderTheInterstitialAndBackReturnsToTheMenu()
        {
            Device.Tap("start");
            Assert.StartsWith("interstitial ad", Device.Screen());
            Device.Back();
            Assert.IsType<StarterActivity>(Device.Top);
            // Skip(1) drops the screen line, so no action bar line may follow it. Each tile is a
            // group with an id, so it prints as one line: its id, then a text without an id, for
            // example "  aircel | Aircel".
            Assert.Equal(Operators.Select(name => $"  {name.ToLower()} | {name}"), Device.Screen().TrimEnd().Split('\n').Skip(1));

            Device.Back();
            Assert.IsType<MainActivity>(Device.Top);
            Assert.StartsWith("interstitial ad", Device.Screen());
        }

        [Fact]
        public void TileOpensTheCodeListOfItsOperatorAndBackReturns()
        {
            OpenOperators();
            Device.Tap("airtel");
            var screen = Device.Screen().Split('\n');
            Assert.IsType<ImageActivity>(Device.Top);
            // Lines run screen, action bar, heading, then row n at index n + 3; row 26 sits at 29
            // and the banner at 30, so the Airtel list has 27 rows.
            Assert.Equal("  txt_heading: Airtel", screen[2]);
            Assert.Equal("  row 0: txt_name: Airtel Balance Check | txt_code: *123# | img_copy | img_call", screen[3]);
            Assert.Equal("  row 26: txt_name: " + Utility.nameList[26] + " | txt_code: *141*10# | img_copy | img_call", screen[29]);
            Assert.Equal("  banner ad: " + Utility.BannerID, screen[30]);

            Device.Back();
            Assert.IsType<StarterActivity>(Device.Top);
        }

        [Fact]
        public void EachTileOpensTheListOfItsOwnOperator()
        {
            OpenOperators();
            foreach (var name in Operators)
            {
                Device.Tap(name.ToLower());
                var screen = Device.Screen().TrimEnd().Split('\n');
                // Loaded after the screen is read, only to get this operator's expected row count.
                Utility.loadlist(name);
                Assert.Equal("  txt_heading: " + name, screen[2]);
                Assert.Equal(Utility.nameList.Length, screen.Count(line => line.StartsWith("  row ")));
                Device.Back();
            }
        }

        [Fact]
        public void CopyPutsTheRowsCodeOnTheClipboardAndToastsIt()
        {
            OpenOperators();
            Device.Tap("bsnl");
            Device.Tap("img_copy", 1);
            Assert.EndsWith("clipboard: 1800-180-1503\ntoast: 1800-180-1503 copied\n", output.ToString());
        }

        [Fact]
        public void CallOpensTheDialerWithTheRowsCode()
        {
            OpenOperators();
            Device.Tap("bsnl");
            Device.Tap("img_call", 2);
            // Encoding turns "*123*2#" into "*123*2%23"; an unescaped '#' would start the
            // fragment, and the dialer would show only "*123*2".
            Assert.EndsWith("started: android.intent.action.DIAL tel:*123*2%23\ndialer shows: *123*2#\n", output.ToString());
        }

        [Fact]
        public void ClosedInterstitialIsReplacedByANewOneThatTheNextOperatorsScreenShows()
        {
            var first = Utility.FinalAd;
            Device.Tap("start");
            // Show clears IsLoaded on the shown ad.
            Assert.False(first.IsLoaded);
            Device.Back();
            var next = Utility.FinalAd;
            Assert.NotSame(first, next);
            Assert.True(next.IsLoaded);

            // The first back returns to the menu, which shows an interstitial again; the second
            // back closes it before start is tapped.
            Device.Back();
            Device.Back();
            Device.Tap("start");
            Assert.StartsWith("interstitial ad", Device.Screen());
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
            // Assert.Same checks that the very same arrays remain, not only equal contents.
            Utility.loadlist("BSNL");
            Assert.Same(names, Utility.nameList);
            Assert.Same(numbers, Utility.numberList);
        }
    }
}
