/*
 * Holds static string settings shared through the class: ad identifiers, a game key, and web
 * addresses for store, social, image and rating pages.
 */
namespace Ads
{

    public class AdsPlaceholder
    {
    }

    public class JAllIDS
    {


        public static string gamexmlid = "fightkingfightinggames";

        /// <summary>
        /// These are public mutable statics, so any caller can overwrite them at run time.
        /// </summary>
        public static string bannerId =  "YOUR_ADMOB_BANNER_ID";
        public static string intId = "YOUR_ADMOB_INTERSTITIAL_ID";
        public static string rewardId = "YOUR_ADMOB_REWARDED_ID";

        public static string heyId = "YOUR_HEYZAP_ID";

        public static string unityId = "YOUR_UNITY_ADS_ID";

        public static string cloudId = "YOUR_CLOUD_ID";

        /// <summary>
        /// Static fields initialize in text order, so gamexmlid must stay declared above this line;
        /// reassigning gamexmlid later leaves urlxml unchanged.
        /// </summary>
        public static string urlxml = "http://games.example/mobilegames/datagames/" + gamexmlid + ".xml";

        public static string moregameUrl = "https://play.google.com/store/apps/developer?id=Sample+Studio";
        public static string facebookPage = "https://www.facebook.com/samplestudio/";
        public static string picsUrl = "https://sites.google.com/a/studio.example/sample-lab/allurl-mg/";
        public static string youtubesubUrl = "https://www.youtube.com/channel/YOUR_CHANNEL_ID";

        public static string rateUrlIOS = "https://itunes.apple.com/us/app/sample-game/idYOUR_APP_ID";
    }


}
