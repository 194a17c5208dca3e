#pragma warning disable 1591
// The Resource class in the classic form of a Xamarin.Android build, written here by hand:
// one constant for each id and layout that Resources/layout declares.

namespace SIMUSSDCodes
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int aircel = 2131230720;
			public const int airtel = 2131230721;
			public const int bsnl = 2131230722;
			public const int docomo = 2131230723;
			public const int idea = 2131230724;
			public const int img_call = 2131230725;
			public const int img_copy = 2131230726;
			public const int jio = 2131230727;
			public const int layout_codes = 2131230728;
			public const int list_codes = 2131230729;
			public const int mtnl = 2131230730;
			public const int rate = 2131230731;
			public const int reliance = 2131230732;
			public const int share = 2131230733;
			public const int start = 2131230734;
			public const int telenor = 2131230735;
			public const int txt_code = 2131230736;
			public const int txt_heading = 2131230737;
			public const int txt_name = 2131230738;
			public const int virgin = 2131230739;
			public const int vodafone = 2131230740;

			private Id()
			{
			}
		}

		public partial class Layout
		{
			public const int custom_layout = 2131427328;
			public const int imagelayout = 2131427329;
			public const int menulayout = 2131427330;
			public const int subsellect = 2131427331;

			private Layout()
			{
			}
		}
	}
}
#pragma warning restore 1591
