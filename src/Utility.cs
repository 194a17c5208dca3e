/*
 * Holds static state shared across the app: the code lists that the list adapter shows, plus the
 * ad unit IDs and the interstitial used for advertising. loadlist replaces nameList and numberList
 * as a pair, chosen by an exact operator label, and must run before any adapter reads them.
 * LoadInterestitial builds the interstitial from the static context and InterstitialId and keeps
 * it in FinalAd, so context must be assigned first. LoadBanner instead takes its own context and
 * returns a new banner view for the caller to place.
 */
using Android;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Widget;

using Android.Util;
using Android.Gms.Ads;

namespace SIMUSSDCodes
{
    /// <summary>
    /// Every member is static, so all callers share one copy of the lists, context and
    /// interstitial. A later loadlist call changes what any adapter shows the next time it runs
    /// GetView or Count.
    /// </summary>
    class Utility
    {
        /// <summary>
        /// Ad unit ID that LoadBanner assigns to each banner it creates.
        /// </summary>
        public static string BannerID = "YOUR_BANNER_AD_UNIT_ID";
        /// <summary>
        /// Ad unit ID for the interstitial. LoadInterestitial does nothing while this is null or
        /// empty, so clearing it stops new interstitials from being built without changing any
        /// other code.
        /// </summary>
        public static string InterstitialId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        public static string Lable;
        /// <summary>
        /// Display names for the list rows. The adapter takes its Count from this array, so it is
        /// null until loadlist has matched a label, and the LINQ Count call on it throws until
        /// then.
        /// </summary>
        public static string[] nameList;
        /// <summary>
        /// Codes paired by index with nameList: element i is the text shown, copied and dialed for
        /// the row whose name is nameList[i]. It must have at least as many elements as nameList,
        /// or the adapter throws IndexOutOfRangeException on the trailing rows.
        /// </summary>
        public static string[] numberList;
        /// <summary>
        /// Read only by LoadInterestitial in this class. The parameter of the same name in
        /// LoadBanner hides it inside that method.
        /// </summary>
        public static Context context;
        /// <summary>
        /// The interstitial built by the most recent LoadInterestitial call that passed the ID
        /// check. Each such call replaces the reference. It stays at its earlier value, null at
        /// first, whenever InterstitialId is empty.
        /// </summary>
        public static InterstitialAd FinalAd;
        /// <summary>
        /// Assigns new array instances for the given label, so array references taken earlier keep
        /// their old contents. Matching follows the C# string switch, which is exact and
        /// case-sensitive. An all-capitals spelling of a listed label, null, or any unlisted label
        /// matches no case, and because there is no default both arrays then keep what they held
        /// before (null on the first call).
        /// </summary>
        public static void loadlist(string operatorName)
        {
            // Each case assigns nameList and then numberList before its break, with nothing in
            // between, so the two arrays always come from the same case once the method returns.
            switch (operatorName)
            {
                // Rows are addressed only by position, so repeated names or codes are allowed and
                // simply produce separate rows. For example, the "*121*1*1# and type n" codes
                // below each get their own row.
                case "Aircel":

                    // The initializer is wrapped over several source lines but forms one array.
                    // Each string's position within it is what ties it to its code in numberList.
                    nameList = new string[] {"Aircel number Check Code (find Know Aircel Phone No)","Aircel customer care number","Aircel Main Account Balance Check Code (Aircel talktime Balance check code)","Aircel Special Offer Check Code","Aircel Full talktime Offer Check Code","Aircel Loan USSD Code (Aircel talktime Loan Number)","Aircel USSD Codes balance transfer","Aircel USSD Codes  Rate cutter plans","Aircel USSD Codes switch off mobile phone","Aircel USSD Codes Check IMIS No","Aircel USSD Codes For Recharge","Aircel ussd code to check Minutes Balance","Avail Balance enquire, Mini statement, Fund transfer","Airtel ussd Code to Transfer Balance","Aircel STD Packs","Aircel STD Pack - 1 Paisa/sec for 45 days","Aircel STD Pack - STD 25p @ Rs.22","Aircel STD Pack - 40p/ min @ Rs.46","Aircel STD Pack - RC36 - STD Aircel to Aircel @ 20p/400 mins","Aircel STD Pack - 115 Local/National mins @ Rs.65","Aircel STD Pack - RC65 - 20p Local/STD Aircel to Aircel 50p","Aircel STD Pack - Local/STD 1p/sec @50p",
                        "Aircel STD Pack  - Cohota STD @ 40p","Aircel STD Pack - STD 40p for 90 days @ Rs.54","Aircel STD Pack - STD 25p for 200 mins @ Rs.42","Aircel STD Pack - RC 47 - Local/STD mobile call @ 30p/min for 10 days","Aircel Local Pack","Aircel to Aircel Local and STD Packs","Cohota Recharge@ Rs.3","15p Calling Packs","Roming Packs","For Roming Recharge Dial","National Roaming Packs","International Roming Packs","New Roaming Rates","Roaming Helpline","Roaming Hanset Settings","3G Roaming Circles","Aircel ISD Packs","Chota ISD Pack @ Rs.7","Nepal Pack @ Rs.15","ISD at Rs.18","ISD pay per sec@Rs.23","Aircel 2G Data Packs","PI 7 - 40MB - 1Day","PI 9 - 60MB - 1Day","PI 14 - 1GB 2G Internet till midnight","PI 17 - 150MB - 3Days","PI 24 - 100MB 2G Data 7 Days","PI 58 - 250MB - 25Days","PI 29 - 200MB 2G Data for 5 Days","PI 52 - 400MB - 7Days","PI -53 -1GB -5Days","PI 74 - 600MB - 15Days",
                    "PI 98 - 1GB 2G - 21Days","PI 109 - UL (1GB) 2G - 25Days","PI 134 - UL (1GB) 2G - 28Days","PI 146 - UL (1GB) 2G - 30Days","15p STD Aircel to Aircel, 35p  STD A20 for 28 Days","PI 5- 20MB - Till Midnight","Aircel 3G Data Packs","Aircel SMS Packs","100 Local/National SMS @Rs.3/day","100 Local/National SMS @Rs.9  Valadity-10 Din","90Days Rate Cutter","Local @30p Rs.32","Roaming @45p Rs.37","STD @40p Rs.72","Loc/STD ap/sec@50p","Special Night Combo","Loan Service","Balance Transfer Amount 5, 10, 25, 50, 75, 100" };

                    // Entries such as "*121*1*1# and type 1" or "*124*<16 Digit Number>#" mix
                    // words with the code. The row shows them verbatim, the copy button puts the
                    // whole text on the clipboard, and the call button percent-encodes spaces and
                    // '#' and hands the full text to the dialer.
                    numberList = new string[] {"*133#","198","*121#","*121*1#","*121*1#","*414#","*122*666#","*122#","*21*904#","*222#","*124*<16 Digit Number>#","*126*9#","*99#","*121*666#","*121*1*1#","*121*1*1# and type 1","*121*1*1# and type 2","*121*1*1# and type 3","*121*1*1# and type 4","*121*1*1# and type 5","*121*1*1# and type 6","*121*1*1# and type 7","*121*1*1# and type 8","*121*1*1# and type 9","*121*1*1# and type 10","*121*1*1# and type 11",
                    "*121*1*2#","*121*1*4#","*121*1*5#","*121*1*6#","*121*1*7#","*121*909#","*121*1*7# and type 1","*121*1*7# and type 2","*121*1*7# and type 3","*121*1*7# and type 4","*121*1*7# and type 5","*121*1*7# and type 6","*121*1*8#","*121*1*8#  and type 1","*121*1*8#  and type 2","*121*1*8#  and type 3","*121*1*8#  and type 4","*121*6#","*121*6*1#","*121*6*2#","*121*6*3#","*121*6*4#","*121*6*5#","*121*6*6#","*121*6*7#","*121*6*8#","*121*6*9#","*121*6*10#","*121*6*11#",
                    "*121*6*12#","*121*6*13#","*121*6*14#","*121*6*15#","*121*6*16#","*121*6#","*121*7#","*121*7*1#","*121*7*2#","*121*8#","*121*8# and type 2","*121*8# and type 3","*121*8# and type 4","*121*8# and type 5","*121*11#","*121*9# or *414#","*121*666#" };


                    // Each case ends with break because C# does not allow control to fall through
                    // into the next case label.
                    break;

                // Worked example: after this case, position 0 pairs the first name with "*123#".
                // Position 1 pairs the second name with "121", a plain number that the dialer
                // treats as an ordinary call.
                case "Airtel":

                    nameList = new string[] { "Airtel Balance Check", "Airtel Customer Care Number", "Airtel Complaint Number", "Check for Free 2G Data Balance", "Check for 3G Data Balance", "Check for Airtel 4G Balanc", "Airtel Night Data Balance", "Check for  Local SMS Balance", "Airtel Loan Number", "My Airtel, My Offer", "To Check Last 5 Transactions and also Value Added Services.", "Local Airtel to Airtel Night Minutes Balance", "Check for Airtel to Airtel Mins Balance", "Check for Free Local, STD SMS Balance", "Check for Free STD Minutes Balance", "Airtel Talk time Gift Service [Share or Ask Talk time ]", "Special 5 Offers", "Airtel Live Services", "Free Facebook Access [Rs. 1 per day ]", "Twitter Service", "Airtel Special Offers and Rewards", "GPRS(Activation/Deactivation)", "Hello Tunes Menu", "Missed Call Alert", "Local National SMS Packs", "Know Your own Airtel number", "Airtel loan code" };

                    // The same code may sit at several positions: "*141*10#" appears at the ninth
                    // and the last entry, so two rows copy and dial identical text.
                    numberList = new string[] { "*123#", "121", "198", "*123*10#", "*123*11#", "121*8#", "*123*197#", "*123*2#", "*141*10#", "*121#", "*121*7#", "*123*6#", "*123*1#", "*123*7#", "*123*8#", "*141#", "*222#", "*321#", "*325#", "*515#", "*566#", "*567#", "*678#", "*888#", "*777#", "*282#", "*141*10#" };

                    break;

                case "Bsnl":

                    nameList = new string[] { "Balance& Validity", "Bsnl customer care number", "Minutes Balance", "SMS Balance", "GPRS Data Balance", "Network Call", "Video Call Balance", "GPRS Pack Balance", "SMS Balance Enquiry", "Last Call Charges Details", "Voice pack info", "Data Balance Enquiry", "Local Network Call", "2G Net Balance", "Bsnl balance check ussd codes", "Bsnl Internet balance check code", "Bsnl (know) own number check code", "Bsnl minute balance check ussd codes", "Bsnl FnF number enquiry code", "Bsnl 3G Internet Data Balance check ussd code", "Bsnl call detail check code", "BSNL USSD code for Astrology Activation: ", "BSNL USSD code for Astrology Deactivation:", "BSNL USSD code for auto tips Activation:", "BSNL USSD code for auto tips deactivation:", "BSNL USSD code for beauty tips Activation:", "BSNL USSD code for beauty tips deactivation:", "BSNL USSD code for Bollywood activation:", "BSNL USSD code for Bollywood deactivation:", "BSNL USSD code for Cricket activation:", "BSNL USSD code for cricket deactivation:", "BSNL USSD code for Gandhiji quotes activation:", "BSNL USSD code for Gandhiji quotes deactivation:", "BSNL USSD code for Geeta Activation:", "BSNL USSD code for Geeta deactivation:", "BSNL USSD code for General Knowledge activation:", "BSNL USSD code for General Knowledge deactivation:", "BSNL USSD Code for Gurbani Activation:", "BSNL USSD code for gurbani deactivation:", "BSNL USSD code for Health Tips activation:", "BSNL USSD code for Health Tips deactivation:", "BSNL USSD code for History activation:", "BSNL USSD code for History Deactivation:", "BSNL USSD Code for Mega Pack activation:", "BSNL USSD Code for Mega Pack deactivation:", "BSNL USSD Code for money matters activation:", "BSNL USSD Code for Money matters deactivation:", "BSNL USSD Code for Motivational Quotes Activation:", "BSNL USSD Code for Motivational Quotes Activation:", "BSNL USSD Code for myths Activation:", "BSNL USSD code for myths deactivation:", "BSNL USSD Code for News activation:", "BSNL USSD code for News deactivation:", "BSNL USSD Code for power of words activation:", "BSNL USSD code for power of words deactivation:", "BSNL USSD Code for Ramcharitmanas activation:", "BSNL USSD code for ramcharitmanas deactivation:", "BSNL USSD code for Sai Baba activation:", "BSNL USSD code for Sai Baba deactivation:", "BSNL USSD code for Stock activation:", "BSNL USSD code for Stock deactivation:", "BSNL USSD code for Freedom activation:", "BSNL USSD code for Freedom deactivation:", "BSNL USSD code for Kollywood activation:", "BSNL USSD code for kollywood deactivation:", "BSNL USSD code for Mollywood activation:", "BSNL USSD code for mollywood deactivation:", "BSNL USSD code for Navratri activation:", "BSNL USSD code for Navratri deactivation:", "BSNL USSD code for Shree Ganesha:", "BSNL USSD code for Shree Ganesha:", "BSNL USSD code for Shree Krishna activation:", "BSNL USSD code for Shree Krishna activation:", "BSNL USSD code for Tollywood activation:", "BSNL USSD code for Tollywood activation:", "BSNL USSD code for Karvachauth activation:", "BSNL Ussd code for Karvachauth activation:", "BSNL USSD code for Tips of Bride activation:", "BSNL USSD code for tips of bride deactivation:", "BSNL USSD code for Tips of Groom activation:", "BSNL USSD code for tips of groom deactivation:", "BSNL USSD code for Sardar Patel activation:", "BSNL USSD code for Sardar patel deactivation:", "BSNL USSD code for Diwali activation:", "BSNL USSD code for diwali deactivation:", "BSNL USSD code for Chacha Nehru activation:", "BSNL USSD code for Chacha nehru deactivation:", "BSNL USSD code for Indira Gandhi activation:", "BSNL USSD code for Indira gandhi deactivation:", "BSNL USSD code for Bakra-Eid activation:", "BSNL USSD code for bakra- eid deactivation:", "BSNL USSD code for Christmas activation:", "BSNL USSD code for christmas deactivation:" };

                    // Values are not limited to USSD syntax: "1800-180-1503" is kept with its
                    // hyphens and shown as is. Nothing in this method or the adapter checks or
                    // reformats a code, so the stored text is exactly what is displayed, copied
                    // and dialed.
                    numberList = new string[] { "*123#", "1800-180-1503", "*123*2#", "*123*1#", "*123*10#", "*123*5#", "*123*9#", "*123*8#", "*125#", "*102#", "*126#", "*234#", "*123*6#", "*123*10#", "*123#", "*124#", "*222#", "*123*5#", "124*6#", "*124#", "*124#", "*456*21#", "*456*22", "*456*96#", "*456*97#", "*456*500#", "*456*501#", "*456*99#", "*456*98#", "*456*55#", "*456*56#", "*456*08#", "*456*09#", "*456*71#", "*456*72#", "*456*508#", "*456*509#", "*456*61#", "*456*62#", "*456*636#", "*456*637#", "*456*77#", "*456*78#", "*456*01#", "*456*02#", "*456*43#", "*456*44#", "*456*506#", "*456*507#", "*456*94#", "*456*95#", "*456*31#", "*456*32#", "*456*88#", "*456*89#", "*456*408#", "*456*409#", "*456*724#", "*456*725#", "*456*41#", "*456*42#", "*456*512#", "*456*513#", "*456*522#", "*456*523#", "*456*520#", "*456*521#", "*456*81#", "*456*82#", "*456*514#", "*456*515#", "*456*516#", "*456*517#", "*456*518#", "*456*519#", "*456*83#", "*456*84#", "*456*502#", "*456*503#", "*456*504#", "*456*505#", "*456*92#", "*456*93#", "*456*90#", "*456*91#", "*456*14#", "*456*15#", "*456*16#", "*456*17#", "*456*786#", "*456*787#", "*456*18#", "*456*19#" };
                    break;

                case "Docomo":

                    // Repeated names are distinct rows, each taking the code at its own index.
                    // Here the two "Last 3 recharges" entries, at positions 4 and 8, pair with
                    // "*191#" and "*191*5#".
                    nameList = new string[] { "Check Balance", "Customer Care No. for Complain", "Check 2G Internet Balance", "Activate new services or Internet Packs", "Last 3 recharges", "Balance Enquiry", "Validity Check", "Service", "Last 3 recharges", "Start/Stop Sevices", "Service Request", "Daily SMS Count", "Daily Data Check", "Daily Call Check", "Prepaid Bill Request", "Special Offers", "3G Internet Packs", "GPRS Net Packs", "Discount Zone", "Unlimited Music" };

                    numberList = new string[] { "*111#", "198", "*111*1#", "*141#", "*191#", "*191*2#", "*191*3#", "*191*4#", "*191*5#", "*191*7#", "*191*8#", "*191*9*3#", "*191*9*4#", "*191*9*5#", "*191*9*6#", "*191*9*8#", "*141*1#", "*141*4#", "*141*8#", "*141*6#" };
                    break;

                case "Idea":

                    nameList = new string[] { "Idea Balance  Check (Main account balance check code)", "Idea SIM Customer care number", "Idea SIM complaint number", "Idea Number best offer check (Latest best offer)", "Find Idea Phone number (Know mobile no)", "Idea Data balance check code (Idea Data usage check)", "Idea Last Recharge Details Check", "Idea Self Care menu", "Idea talktime Balance  Check ussd code", "check Idea phone number (Idea Find Own Mobile number check ussd code)", "Idea Main Menu ussd code", "Idea Account Balance Check ussd Code", "Idea Best Recharge Offer Check USSD Code", "Idea Best Internet Offer Check USSD Code", "Idea Last 5 Calls Details Check USSD Code", "Idea Last 3 Recharge Check USSD Code", "Idea Emergency (Talktime Loan) Check USSD Code", "Idea My Own Number Check USSD Code", "Idea Number check USSD Code", "Idea Last 5 SMS Detail Check USSD Code", "Idea Last 5 Data Usage Info Check USSD Code", "Idea Last Recharge Information Check USSD Codes", "Idea Tariff Plan Detail Check USSD Codes + Mobile number check", "Start Idea Data Notification", "Idea Stop Data Notification", "Idea 3G Internet Pack Detail USSD Codes", "Idea 2G Internet Pack Detail USSD Codes", "Idea Zero Rental", "Idea RC26 Internet Data Pack USSD Code", "Idea RC44 Internet Data Pack USSD Code", "Idea RC102 Internet Data Pack USSD Code", "Idea RC198 Internet Data Pack USSD Code", "Idea RC249 Internet Data Pack USSD Code", "Idea RC347 Internet Data Pack USSD Code", "Idea RC455 Internet Data Pack USSD Code", "Idea RC852 Internet Data Pack USSD Code", "Get Idea GPRS Setting", "Idea Zero Rental", "Idea DT Into Check USSD Codes", "Idea Dialer tones USSD Check Code", "Idea Dial tones USSD Check Code", "Idea MCI Info Check Code", "Idea VAS Servies Check Code", "Idea Store Check USSD Codes", "Idea Festive Days Check USSD Codes", "Idea My mobile number Check Code", "Idea Activation Date Check code Check", "Idea BAR Service Check Code", "Idea DND Service Check Code", "Idea My Offer and Plans Check USSD Check Code", "Idea Roaming Charges", "RC5 Roaming Pack USSD Code", "RC6 Roaming Pack USSD Code", "RC62 Roaming Pack USSD Code", "RC78 Roaming Pack USSD Code", "Idea International Roaming Packs", "Idea Full Talktime Recharge", "Idea Local Recharge", "Idea STD Recharge", "Idea Rs.10 talktime balance Credit loan code", "Idea Rs.20 talktime balance Credit loan code", "Idea 2G Internet Data MB Loan Code", "Idea 3G Internet Data Loan" };

                    // Entries ending in "and proceed to n" share one base code and differ only in
                    // the trailing instruction. Copying such a row therefore copies the
                    // instruction text as well.
                    numberList = new string[] { "*131*3#", "12345", "198", "*121#", "*131*1#", "*125#", "*121*4*1*5#", "*121*4#", "*131*3#", "*131*1#", "*121*4#", "*131*3#", "*121#", "*122#", "*121*4*1*1#", "*121*4*1*5#", "*150*10#", "*131*1#", "*121*4*1*4#", "*121*4*1*2#", "*121*4*1*3#", "*121*4*1*5#", "*121*4*1*6#", "*121*4*2*1#", "*121*4*2*2#", "*121*4*3*1#", "*121*4*3*2#", "*121*4*3*1# and proceed to 1", "*121*4*3*1# and proceed to 2", "*121*4*3*1# and proceed to 3", "*121*4*3*1# and proceed to 4", "*121*4*3*1# and proceed to 5", "*121*4*3*1# and proceed to 6", "*121*4*3*1# and proceed to 7", "*121*4*3*1# and proceed to 8", "*121*4*3*1# and proceed to 9", "*121*4*3*2# and proceed to 1", "*121*4*3*2# and proceed to 2", "*121*4*4*1#", "*121*4*4*2#", "*121*4*4*3#", "*121*4*4*4#", "*121*4*4*5#", "*121*4*5#", "*121*4*6*1#", "*121*4*6*2#", "*121*4*6*3#", "*121*4*6*4#", "*121*4*6*5#", "*121*4*6*6#", "*121*4*7*1#", "*121*4*7*2#", "*121*4*7*3#", "*121*4*7*4#", "*121*4*7*5#", "*121*4*7*6#", "*121*4*8*1#", "*121*4*8*2#", "*121*4*8*3#", "*150*10#", "*150*20#", "*150*06#", "*150*333#" };
                    break;

                case "Jio":

                    nameList = new string[] { "Jio Check VAS balance", "Check local call minutes Jio", "Jio Deactivate Miss call alert", "Jio Check Latest Balance information", "Jio Net Balance Check", "Jio Activate miss call alert (charges apply)", "Jio Balance Check", "Jio Deactivate Caller tune in", "Jio Activate Caller Tune in (charges apply)", "Jio Special deals and discounts", "packs of hot news, bestsellers, cricket, news, sports, movie masala, love fun,astrology", "Jio Hot news, my tunes, ringtones", "Jio Recharge with scratch card", "Jio Check free SMS balance" };

                    // "*367*2#" appears at positions 1 and 13, so two differently named rows dial
                    // the same code.
                    numberList = new string[] { "*333*1*4*1#", "*367*2#", "*333*3*2*2#", "*333*1*2*1#", "*333*1*3*#", "*333*3*2*1#", "*367#", "*333*3*1*2#", "*333*3*1*1#", "*789#", "*123#", "*999#", "*368#", "*367*2#" };

                    break;

                case "Mtnl":

                    nameList = new string[] { "Check Balance", "Consumer number", "Complaint center  number for GSM", "Check Internet Balance", "Know your number", "MTNL Minute balance check code", "MTNL SMS balance check code", "MTNL current STV plan details", "MTNL News Pack", "MTNL Breaking news pack", "MTNL Political updates", "MTNL latest Sports updates", "MTNL gupshup in Bollywood", "MTNL MTNL Astrology pack" };

                    // " *8888# 1" includes a space and a trailing digit. Uri.Encode turns the
                    // space into %20, so the dialer still receives the whole string.
                    numberList = new string[] { "*444#", "1503", "1800111503", "*446#", "*8888# 1", "*446#", "*446#", "*111*2#", "*315*1#", "*315*1*1#", "*315*1*2#", "*315*1*3#", "*315*2#", "*315*3#" };

                    break;

                case "Reliance":

                    nameList = new string[] { "Balance Check", "Reliance Customer Care number", "2G Net Balance", "Special packs", "Caller Tunes", "Free Net", "Special packs", "Packs Information", "Activate Caller Tune", "Deactivate Caller Tune", "GPRS Data Balance", "Missed Call Alert", "Reliance Caller Tune Activation Ussd code", "Reliance Caller Tune Deactivation Ussd code", "Reliance Missed Call Activate Ussd code", "Reliance Missed Call Deactivate Ussd code", "Reliance Hot News Activation Ussd code", "Reliance Best sellers Activation Ussd codes", "Reliance Cricket Activation Ussd codes", "Reliance News Activation Ussd codes", "Reliance Sports Activation Ussd codes", "Reliance Movie Masala Activation Ussd codes", "Reliance Love Activation Ussd codes", "Reliance Fun Activation Ussd codes", "Reliance Astrology Activation Ussd codes", "Reliance VAS ussd codes", "Reliance Balance Check Ussd codes", "Reliance Main Internet Data Balance Ussd Codes", "Reliance Local Call Balance ussd codes", "Reliance 3G Balance Check Ussd Codes", "Reliance GPRS Balance Check USSD Codes", "Reliance Ussd codes Main Menu (Prepaid)", "Reliance Balance Check Ussd codes", "Reliance Main Internet Data Balance Ussd Codes", "Reliance Caller Tune Ussd codes", "Reliance VAS ussd codes", "Reliance Local Call Balance ussd codes", "Reliance 3G Balance Check Ussd Codes", "Reliance GPRS Balance Check USSD Codes", "Reliance Customer Care number ussd codes", "Reliance Know Own Number (Check Ussd codes)", "Reliance Ussd codes Main Menu (Postpaid)", "Reliance special deal ussd codes" };

                    // Positions 16 to 24 all hold "*123#". Each still becomes its own row under
                    // its own name.
                    numberList = new string[] { "*367#", "198", "*333*1*3*1#", "*777#", "*999#", "*123*099#", "*777#", "*123# or *321#", "*999#", "*333*3*1*2#", "*367*3#", "*333*3*2*1#", "*333*3*1*1#", "*333*3*1*2#", "*333*3*2*1#", "*333*3*2*2#", "*123#", "*123#", "*123#", "*123#", "*123#", "*123#", "*123#", "*123#", "*123#", "*333*1*4*1#", "*367#", "*111*1*3#", "*367*2#", "*111*1*3#", "*367*3#", "*111#", "*367#", "*111*1*3#", "*999#", "*333*1*4*1#", "*367*2#", "*111*1*3#", "*367*3#", "198", "*1#", "*222#", "*789#" };

                    break;

                case "Telenor":

                    nameList = new string[] { "Check Balance", "Self Help (Customer Care)", "Activate Caller Tune", "Deactivate Caller Tune", "Check SMS Balance", "Check My Account, Current Plan Scheme, Offers & Other Services", "Check Main Balance & Validity", "Balance Check", "Check your Mobile Number & Activation Date of Sim Card", "Recharge your Mobile Number", "Latest Offers", "Check USSD Codes of Balance Validity Mobile Number, Recharge Code", "Customer Care Number", "Complaint Number", "Latest Offers", "Check SIM Card Number", "Credit Recharge Over USSD Service in Roaming", "Product offers & Activation", "Missed Call Alerts -MCA-", "Direct Recharge", "Vas Content (On-mobile)", "Facebook Application", "Service Activation & De-Activation (Voice Services)", "MMS", "My Offers", "On-Deck Cricket Portal - One97", "Friends Chat - Deactivation (Bol India Bol)", "Live Astrology - Deactivation (Bol India Bol)", "Job Hunt Service -Deactivation (Bol India Bol)", "Devotional Service -Deactivation (Bol India Bol)", "Mobile Jockey Service -Deactivation (Bol India Bol)", "Friends Chat - Activation (Bol India Bol)", "Live Astrology - Activation (Bol India Bol)", "Job Hunt Service - Activation (Bol India Bol)", "Devotional Service - Activation (Bol India Bol)", "Mobile Jockey Service - Activation(Bol India Bol)", "Hungama (Ringtone portal)", "Hungama (Devotional portal)", "India Games", "Techzone", "Hungama", "Onmobile Devotional", "Hungama WAP Services", "Activate Caller Tune", "Deactivate Caller Tune" };

                    // Codes with words inside, such as "*222*Pin number#" and "*912*Voucher No#",
                    // reach the dialer with spaces and '#' percent-encoded and the letters
                    // unchanged.
                    numberList = new string[] { "*363*4#", "*121#", "*444#", "*444*9#", "*222*2#", "*121#", "*363*4#", "*222*2#", "*222*4#", "*222*Pin number#", "*555#", "*123#", "121", "198", "*234#", "*222*4#", "*912*Voucher No#", "*234#", "*505#", "*777#", "*123*16 digit PIN#", "*321#", "*325#", "*335#", "*355#", "*363#", "*503#", "*510*1#", "*510*2#", "*510*3#", "*510*5#", "*510*6#", "*512#", "*513#", "*515#", "*516#", "*526#", "*527#", "*629#", "*630#", "*631#", "*786#", "*646#", "*444#", "*444*9#" };
                    break;

                case "Virgin":

                    nameList = new string[] { "Virgin Mobile menu", "KSA customer care number", "Settings", "Get phone settings", "Show me my number", "Change Virgin Mobile PIN", "Balance info after calls", "SIM Swap", "Manage airtime", "Check balance", "Voucher recharge", "Transfer airtime", "*125*MSISDN#", "Voice Mail", "Bundles" };

                    // Position 12 holds "*125*MSISDN#" in both arrays, so that row shows the same
                    // text as its name and its code.
                    numberList = new string[] { "*100#", "1789", "*103#", "*103*1#", "*103*2#", "*103*3#", "*103*4#", "*103*5#", "*102#", "*101#", "*102* PIN #", "*102*2#", "*125*MSISDN#", "*109#", "*110#" };

                    break;

                case "Vodafone":

                    nameList = new string[] { "Vodafone Amazing Offers And Deals Check Code", "Vodafone Customer care", "Vodafone Complaint Number", "Vodafone Best Offer Check Code", "Vodafone My Delights Check Code", "Vodafone My Balance (Vodafone Balance Check)", "Vodafone Last 3 Activities Check Code", "Vodafone Last 3 Calls And SMS Check Code", "Vodafone Last 3 Calls Check Code", "Vodafone Last 3 SMS Check Code", "Vodafone Last 3 Charges Check Code", "Vodafone Last 3 Recharges Check Code", "Vodafone Tariff Plan Details Check Code", "Vodafone My Plan rates Check Code", "Vodafone Bonus/Promotional balances Check Code", "Vodafone Active Plan - Validity Check Code", "Vodafone VAS and Services Check Code", "Vodafone VAS Active on this number Check Code", "Vodafone Activate New VAS on this number Check Code", "Vodafone Data Plan Check Code", "Vodafone Active Data Plans Check Code", "Vodafone Data Usage (Vodafone Internet MB Check)", "Vodafone Activate New 2G Mobile Internet MB Pack Check Code", "Vodafone Activate New 3G Mobile Internet MB Pack Check Code", "Vodafone Download Internet Settings Check Code", "Vodafone Bonus Card Check Code", "Vodafone Best Offer Check Code", "Vodafone Pay/Recharge via Payback Check Code", "Vodafone Low Balance Services Check Code", "Vodafone Account Update Check Code", "Vodafone Alternate Number Details Check Code", "Vodafone Other Info Check Code", "Vodafone Main Balance Check Code (Vodafone Balance Check)", "Vodafone Main account Validity Check code (Balance Check)", "Vodafone GPRS (net) Balance Check (Vodafone Internet MB Balance)", "Vodafone Free Night Minutes Balance", "Vodafone Free SMS Balance Check code", "Vodafone Local and STD call rate check code", "Vodafone Free SMS Balance Check code", "Vodafone USSD code to check Internet Data Usage:", "Vodafone Call Balance Check code (Vodafone Balance check)" };

                    // "*111*4*2#" fills positions 35 to 38 and also position 14, so five rows dial
                    // the same code. "*111*6*2#" repeats in the same way at positions 21, 34 and
                    // 39.
                    numberList = new string[] { "*111*1#", "111", "198", "*111*1*1#", "*111*1*2", "*111*2#", "*111*3#", "*111*3*1#", "*111*3*1*1#", "*111*3*1*2#", "*111*3*2#", "*111*3*3#", "*111*4#", "*111*4*1#", "*111*4*2#", "*111*4*3#", "*111*5#", "*111*5*1#", "*111*5*2#", "*111*6#", "*111*6*1#", "*111*6*2#", "*111*6*3#", "*111*6*4#", "*111*6*5#", "*111*7#", "*111*8#", "*111*9#", "*111*10#", "*111*11#", "*111*11*1#", "*111*12#", "*111*2#", "*146#", "*111*6*2#", "*111*4*2#", "*111*4*2#", "*111*4*2#", "*111*4*2#", "*111*6*2#", "*141#" };
                    break;
            }
        }

        /// <summary>
        /// Builds a fresh interstitial only when InterstitialId is non-empty; otherwise it returns
        /// without touching FinalAd. It reads the static context field rather than taking a
        /// parameter, so that field must be assigned before the first call.
        /// </summary>
        public static void LoadInterestitial()
        {

            // Same test as string.IsNullOrEmpty: both null and "" skip the whole block.
            if (InterstitialId != null && InterstitialId != "")
            {
                // Any earlier interstitial reference in FinalAd is overwritten here by the one
                // built from the static context and the current ID.
                FinalAd = AdWrapper.ConstructFullPageAdd(context, InterstitialId);

                // A new listener instance is made for each interstitial, so ads built by separate
                // calls never share a listener object.
                adlistener adl = new adlistener();

                // Attached before CustomBuild runs, so the listener is already in place for
                // anything that step sets off on the ad.
                FinalAd.AdListener = adl;

                // CustomBuild receives the ad only after its listener is attached, as the last
                // step on the non-empty-ID path.
                AdWrapper.CustomBuild(FinalAd);
            }

        }

        /// <summary>
        /// Creates and returns a new banner on every call and keeps no reference to it. The caller
        /// must add it to a layout and manage it from then on. The context parameter is used
        /// instead of the static field.
        /// </summary>
        public static AdView LoadBanner(Context context)
        {

            AdView mAdView = new AdView(context);

            // AdSize.Banner is the standard 320x50 dp banner. The Google Mobile Ads SDK requires
            // both the size and the ad unit ID to be set before LoadAd is called.
            mAdView.AdSize = AdSize.Banner;
            // The value is read from BannerID when the banner is created, so a later change to
            // BannerID only affects banners built after it.
            mAdView.AdUnitId = BannerID;

            // A default request with no extra options.
            var adRequest = new AdRequest.Builder().Build();

            // LoadAd starts the request and returns at once while the ad arrives later, so the
            // returned view may still be empty when the caller first shows it.
            mAdView.LoadAd(adRequest);

            return mAdView;
        }
    }
}
