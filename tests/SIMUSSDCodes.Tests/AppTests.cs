using System.Linq;
using Xunit;

// The device and Utility are static, as on a phone that runs one app.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SIMUSSDCodes.Tests
{
    public class AppTests
    {
        static readonly string[] Operators = { "Aircel", "Airtel", "Bsnl", "Docomo", "Idea", "Jio", "Mtnl", "Reliance", "Telenor", "Virgin", "Vodafone" };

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
