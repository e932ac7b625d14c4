/*
 * Keeps game-wide configuration and runtime state as public static fields that any code in the
 * program can read: link strings, app identifiers, version strings, pusher and drop geometry,
 * spawn limits, timers, session flags and cached assets. Constants never change, while every other
 * field is mutable and holds the value shown here until some caller overwrites it. The nested
 * Platform enum names the store targets, and Google is selected by default.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using UnityEngine;

public static class gSimulation
{

    public static string helpURL = "http://help.example/";
	public static string checkVersionURL = "http://www.google.com.pk/";
	public static string goodleStoreURL = "https://play.google.com/store/apps/details?id=com.mss.soda.dozer.coin.pusher.google&hl=en";
	public static string amazonURL = "http://www.amazon.com/gp/product/B01A5LE54U";
	public static string appStoreURL = "https://itunes.apple.com/app/id1136136909";	
	public static string Wp8StoreURL = "https://www.windowsphone.com/en-us/store/app/coin-party/a4e97485-d38a-4e39-b76a-689f1f288b00";

    public static string assetBundleURL_Live = "http://s3.amazonaws.com/coinparty/game_data/production/";
    public static string windows10StoreUrl = "https://www.windowsphone.com/en-us/store/app/coin-party/a4e97485-d38a-4e39-b76a-689f1f288b00";

    public static string assetBundleURL_Dev = "http://s3.amazonaws.com/coinparty/game_data/dev/";
	public static string tutorialVideoUrl = "https://www.youtube.com/watch?v=e7Ew_3_bKo8";
	public static string fbLikePageUrl = "https://www.facebook.com/coinpushergames";
		

	/// <summary>
	/// Compile-time constants are inlined into the code that reads them, so changing one means
	/// rebuilding every assembly that uses it.
	/// </summary>
	public const string APPID = "CP_Soda";
    /// <summary>
    /// Spaces are already written as %20, so the name can go into a URL without further encoding.
    /// </summary>
    public const string AppName = "Soda%20Dozer:%20Coin%20Pusher";
	/// <summary>
	/// Tier numbers run 1 to 4 in this order: cannon, shield, dozer, tornado.
	/// </summary>
	public const int cannonTier = 1;
	public const int shieldTier = 2;
	public const int dozerTier = 3;
	public const int tornadoTier = 4;

	public static bool isDevelopmentBuild = false;
	public static bool isSandBoxIAP = false;

    #region RVS

    // Modify only releaseVersion from below
    public static string releaseVersion = "7.2.0";
    public static string buildVersion = "8";


    #endregion

    public static bool useRVSSandbox = false;
    public static bool useRVSLocalServer = false;

  
   /// <summary>
   /// Template for a support mail link: %40 encodes @ and %0D%0A is a CR LF line break. Words
   /// wrapped in underscores, such as _Subject_ and _Version_, are tokens, and nothing in this
   /// class replaces them.
   /// </summary>
   public static string supportMailTo = "mailto:support%40mail.example?subject=_Subject_&body=" +
    "%0D%0A%0D%0A%0D%0A%0D%0A**********" +
     "%0D%0A_Version_" +
    "%0A_Facebook_" +
    "%0A_OS_" +
    "%0A_Platform_" +
    "%0A_DID_" +
    "%0A_Device_" +
    "%0A_Memory_" +
    "%0A_GPU_" +
    "%0A_Language_" +
    "%0A_Rated_" +
    "%0A_Level_" +
    "%0A_Quest_";

    /// <summary>
    /// Same layout as supportMailTo, except that the body opens with a _CALLSTACK_ token before the
    /// separator and the device detail tokens.
    /// </summary>
    public static string crashMailTo = "mailto:support%40mail.example?subject=_Subject_&body=%0D_CALLSTACK_"+
    "%0A%0D%0A%0D%0A%0D%0A**********" +
     "%0D%0A_Version_" +
    "%0A_Facebook_" +
    "%0A_OS_" +
    "%0A_Platform_" +
    "%0A_DID_" +
    "%0A_Device_" +
    "%0A_Memory_" +
    "%0A_GPU_" +
    "%0A_Language_" +
    "%0A_Rated_" +
    "%0A_Level_" +
    "%0A_Quest_";

    /// <summary>
    /// Defaults to Google; the Platform values are defined at the bottom of this class.
    /// </summary>
    public static Platform platform = Platform.Google;


    public static string googleKey = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
    /// <summary>
    /// Normal forward and backward speeds are equal at 0.016, with 0.023 as the faster forward
    /// option.
    /// </summary>
    public static float dozerSpeed = 0.016f;
	public static float dozerSpeedFast = 0.023f;
    public static float dozerBackSpeed = 0.016f;
    /// <summary>
    /// Dozer travel runs from -8.3 to -6.6, a span of 1.7 units.
    /// </summary>
    public static float dozerMinPos = -8.3f;
    public static float dozerMaxPos = -6.6f;

    public static float megaKarmaLevelUnit = 0.50f; // Do not change
	public static float megaUpgradeUnit = 0.25f; // Do not change

    /// <summary>
    /// The mega dozer value of 0.03 is almost double the normal dozer speed of 0.016.
    /// </summary>
    public static float megaDozerSpeed = 0.03f;
    public static float limiterFillInterval = 0.15f;
    public static float limiterWaitTime = 2.0f;

    /// <summary>
    /// The timer, limiter and stamp fields below are runtime state that starts at zero, not tuning
    /// values.
    /// </summary>
    public static int regenTimer = 0;
    public static float regenTimerLastUpdateStamp = 0;
    public static int limiterCount = 0;
    public static float limiterWaitingStartStamp = 0;
    public static float limiterLastFillStamp = 0;
    public static int limiterMode = 0;

    public static float spawnSecondStamp = 0.0f;
    public static float spawnIdleWindow = 30.0f;

    public static int tableSpecialCoinCount = 0;
    public static int spinTokenCount = 0;
    /// <summary>
    /// Caps of three special coins and two spin tokens sit next to the running counts declared just
    /// above, which start at 0.
    /// </summary>
    public static int maxSpecialCoinSpawn = 3;
    public static int maxSpinToken = 2;
    public static int fixedOnlineRegenRate = 30;

    public static float quakePulseInterval = 0.5f;

    /// <summary>
    /// Drop zone bounds are x from -5.6 to -0.04 and z from -2 to -0.8. Coins spawn at height 4
    /// with a starting y velocity of -3, which points downward because y is up in Unity.
    /// </summary>
    public static float dropY = 0.8f;
    public static float dropSpawnY = 4f;
    public static float dropMinX = -5.6f;
    public static float dropMaxX = -0.04f;
	public static float dropMinZ = -2f;
	public static float dropMaxZ = -0.8f;
	public static float dropThumbOffset = 0.3f;
	public static float dropThumbOffsetY = 1f;
	public static float dropZAllowedOffset = 2f;
	public static float dropVelcotityY = -3.0f;

	public static bool initComplete = false;

    /// <summary>
    /// Edge spawn bounds, with x between -4.049835 and -1.649452.
    /// </summary>
    public static float edgeSpawnZ = 4.199101f;
    public static float edgeSpawnMaxX = -1.649452f;
    public static float edgeSpawnMinX = -4.049835f;
    public static float edgeSpawnMinZ = -0.6015661f;

    public static float coinFloatSpeedY = 0.09f;
	public static float coinFloatSpeedX = 0.04f;
	public static float prizeFloatSpeed = 0.09f;
	public static float prizeRotSpeed = 4.0f;

    public static float xpMuteStamp = 0;
    public static float xpMuteTime = 2.0f;

    
    /// <summary>
    /// The trigger of 150 is set well above the 40 held in zombieLeaveCoins.
    /// </summary>
    public static int zombieTrigger = 150;

    //Change the check interval between 5-10 minutes
    public static int zombieCheckInterval = 5;


    public static int zombieLeaveCoins = 40;

    
    public static double difLastTimeStamp = 0;
    public static int incentiveCoins = 0;
    public static int regenCoins = 0;
	public static int dailySpinTokenAwardCount = 0;

	public static bool isZombiedlgShownOnTap = false;



    #region xpSessionVariables
    public static float xpAdjust1 = 2.0f;
    #endregion

    /// <summary>
    /// Incentive coin ceiling of 350, kept next to the incentiveCoins counter that starts at 0.
    /// </summary>
    public static int incentiveCointLimit = 350;

	public static bool taphereShown = false;

    //Facebook settings
    public static Texture2D fbImage = null;
    public static string fbUserName = string.Empty;

	
	/// <summary>
	/// Static initializers run once, when the class is first used, so this holds the local time of
	/// that moment and not of any later event.
	/// </summary>
	public static DateTime FTUETime = System.DateTime.Now;
	

	//count on how many times we have dropped coins on server
	public static int coinsDroppedPerSession = 0;

	public static bool isScoreSubmittedOnce = false;
	public static float leaderboardTick = 60;//60 secs
	public static int currentQuestIsland = 0;

    // Web Port option
    public static int currentTier = 1 ;

    /// <summary>
    /// previousTier and currentTier both start at 1, the cannon tier value.
    /// </summary>
    public static int previousTier = 1;

    public static bool isRedirectedToQuest = false;
    public static bool mainSceneUnloaded = false;
    public static bool isMenuOpened = false;

    /// <summary>
    /// /When clicked on icon of glowing menu buttons we tell the main menu to operate
    /// according to tis variable
    /// </summary>
    public static bool isMenuRedirected = false;
    /// <summary>
    /// Level up rewards to offer when level is chosen
    /// </summary>
    public static mlevelupReward[] levelupRewards = new mlevelupReward[2];

    /// <summary>
    /// Table Items that are being bought
    /// </summary>
    public static mBundleItems[] bundleItemsInBuyQueue = null;

    /// <summary>
    ///Tables items in different root platforms
    /// </summary>
    public static List<mTableInstance> tableItems_Ocean = new List<mTableInstance>();
    /// <summary>
    /// The ocean and jungle lists start empty and are separate, so an item added to one does not
    /// appear in the other.
    /// </summary>
    public static List<mTableInstance> tableItems_Jungle = new List<mTableInstance>();

    /// <summary>
    ///when player interacts with portals during collection this variable is true
    /// </summary>
    public static bool collectPortalCoins = false;
    public static bool shuoldShowEventAwardBtn = false;

    /// <summary>
    /// Material for coins
    /// </summary>
    public static Material regularCoinMaterial = null;
    /// <summary>
    /// Coin materials stay null until assigned, so reading them early yields null.
    /// </summary>
    public static Material redCoinMaterial = null;
    /// <summary>
    /// Static user for testing Fb user login
    /// </summary>
    public static string fbTestUserName = "Test User";
    /// <summary>
    /// Fixed test identity paired with fbTestUserName.
    /// </summary>
    public static string fbTestUserId = "10000000000000001";

    /// <summary>
    /// Member order sets each underlying int, so IOS is 0 and Google is 1.
    /// </summary>
    public enum Platform
    {
        IOS,
        Google,
        Amazon,
        WP8,
        WindowsUniversal
    }
}
