using UnityEngine;
using System;

/// <summary>
/// Internal Application Constants of the game
/// </summary>
public static class gConstants
{
	#region Expectation Constants

	/// <summary>
	/// Count to fill in-game "Karma" Meter at start
	/// </summary>
	public const int countToFillKarmaFirstTime = 1;

	/// <summary>
	/// Time interval at which Quest Card visibility can change
	/// </summary>
	public const float questVisibilityInterval = 5.0f; // in seconds

	/// <summary>
	/// Specifies times for New Player picket to continue with the
	/// same state once claimed.
	/// </summary>
	public const int starterPackTimer = 604800; // in seconds
	#endregion

	#region Internal Application Constants

	/// <summary>
	/// The security key. Do not update this key without informing all the developers.
	/// </summary>
	public const string securityKey = "YOUR_SECURITY_KEY";	// !!! DO NOT UPDATE !!!

	/// <summary>
	/// The UNIT y_ analytic s_ APPI.
	/// </summary>
	public const string UNITY_ANALYTICS_APPID = "YOUR_UNITY_ANALYTICS_APP_ID";

	/// <summary>
	/// The ADS SETTIN g_ UR.
	/// </summary>
	public const string ADS_SETTING_URL = "https://s3.amazonaws.com/coinpartysettings/";

	/// <summary>
	/// The LIV e_ UR.
	/// </summary>
	public const string LIVE_URL = "http://dozer.example/cp_v3/cp_gs/index.php/";

	/// <summary>
	/// The STAGIN g_ UR.
	/// </summary>
	public const string STAGING_URL = "http://203.0.113.10/cp_v3/cp_gs/index.php/";

	/// <summary>
	/// The IA p_ SD k_ version.
	/// </summary>
	public const int IAP_SDK_VERSION = 2;

	/// <summary>
	/// The ELASTI c_ UR.
	/// </summary>
	public const string ELASTIC_URL = "http://errors.example:8888/CoinPartySodaClientErrors";

	/// <summary>
	/// The IA p_ VERIFICATIO n_ UR.
	/// </summary>
	public const string IAP_VERIFICATION_URL = "http://203.0.113.11/cp_v3/cp_gs/index.php/iap/ins_iap";

	/// <summary>
	/// The IA p_ SUBMISSIO n_ UR.
	/// </summary>
	public const string IAP_SUBMISSION_URL = "http://203.0.113.11/cp_v3/cp_gs/index.php/iap/credit_transaction";
	
	/// <summary>
	/// Used for 'DozerGame' -> 'NotificationManager'. 
	/// </summary>
	public const string GCMAPPID = "YOUR_GCM_SENDER_ID";
	
	/// <summary>
	/// This is a relative path. It is appended to a server base URL by the caller.
	/// </summary>
	public const string GET_XP_URL = "get_xp/";
	
	/// <summary>
	/// This is a relative path, read together with GET_XP_URL and SET_USER_STATE_URL against the
	/// same base.
	/// </summary>
	public const string GET_USER_STATE_URL = "get_u/";
	
	/// <summary>
	/// This is a relative path for saving user state. The trailing slash is part of the route.
	/// </summary>
	public const string SET_USER_STATE_URL = "ins_u/";

	/// <summary>
	/// The base URL of the game server.
	/// </summary>
	public static string BASE_URL = LIVE_URL;

	/// <summary>
	/// The build environment identifier.
	/// </summary>
	public static int BUILD_ENVIRONMENT_ID = 2;

	/// <summary>
	/// The server URL for user calls.
	/// </summary>
	public static string SERVER_URL_USER = BASE_URL + "us/";

	/// <summary>
	/// The server URL for in app purchase verification.
	/// </summary>
	public static string SERVER_URL_IAP = BASE_URL + "iap/ins_iap";

	/// <summary>
	/// The server URL for in app purchase submission.
	/// </summary>
	public static string SERVER_URL_IAP_SUBMISSION = BASE_URL + "iap/credit_transaction";

	/// <summary>
	/// The server URL for sending the device token.
	/// </summary>
	public static string SEND_DEVICE_TOKEN_URL = BASE_URL + "notificationsetting/save_device_token";


	/// <summary>
	/// The play nomics appid_google.
	/// </summary>
	public const long playNomicsAppid_google = 0L;

	/// <summary>
	/// The play nomics appid_amazon.
	/// </summary>
	public const long playNomicsAppid_amazon = 0L;

	/// <summary>
	/// The play nomics appid_ios.
	/// </summary>
	public const long playNomicsAppid_ios = 0L;

	/// <summary>
	/// The play nomics API key_google.
	/// </summary>
	public const string playNomicsApiKey_google = "YOUR_PLAYNOMICS_API_KEY_GOOGLE";

	/// <summary>
	/// The play nomics API key_amazon.
	/// </summary>
	public const string playNomicsApiKey_amazon = "YOUR_PLAYNOMICS_API_KEY_AMAZON";

	/// <summary>
	/// The play nomics API key_ios.
	/// </summary>
	public const string playNomicsApiKey_ios = "YOUR_PLAYNOMICS_API_KEY_IOS";

	/// <summary>
	/// WP ad parameters
	/// </summary>
	public const string kWPAdAppId = "YOUR_WP_AD_APP_ID";
	/// <summary>
	/// This pairs with kWPAdAppId above. Both are plain consts and are not switched per platform by
	/// the static constructor.
	/// </summary>
	public const string kWPAdUnitId = "YOUR_WP_AD_UNIT_ID";
	#endregion

	#region Cross sell constants

	/// <summary>
	/// The number of cross promo tables.
	/// </summary>
	public const int numberOfTables = 2;
	
	/// <summary>
	/// The identifier for the Ocean table.
	/// </summary>
	public const int TableIdOcean = 0;
	
	/// <summary>
	/// The identifier for the Jungle table.
	/// </summary>
	public const int TableIdJungle = 1;

	/// <summary>
	/// The cross promo type tapdaq.
	/// </summary>
	public const string crossPromoTypeTapdaq = "tapdaq";
	
	/// <summary>
	/// The tap daq app I.
	/// </summary>
	public const string tapDaqAppID = "YOUR_TAPDAQ_APP_ID";
	
	/// <summary>
	/// The tap daq client key.
	/// </summary>
	public const string tapDaqClientKey = "YOUR_TAPDAQ_CLIENT_KEY";
	
	/// <summary>
	/// The crossPromoFrequency.
	/// </summary>
	public const int crossPromoFrequency = 10;
	
	/// <summary>
	/// The crossPromoInterval (in minutes).
	/// </summary>
	public const int crossPromoInterval = 2; // in minutes	
	#endregion
	
	#region Constants used for IPAC Calls

	/// <summary>
	/// The USE r_ CREATION.
	/// </summary>
	public const int USER_CREATION = 0; //ins_user mode for user creation

	/// <summary>
	/// The USE r_ UPDATION.
	/// </summary>
	public const int USER_UPDATION = 1; //ins_user mode for user updation
	
	/// <summary>
	/// The STATU s_ SUCCESS.
	/// </summary>
	public const string STATUS_SUCCESS = "S1";	// all success
	
	/// <summary>
	/// The STATU s_ FAILURE.
	/// </summary>
	public const string STATUS_FAILURE = "S2";	// all kind of failure
	
	/// <summary>
	/// The S t_ S3 FAILURE.
	/// </summary>
	public const string ST_S3_FAILURE = "S3";
	
	/// <summary>
	/// The S t_ D b_ FAILURE.
	/// </summary>
	public const string ST_DB_FAILURE = "S4";
	
	/// <summary>
	/// The S t_ PROCESSIN g_ FAILURE.
	/// </summary>
	public const string ST_PROCESSING_FAILURE = "S5";
	
	/// <summary>
	/// The S t_ SECURIT y_ FAILURE.
	/// </summary>
	public const string ST_SECURITY_FAILURE = "S6";


	/// <summary>
	/// The RESPONS e_ SUCCESS.
	/// </summary>
	public const string RESPONSE_SUCCESS = "";
	
	/// <summary>
	/// The D b_ ERROR.
	/// </summary>
	public const string DB_ERROR = "E1";
	
	/// <summary>
	/// The DAT a_ ERROR.
	/// </summary>
	public const string DATA_ERROR = "E2";
	
	/// <summary>
	/// The IN v_ PARA m_ ERROR.
	/// </summary>
	public const string INVALID_PARAM_ERROR = "E3";
	
	/// <summary>
	/// The SE c_ ERROR.
	/// </summary>
	public const string SEC_ERROR = "E4";
	
	/// <summary>
	/// The PARA m_ ERROR.
	/// </summary>
	public const string PARAM_ERROR = "E5";
	
	/// <summary>
	/// The INVAL i d_ XML.
	/// </summary>
	public const string INVALID_XML = "E6";
	
	/// <summary>
	/// The S 3_ ERROR.
	/// </summary>
	public const string S3_ERROR = "E7";
	
	/// <summary>
	/// The ARRA y_ T o_ XML.
	/// </summary>
	public const string ARRAY_TO_XML = "E8";
	
	/// <summary>
	/// The BROWSE r_ FOUND.
	/// </summary>
	public const string BROWSER_FOUND = "E9";
	
	/// <summary>
	/// The USE r_ NO t_ FOUND.
	/// </summary>
	public const string USER_NOT_FOUND = "E10";

	/// <summary>
	/// The RECIEP t_ VERIFICATIO n_ FAIL.
	/// </summary>
	public const string RECIEPT_VERIFICATION_FAIL = "E12";
	
	/// <summary>
	/// The DUPLICAT e_ RECIPT.
	/// </summary>
	public const string DUPLICATE_RECIPT = "E13";
	
	/// <summary>
	/// The FBI d_ MIS s_ MATCH.
	/// </summary>
	public const string FBID_MISS_MATCH = "local and server facebook Ids mismatch.";
	
	/// <summary>
	/// The SERVE r_ STAT e_ OUTDATED.
	/// </summary>
	public const string SERVER_STATE_OUTDATED = "Server State Outdated.";
	
	/// <summary>
	/// The RESPON s e_ OK.
	/// </summary>
	public const string RESPONSE_OK = "ok";
	
	/// <summary>
	/// The UNKNOW n_ F b_ VAL.
	/// </summary>
	public const string UNKNOWN_FB_VAL = "unknown";

	/// <summary>
	/// The tutorial upgrade time.
	/// </summary>
	public const int TUTORIAL_UPGRADE_TIME = 5;

	/// <summary>
	/// The tutorial prize id.
	/// </summary>
	public const int TUTORIAL_PRIZE_ID = 1;

	/// <summary>
	/// The tutorial prize color.
	/// </summary>
	public const int TUTORIAL_PRIZE_COLOR = 2;

	#endregion
	
	#region Variables and constants for server communication.

	/// <summary>
	/// The KE y_ DEVICETOKEN.
	/// </summary>
	public const string KEY_DEVICETOKEN = "device_token";
	
	/// <summary>
	/// The OL d_ DEVICETOKEN.
	/// </summary>
	public const string KEY_OLDDEVICETOKEN = "old_device_token";

	/// <summary>
	/// The KE y_ GAMEVERSION.
	/// </summary>
	public const string KEY_GAMEVERSION = "game_version";
	
	/// <summary>
	/// The KE y_ ERROR.
	/// </summary>
	public const string KEY_ERROR = "error";
	
	/// <summary>
	/// The KE y_ STATUS.
	/// </summary>
	public const string KEY_STATUS = "status";
	
	/// <summary>
	/// The KE y_ DATA.
	/// </summary>
	public const string KEY_DATA = "data";
	
	/// <summary>
	/// The KE y_ U_ XP.
	/// </summary>
	public const string KEY_U_XP = "u_xp";
	
	/// <summary>
	/// The KE y_ U_ LEVEL.
	/// </summary>
	public const string KEY_U_LEVEL = "u_level";
	
	/// <summary>
	/// The KE y_ MD5.
	/// </summary>
	public const string KEY_MD5 = "key";
	
	/// <summary>
	/// The KE y_ USE r_ DATA.
	/// </summary>
	public const string KEY_USER_DATA = "user_data";

	/// <summary>
	/// The KE y_ USE r_ GIFTS.
	/// </summary>
	public const string KEY_USER_GIFTS = "user_gifts";
	
	/// <summary>
	/// The KE y_ USE r_ EX t2_.
	/// </summary>
	public const string KEY_USER_EXT2 = "user_ext2";
	
	/// <summary>
	/// The KE y_ DAT a_ TYPE.
	/// </summary>
	public const string KEY_DATA_TYPE = "data_type";
	
	/// <summary>
	/// The KE y_ DAT a_ TYP e_ XML.
	/// </summary>
	public const string KEY_DATA_TYPE_XML = "xml";
	
	/// <summary>
	/// The KE y_ DAT a_ TYP e_ JSON.
	/// </summary>
	public const string KEY_DATA_TYPE_JSON = "json";
	
	/// <summary>
	/// The KE y_ XP.
	/// </summary>
	public const string KEY_XP = "xp";
	
	/// <summary>
	/// The KE y_ LEVEL.
	/// </summary>
	public const string KEY_LEVEL = "level";
	
	/// <summary>
	/// The KE y_ EMAIL.
	/// </summary>
	public const string KEY_EMAIL = "email";
	
	/// <summary>
	/// The KE y_ US e_ NAME.
	/// </summary>
	public const string KEY_USER_NAME = "username";
	
	/// <summary>
	/// The KE y_ F b_ US e_ NAME.
	/// </summary>
	public const string KEY_FB_USER_NAME = "fb_username";

	/// <summary>
	/// The KE y_ AP p_ ID.
	/// </summary>
	public const string KEY_APP_ID = "app_id";

	/// <summary>
	/// The KE y_ USE r_ DAT a_ GIFTS.
	/// </summary>
	public const string KEY_USER_DATA_GIFTS = "data_gifts";

	/// <summary>
	/// The KE y_ AP p_ VERSION.
	/// </summary>
	public const string KEY_APP_VERSION = "app_version";

	/// <summary>
	/// The KE y_ PID.
	/// </summary>
	public const string KEY_PID = "pid";

	/// <summary>
	/// The KE y_ RECEIPT.
	/// </summary>
	public const string KEY_RECEIPT = "receipt";

	/// <summary>
	/// The KE y_ SANDBOX.
	/// </summary>
	public const string KEY_SANDBOX = "sandbox";

	/// <summary>
	/// The KE y_ PLATFORM.
	/// </summary>
	public const string KEY_PLATFORM = "platform";

	/// <summary>
	/// The KE y_ ENVIRONMEN t_ ID.
	/// </summary>
	public const string KEY_ENVIRONMENT_ID = "environment_id";

	/// <summary>
	/// The KE y_ IA p_ SD k_ VERSION.
	/// </summary>
	public const string KEY_IAP_SDK_VERSION = "iap_sdk_version";

	/// <summary>
	/// The KE y_ F b_ ID.
	/// </summary>
	public const string KEY_FB_ID   = "fb_id";

	/// <summary>
	/// The KE y_ TRAN s_ ID.
	/// </summary>
	public const string KEY_TRANS_ID = "tran_id"; // transaction id from in app purchase

	/// <summary>
	/// The KE y_ TYPE.
	/// </summary>
	public const string KEY_TYPE = "type";

	/// <summary>
	/// The KE y_ OS.
	/// </summary>
	public const string KEY_OS = "os";

	/// <summary>
	/// The KE y_ VERSION.
	/// </summary>
	public const string KEY_VERSION = "version";

	/// <summary>
	/// The KE y_ DEVICE.
	/// </summary>
	public const string KEY_DEVICE = "device";

	/// <summary>
	/// The KE y_ ERRO r_ CODE.
	/// </summary>
	public const string KEY_ERROR_CODE = "error_code";

	/// <summary>
	/// The S t r_ ERRO r_ FACEBOO k_ CONNECT.
	/// </summary>
	public const string STR_ERROR_FACEBOOOK_CONNECT  = "\n \n Unable to connect facebook! \n Try again later!";
	
	/// <summary>
	/// The S t r_ ERRO r_ SERVE r_ RESPONSE.
	/// </summary>
	public const string STR_ERROR_SERVER_RESPONSE    = "Unable to connect VelvomexStudios!";
	
	/// <summary>
	/// The S t r_ ERRO r_ INTERNA l_ SERVER.
	/// </summary>
	public const string STR_ERROR_INTERNAL_SERVER    = "Internal server error occurred while connecting with VelvomexStudios!";
	
	/// <summary>
	/// The S t r_ ERRO r_ CREAT e_ USER.
	/// </summary>
	public const string STR_ERROR_CREATE_USER 			= "Internal server error occurred while saving your state. Try again later.";

	/// <summary>
	/// The S t r_ ERRO r_ SERVE r_ CREAT e_ O r_ UPDATE.
	/// </summary>
	public const string STR_ERROR_SERVER_CREATE_OR_UPDATE 	= "Internal server error occurred while saving your state.";

	/// <summary>
	/// The S t r_ ERRO r_ SERVE r_ G e t_ RESPONSE.
	/// </summary>
	public const string STR_ERROR_SERVER_GET_RESPONSE    	= "Internal server error occurred while getting your state. Try again later.";

	/// <summary>
	/// The S t r_ ERRO r_ ALREA d y_ CONNECTED.
	/// </summary>
	public const string STR_ERROR_ALREADY_CONNECTED    = "This game is already registered with another facebook account.";
	#endregion
	#region Application Constants

	/// <summary>
	/// The k max level.
	/// </summary>
	public const int kSizeMaxLevel				= 999;

	/// <summary>
	/// The k size coin upgrades.
	/// </summary>
	public const int kSizeCoinUpgrades			= 10;

	/// <summary>
	/// The k size karma upgrades.
	/// </summary>
	public const int kSizeKarmaUpgrades		= 10;

	/// <summary>
	/// The k size special upgrades.
	/// </summary>
	public const int kSizeSpecialUpgrades		= 4;

	/// <summary>
	/// The k bundle coins.
	/// </summary>
	public const int kBundleCoins				= 150;

	/// <summary>
	/// The k bundle bucks.
	/// </summary>
	public const int kBundleBucks				= 15;

	/// <summary>
	/// The k bundle gold bars.
	/// </summary>
	public const int kBundleGoldBars			= 30;

	/// <summary>
	/// The k bundle potions.
	/// </summary>
	public const int kBundlePotions			= 5;

	/// <summary>
	/// The k bundle tokens.
	/// </summary>
	public const int kBundleTokens				= 8;

	/// <summary>
	/// The Larged k_ bundl e_ coins.
	/// </summary>
	public const int kSBundleCoins 			= 600;

	/// <summary>
	/// The Larged k_ bundl e_ potions.
	/// </summary>
	public const int kSBundlePotions			= 12;

	/// <summary>
	/// The Larged k_ bundl e_ bucks.
	/// </summary>
	public const int kSBundleBucks 			= 50;

	/// <summary>
	/// The Larged k_ bundl e_ tokens.
	/// </summary>
	public const int kSBundleTokens			= 30;

	/// <summary>
	/// The Larged k_ bundl e_ gold bar.
	/// </summary>
	public const int kSBundleGoldBar 			= 300;

	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kCoinTypeBasic            = 1;

	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeBonus            =1;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeXP               =2;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeMagnet           =3;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeKarma            =4;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeBlitz            =5;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeComet            =6;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeSidePortal       =7;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypePrize            =8;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypePremium          =9;
	
	/// <summary>
	/// The k coin types.
	/// </summary>
	public const int kChipTypeJoker            =10;


	/// <summary>
	/// The k pow 1_ coi n_ cage.
	/// </summary>
	public const int kPowerUpCoinCage			= 1;
	
	/// <summary>
	/// The k pow 2_ coi n_ quake.
	/// </summary>
	public const int kPowerUpCoinQuake		= 2;
	
	/// <summary>
	/// The k pow 3_ mega dozer.
	/// </summary>
	public const int kPowerUpMegaDozer		= 3;
	
	/// <summary>
	/// The k pow 4_ coi n_ cannon.
	/// </summary>
	public const int kPowerUpCoinCannon		= 4;
	
	/// <summary>
	/// The k pow 5_ tornado.
	/// </summary>
	public const int kPowerUpTornado			= 5;
	
	/// <summary>
	/// The k pow 6_ quake.
	/// </summary>
	public const int kPowerUpQuake			= 6;
	
	/// <summary>
	/// The k pow 7_ canon.
	/// </summary>
	public const int kPowerUpCanon			= 7;
	
	/// <summary>
	/// The k pow 8_ dozer.
	/// </summary>
	public const int kPowerUpDozer			= 8;
	
	/// <summary>
	/// The k pow 9_ walls.
	/// </summary>
	public const int kPowerUpWalls			= 9;
	
	/// <summary>
	/// The k pow 1 0_ storm.
	/// </summary>
	public const int kPowerUpStorm			= 10;	
	
	/// <summary>
	/// The k pow 1 1_ su p e r_ canon.
	/// </summary>
	public const int kPowerUpSuperCanon		= 11;
	
	/// <summary>
	/// The k pow 1 2_ su p e r_ megadozer.
	/// </summary>
	public const int kPowerUpSuperMegaDozer	= 12;
	
	/// <summary>
	/// The k pow 1 3_ su p e r_ walls.
	/// </summary>
	public const int kPowerUpSuperWalls		= 13;

	/// <summary>
	/// The k quak e_ TIER.
	/// </summary>
	public const int kQuakeTier					= 1;

	/// <summary>
	/// The k canno n_ TIER.
	/// </summary>
	public const int kCanonTier				= 11;

	/// <summary>
	/// The k doze r_ TIER.
	/// </summary>
	public const int kDozerTier				= 21;

	/// <summary>
	/// The k walk s_ TIER.
	/// </summary>
	public const int kWallsTier				= 31;

	/// <summary>
	/// The k super cannon tier.
	/// </summary>
	public const int kSuperCannonTier			= 41;

	/// <summary>
	/// The k super megadozer tier.
	/// </summary>
	public const int kSuperMegaDozerTier		= 51;

	/// <summary>
	/// The k super walls tier.
	/// </summary>
	public const int kSuperWallsTier			= 61;

	/// <summary>
	/// The k sto r m_ TIER.
	/// </summary>
	public const int kStormTier				= 71;
	
	/// <summary>
	/// The k pow 1.
	/// </summary>
	public const string kPowerUp1 = "LEMON ATTACk";
	
	/// <summary>
	/// The k pow 2.
	/// </summary>
	public const string kPowerUp2 = "MEGA DOZER";
	
	/// <summary>
	/// The k pow 3.
	/// </summary>
	public const string kPowerUp3 = "SODA WIND";
	
	/// <summary>
	/// The k pow 4.
	/// </summary>
	public const string kPowerUp4 = "SUPER LEMON ATTACK";
	
	/// <summary>
	/// The k pow 5.
	/// </summary>
	public const string kPowerUp5 = "SUPER MEGA DOZER";
	
	/// <summary>
	/// The k pow 6.
	/// </summary>
	public const string kPowerUp6 = "SUPER SODA WALLS";
	
	/// <summary>
	/// The k pow 7.
	/// </summary>
	public const string kPowerUp7 = "FRUIT WIND";
	
	/// <summary>
	/// The k up s_ TIM e_ COIN.
	/// </summary>
	public const int kUpgradeSpecialCoinRegenTime  = 1;
	
	/// <summary>
	/// The k up s_ CO t h_ COIN.
	/// </summary>
	public const int kUpgradeSpecialCoinRegenTotal = 2;
	
	/// <summary>
	/// The k up s_ PR i z e_ LUCK.
	/// </summary>
	public const int kUpgradeSpecialPrizeLuck     = 3;
	
	/// <summary>
	/// The k up s_ CO i n_ LUCK.
	/// </summary>
	public const int kUpgradeSpecialCoinLuck      = 4;
	
	/// <summary>
	/// The k s l o1_.
	/// </summary>
	public const int kPrize1 = 1;//FRENCH FRIES
	
	/// <summary>
	/// The k s l o2_.
	/// </summary>
	public const int kPrize2 = 2;//ICE_CREAM
	
	/// <summary>
	/// The k s l o3_.
	/// </summary>
	public const int kPrize3 = 3;//POP_CORN
	
	/// <summary>
	/// The k s l o4_.
	/// </summary>
	public const int kPrize4 = 4;//ONION RINGS
	
	/// <summary>
	/// The k s l o5_.
	/// </summary>
	public const int kPrize5 = 5;//HOT_DOG
	
	/// <summary>
	/// The k s L o t6_.
	/// </summary>
	public const int kPrize6 = 6;//TACOS
	
	/// <summary>
	/// The k s L o t7_.
	/// </summary>
	public const int kPrize7 = 7;//CHICKEN_BUCKET
	
	/// <summary>
	/// The k s L o t8_.
	/// </summary>
	public const int kPrize8 = 8;//STEAK
	
	/// <summary>
	/// The k s L o t9_.
	/// </summary>
	public const int kPrize9 = 9;//PIZZA
	
	/// <summary>
	/// The k s L o t1 0_.
	/// </summary>
	public const int kPrize10 = 10;//BURGER

	/// <summary>
	/// The k color a.
	/// </summary>
	public const int kColorA = 0;

	/// <summary>
	/// The k color b.
	/// </summary>
	public const int kColorB = 1;

	/// <summary>
	/// The k color c.
	/// </summary>
	public const int kColorC = 2;

/// <summary>
/// The k prize1 name.
/// </summary>
public static String[] PrizeNames  = {"French\nFries","Ice\nCream","Pop Corn","Onion\nRings","Hot Dog","Tacos","Chicken\nBucket","Steak","Pizza","Burger"};

	/// <summary>
	/// The k prize1 name.
	/// </summary>
	public const string kPrize1Name = "Candy";
	
	/// <summary>
	/// The k prize2 name.
	/// </summary>
	public const string kPrize2Name = "Puppy";
	
	/// <summary>
	/// The k prize3 name.
	/// </summary>
	public const string kPrize3Name = "Boom Box";
	
	/// <summary>
	/// The k prize4 name.
	/// </summary>
	public const string kPrize4Name = "Box Of Chocolates";
	
	/// <summary>
	/// The k prize5 name.
	/// </summary>
	public const string kPrize5Name = "Penguin";
	
	/// <summary>
	/// The k prize6 name.
	/// </summary>
	public const string kPrize6Name = "Clock";
	
	/// <summary>
	/// The k prize7 name.
	/// </summary>
	public const string kPrize7Name = "Panda";
	
	/// <summary>
	/// The k prize8 name.
	/// </summary>
	public const string kPrize8Name = "Car";
	
	/// <summary>
	/// The k prize9 name.
	/// </summary>
	public const string kPrize9Name = "Monkey";
	
	/// <summary>
	/// The k prize10 name.
	/// </summary>
	public const string kPrize10Name = "Jester";
	
	/// <summary>
	/// The k max achievements.
	/// </summary>
	public const int kMaxAchievements      = 40;
	
	/// <summary>
	/// The k achievement locked.
	/// </summary>
	public const int kAchievementLocked    = 0;
	
	/// <summary>
	/// The k achievement unlocked.
	/// </summary>
	public const int kAchievementUnLocked  = 1;
	
	/// <summary>
	/// The k achievement processed.
	/// </summary>
	public const int kAchievementProcessed = 2;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinCollector      = 0;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinAccumulator    = 1;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinBanker         = 2;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinPlayer         = 3;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kHighRoller         = 4;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinHoarder        = 5;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinShark          = 6;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinKing           = 7;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinEmperor        = 8;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kMillionaire        = 9;	
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kFirstStep          = 10;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kNewKid             = 11;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kTheWolf            = 12;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kTheBoss            = 13;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCoinMaster         = 14;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCasinoLord         = 15;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kSnorkeler          = 16;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kCaptain            = 17;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kAquaman            = 18;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kHunter             = 19;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kPaladin            = 20;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kUnlocker           = 21;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kMasterQuester      = 22;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kDreamer            = 23;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kWayfarer           = 24;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kAdventurer         = 25;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kLegendary          = 26;
	
	/// <summary>
	/// The k Platinum chip.
	/// </summary>
	public const int kPlatinumChip       = 27;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kTinkerer           = 28;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kManipulator        = 29;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kUpgrader           = 30;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kMaxedOut           = 31;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kTrader             = 32;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kGameShow           = 33;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kOneArmBandit       = 34;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kMythical           = 35;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kPowerUp            = 36;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kBottled            = 37;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kSupporter           = 38;
	
	/// <summary>
	/// The k achievements.
	/// </summary>
	public const int kThumbsup           = 39;
	
	/// <summary>
	/// The achievement ids.
	/// </summary>
public static string[] achievementIds = {
	"CgkIp5Lf088cEAIQAA", "CgkIp5Lf088cEAIQAQ", "CgkIp5Lf088cEAIQAg", 
	"CgkIp5Lf088cEAIQAw",
	"CgkIp5Lf088cEAIQBA",
 	"CgkIp5Lf088cEAIQBQ",
	"CgkIp5Lf088cEAIQBg",
	"CgkIp5Lf088cEAIQBw",
	"CgkIp5Lf088cEAIQCA",
	"CgkIp5Lf088cEAIQCQ",

	"CgkIp5Lf088cEAIQCg",
	"CgkIp5Lf088cEAIQCw",
	"CgkIp5Lf088cEAIQDA",
	"CgkIp5Lf088cEAIQDQ",
	"CgkIp5Lf088cEAIQDg",
	"CgkIp5Lf088cEAIQDw",
	"CgkIp5Lf088cEAIQEA",
	"CgkIp5Lf088cEAIQEQ",
	"CgkIp5Lf088cEAIQEg",
	"CgkIp5Lf088cEAIQEw",

	"CgkIp5Lf088cEAIQFA",
	"CgkIp5Lf088cEAIQFQ",
	"CgkIp5Lf088cEAIQFg",
	"CgkIp5Lf088cEAIQFw",
	"CgkIp5Lf088cEAIQGA",
	"CgkIp5Lf088cEAIQGQ",
	"CgkIp5Lf088cEAIQGg",
	"CgkIp5Lf088cEAIQGw",
	"CgkIp5Lf088cEAIQHA",
	"CgkIp5Lf088cEAIQHQ",

	"CgkIp5Lf088cEAIQHg",
	"CgkIp5Lf088cEAIQHw",
	"CgkIp5Lf088cEAIQIA",
		
	// new achievements
	"CgkIp5Lf088cEAIQIQ",
	"CgkIp5Lf088cEAIQIg",
	"CgkIp5Lf088cEAIQIw",
	"CgkIp5Lf088cEAIQJA",
	"CgkIp5Lf088cEAIQJQ",
	"CgkIp5Lf088cEAIQJg",
	"CgkIp5Lf088cEAIQJw"
  	
};

	/// <summary>
	/// The achievement ids IOS.
	/// </summary>
	public static string[] achievementIdIOS = {

		"CgkI6ajszJIBEAIQAA", "CgkI6ajszJIBEAIQAQ", "CgkI6ajszJIBEAIQAg", 
		"CgkI6ajszJIBEAIQAw",
		"CgkI6ajszJIBEAIQBA",
		"CgkI6ajszJIBEAIQBQ",
		"CgkI6ajszJIBEAIQBg",
		"CgkI6ajszJIBEAIQBw",
		"CgkI6ajszJIBEAIQCA",
		"CgkI6ajszJIBEAIQCQ",
		
		"CgkI6ajszJIBEAIQCg",
		"CgkI6ajszJIBEAIQCw",
		"CgkI6ajszJIBEAIQDA",
		"CgkI6ajszJIBEAIQDQ",
		"CgkI6ajszJIBEAIQDg",
		"CgkI6ajszJIBEAIQDw",
		"CgkI6ajszJIBEAIQEA",
		"CgkI6ajszJIBEAIQEQ",
		"CgkI6ajszJIBEAIQEg",
		"CgkI6ajszJIBEAIQEw",
		
		"CgkI6ajszJIBEAIQFA",
		"CgkI6ajszJIBEAIQFQ",
		"CgkI6ajszJIBEAIQFg",
		"CgkI6ajszJIBEAIQFw",
		"CgkI6ajszJIBEAIQGA",
		"CgkI6ajszJIBEAIQGQ",
		"CgkI6ajszJIBEAIQGg",
		"CgkI6ajszJIBEAIQGw",
		"CgkI6ajszJIBEAIQHA",
		"CgkI6ajszJIBEAIQHQ",
		
		"CgkI6ajszJIBEAIQHg",
		"CgkI6ajszJIBEAIQHw",
		"CgkI6ajszJIBEAIQIA",
		
		// new achievements
		"CgkI6ajszJIBEAIQIQ",
		"CgkI6ajszJIBEAIQIg",
		"CgkI6ajszJIBEAIQIw",
		"CgkI6ajszJIBEAIQJA",
		"CgkI6ajszJIBEAIQJQ",
		"CgkI6ajszJIBEAIQJg",
		"CgkI6ajszJIBEAIQJw"
		
	};

	/// <summary>
	/// The achievement ids amazon.
	/// </summary>
	public static string[] achievementIdsAmazon = {

		"CgkIp5Lf088cEAIQGQ", "CgkIp5Lf088cEAIQEg", "CgkIp5Lf088cEAIQJQ", 
		"CgkIp5Lf088cEAIQEQ",
		"CgkIp5Lf088cEAIQDw",
		"CgkIp5Lf088cEAIQAQ",
		"CgkIp5Lf088cEAIQAg",
		"CgkIp5Lf088cEAIQAA",
		"CgkIp5Lf088cEAIQCA",
		"CgkIp5Lf088cEAIQBQ",
		
		"CgkIp5Lf088cEAIQBw",
		"CgkIp5Lf088cEAIQDg",
		"CgkIp5Lf088cEAIQAw",
		"CgkIp5Lf088cEAIQBg",
		"CgkIp5Lf088cEAIQFw",
		"CgkIp5Lf088cEAIQCg",
		"CgkIp5Lf088cEAIQIQ",
		"CgkIp5Lf088cEAIQBA",
		"CgkIp5Lf088cEAIQEw",
    	"CgkIp5Lf088cEAIQGg",
		
		"CgkIp5Lf088cEAIQHQ",
		"CgkIp5Lf088cEAIQFg",
		"CgkIp5Lf088cEAIQHw",
		"CgkIp5Lf088cEAIQCQ",
		"CgkIp5Lf088cEAIQIw",
		"CgkIp5Lf088cEAIQCw",
		"CgkIp5Lf088cEAIQIg",
		"CgkIp5Lf088cEAIQFA",
    	"CgkIp5Lf088cEAIQGw",
		"CgkIp5Lf088cEAIQJA",
		
		"CgkIp5Lf088cEAIQEA",
		"CgkIp5Lf088cEAIQJg",
		"CgkIp5Lf088cEAIQDQ",
		"CgkIp5Lf088cEAIQDA",
		"CgkIp5Lf088cEAIQJw",
    	"CgkIp5Lf088cEAIQHA",	
		"CgkIp5Lf088cEAIQIA",
		"CgkIp5Lf088cEAIQFQ",
		"CgkIp5Lf088cEAIQHg",
		"CgkIp5Lf088cEAIQGA"
		
	};

	/// <summary>
	/// The leader board id google.
	/// </summary>
	public const string leaderBoardIdGoogle = "CgkIp5Lf088cEAIQKA";
	
	/// <summary>
	/// The leader board id amazon.
	/// </summary>
	public const string leaderBoardIdAmazon = "CgkIooPvq4kWEAIQAA";
	
	/// <summary>
	/// The leader board id IOS.
	/// </summary>
	public const string leaderBoardIdIOS = "CgkIooPvq4kWEAIQAA";

	/// <summary>
	/// The k l color quest page_ default.
	/// </summary>
	public static Color ColorQuestPage_Default = new Color(0.262745098f, 0.160784314f, 0.070588235f);

	/// <summary>
	/// The k l color quest page_1.
	/// </summary>
	public static Color ColorQuestPage_1 = new Color(0.105882353f, 0.337254902f, 0.545098039f);

	/// <summary>
	/// The k l color quest page_2.
	/// </summary>
	public static Color ColorQuestPage_2 = new Color(0.388235294f, 0.105882353f, 0.172549020f);

	/// <summary>
	/// The k l color quest page_3.
	/// </summary>
	public static Color ColorQuestPage_3 = new Color(0.180392157f, 0.474509804f, 0);

	/// <summary>
	/// The k l color quest page_4.
	/// </summary>
	public static Color ColorQuestPage_4 = new Color(0.450980392f, 0.270588235f, 0.537254902f);

	/// <summary>
	/// The k l color quest page_5.
	/// </summary>
	public static Color ColorQuestPage_5 = new Color(0.254901961f, 0.125490196f, 0);

	/// <summary>
	/// The k l color quest page_6f.
	/// </summary>
	public static Color ColorQuestPage_6 = new Color(0.086274510f, 0.411764706f, 0.349019608f);

	/// <summary>
	/// The k l color quest page_7f.
	/// </summary>
	public static Color ColorQuestPage_7 = new Color(0.313725490f, 0.356862745f, 0);

	#endregion

	#region Achievement text strings
	/// <summary>
	/// The k locked title.
	/// </summary>
	public const string kLockedTitle          = "Tip:";

	/// <summary>
	/// The k unlocked title.
	/// </summary>
	public const string kUnlockedTitle          = "Congratulations!";
	
	/// <summary>
	/// The k cannon locked description.
	/// </summary>
	public const string kCannonLockedDescription    = "Arr, what be a little cannon fire\n" 
		+ "without some booty?!";
	
	/// <summary>
	/// The k cannon unlocked description.
	/// </summary>
	public const string kCannonUnlockedDescription  = "The Lemon Attack will now shoot\n "
		+ "coins out after lemon attack.";
	
	/// <summary>
	/// The k shield locked description.
	/// </summary>
	public const string kShieldLockedDescription    = "Safety goes hand-in-hand\n" 
		+ "with the need for speed.";
	
	/// <summary>
	/// The k shield unlocked description.
	/// </summary>
	public const string kShieldUnlockedDescription  = "The dozer will move faster now\n"
		+ "when the Coin Shield is activated.";
	
	/// <summary>
	/// The k dozer locked description.
	/// </summary>
	public const string kDozerLockedDescription     = "Now you're thinking with\n "
		+ "portals!";
	
	/// <summary>
	/// The k dozer unlocked description.
	/// </summary>
	public const string kDozerUnlockedDescription   = "The Mega Dozer now creates\n "
		+ "portals on the sides of the table.";
	
	/// <summary>
	/// The k tornado locked description.
	/// </summary>
	public const string kTornadoLockedDescription   = "Say goodbye to Kansas, Dorothy!";
	
	/// <summary>
	/// The k tornado unlocked description.
	/// </summary>
	public const string kTornadoUnlockedDescription = "You've unlocked the Coin Tornado.";
	
	/// <summary>
	/// The k quest1 description.
	/// </summary>
	public const string kQuest1Description          = "Bank 100 coins to begin the Soda quests.";
	
	/// <summary>
	/// The k quest2 description.
	/// </summary>
	public const string kQuest2Description          = "Let's go Party. Win once on Soda Slots to proceed.";
	
	/// <summary>
	/// The k quest3 description.
	/// </summary>
	public const string kQuest3Description          = "Collect one Red Farmer before it slips away.";
	#endregion
	#region Power Up Text Strings
	/// <summary>
	/// The k powerup1 locked description.
	/// </summary>
	public const string kPowerup1LockedDescription      = "It will fire cannon on your table to bank maximum coins.";
	
	/// <summary>
	/// The k powerup1 unlocked description.
	/// </summary>
	public const string kPowerup1UnlockedDescription    = "Congratulations! \n\tNow you can bank more coins by using"
		+ " the Lemon Attack which shoots lemons on your table. ";
	
	/// <summary>
	/// The k powerup2 locked description.
	/// </summary>
	public const string kPowerup2LockedDescription      = "Mega Dozer makes your dozer reach out farther on your table. ";
	
	/// <summary>
	/// The k powerup2 unlocked description.
	/// </summary>
	public const string kPowerup2UnlockedDescription    = "CONGRATULATIONS! \n\tNow you can make your dozer move to a farther distance.";
	
	/// <summary>
	/// The k powerup3 locked description.
	/// </summary>
	public const string kPowerup3LockedDescription      = "It gets the Fences along the sides of your table shielding"
		+ " coins falling off from the sides. ";
	
	/// <summary>
	/// The k powerup3 unlocked description.
	/// </summary>
	public const string kPowerup3UnlockedDescription    = "Congratulations! \n\tNow you can use a Soda Wall to save"
		+ " your coins"
		+ " from falling off the sides of the table.";
	
	/// <summary>
	/// The k powerup4 locked description.
	/// </summary>
	public const string kPowerup4LockedDescription      = "It makes cannon fired on your table and"
		+ " coins rain on your table. ";
	
	/// <summary>
	/// The k powerup4 unlocked description.
	/// </summary>
	public const string kPowerup4UnlockedDescription    = "Congratulations! \n\tNow you can unleash Lemon attack "
		+ "with throwing balls on your table alongside a throw of coins.";
	
	/// <summary>
	/// The k powerup5 locked description.
	/// </summary>
	public const string kPowerup5LockedDescription      = "Your Dozer can reach out farther with ability to"
		+ " activate a portal on the sides.";
	
	/// <summary>
	/// The k powerup5 unlocked description.
	/// </summary>
	public const string kPowerup5UnlockedDescription    = "CONGRATULATIONS! \n\tNow you can make the dozer reach out "
		+ "farther on your table and activate a portal along the sides.";
	
	/// <summary>
	/// The k powerup6 locked description.
	/// </summary>
	public const string kPowerup6LockedDescription      = "It summons a Fence along sides of the table and "
		+ "makes the table move faster.";
	
	/// <summary>
	/// The k powerup6 unlocked description.
	/// </summary>
	public const string kPowerup6UnlockedDescription    = "Congratulations! Now you can make the dozer reach out farther"
		+ " on your table and activate Soda Walls along the sides.";
	
	/// <summary>
	/// The k powerup7 locked description.
	/// </summary>
	public const string kPowerup7LockedDescription      = "It summons swirling tornado on your table.";
	
	/// <summary>
	/// The k powerup7 unlocked description.
	/// </summary>
	public const string kPowerup7UnlockedDescription    = "Congratulations! Now you can summon a whirling"
		+ " Fruit Wind to bank more coins. ";
	#endregion
	#region In App Purchase Constants
	
	/// <summary>
	/// The k pid coins d0 v50.
	/// </summary>
	public static string kPidCoins_d0_v50			 		= "com.lorrevex.soda.dozer.coin.pusher.google.coins_d0_v50";
	
	/// <summary>
	/// The k pid coins d0 v50.
	/// </summary>
	public static string kPidCoins_d20_v50					= "com.lorrevex.soda.dozer.coin.pusher.google.coins_d20_v50";
	
	/// <summary>
	/// The k pid coins d0 v30 0_.
	/// </summary>
	public static string kPidCoins_d0_v300					= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d0_v300";
	
	/// <summary>
	/// The k pid coins d0 v30 0_.
	/// </summary>
	public static string kPidCoins_d20_v300				= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d20_v300";
	
	/// <summary>
	/// The k pid coins d0 v65 0_.
	/// </summary>
	public static string kPidCoins_d0_v650					= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d0_v650";
	
	/// <summary>
	/// The k pid coins d0 v65 0_.
	/// </summary>
	public static string kPidCoins_d20_v650				= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d20_v650";
	
	/// <summary>
	/// The k pid coins d0 v150 0_.
	/// </summary>
	public static string kPidCoins_d0_v1500				= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d0_v1500";
	
	/// <summary>
	/// The k pid coins d0 v150 0_.
	/// </summary>
	public static string kPidCoins_d20_v1500				= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d20_v1500";
	
	/// <summary>
	/// The k pid coins d0 v400 0_.
	/// </summary>
	public static string kPidCoins_d0_v4000				= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d0_v4000";
	
	/// <summary>
	/// The k pid coins d0 v400 0_.
	/// </summary>
	public static string kPidCoins_d20_v4000				= 	"com.lorrevex.soda.dozer.coin.pusher.google.coins_d20_v4000";
	
	/// <summary>
	/// The k pid party bucks d0 v200.
	/// </summary>
	public static string kPidPartyBucks_d0_v200			= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d0_v200";
	
	/// <summary>
	/// The k pid party bucks d0 v200.
	/// </summary>
	public static string kPidPartyBucks_d20_v200			= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d20_v200";
	
	/// <summary>
	/// The k pid party bucks d0 v75.
	/// </summary>
	public static string kPidPartyBucks_d0_v75				= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d0_v75";
	
	/// <summary>
	/// The k pid party bucks d0 v75.
	/// </summary>
	public static string kPidPartyBucks_d20_v75			= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d20_v75";
	
	/// <summary>
	/// The k pid party bucks d0 v30.
	/// </summary>
	public static string kPidPartyBucks_d0_v30				= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d0_v30";
	
	/// <summary>
	/// The k pid party bucks d0 v30.
	/// </summary>
	public static string kPidPartyBucks_d20_v30			= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d20_v30";
	
	/// <summary>
	/// The k pid party bucks d0 v10.
	/// </summary>
	public static string kPidPartyBucks_d0_v10				= 	"com.lorrevex.soda.dozer.coin.pusher.google.partybucks_d0_v10";
	
	/// <summary>
	/// The k pid spin tokens d0 100.
	/// </summary>
	public static string kPidSpinTokens_d0_100				= 	"com.lorrevex.soda.dozer.coin.pusher.google.spintokens_d0_v100";
	
	/// <summary>
	/// The k pid spin tokens d0 100.
	/// </summary>
	public static string kPidSpinTokens_d20_100			= 	"com.lorrevex.soda.dozer.coin.pusher.google.spintokens_d20_v100";
	
	/// <summary>
	/// The k pid spin tokens d0 35.
	/// </summary>
	public static string kPidSpinTokens_d0_35				= 	"com.lorrevex.soda.dozer.coin.pusher.google.spintokens_d0_v35";
	
	/// <summary>
	/// The k pid spin tokens d0 35.
	/// </summary>
	public static string kPidSpinTokens_d20_35				= 	"com.lorrevex.soda.dozer.coin.pusher.google.spintokens_d20_v35";
	
	/// <summary>
	/// The k pid spin tokens d0 15.
	/// </summary>
	public static string kPidSpinTokens_d0_15				= 	"com.lorrevex.soda.dozer.coin.pusher.google.spintokens_d0_v15";
	
	/// <summary>
	/// The k pid spin tokens d0 15.
	/// </summary>
	public static string kPidSpinTokens_d20_15				= 	"com.lorrevex.soda.dozer.coin.pusher.google.spintokens_d20_v15";
	
	/// <summary>
	/// The k pid potions d0 v1.
	/// </summary>
	public static string kPidPotions_d0_v1					= 	"com.lorrevex.soda.dozer.coin.pusher.google.potions_d0_v1";

	/// <summary>
	/// The k pid potions d0 v4.
	/// </summary>
	public static string kPidPotions_d0_v4					= 	"com.lorrevex.soda.dozer.coin.pusher.google.potions_d0_v4";
	
	/// <summary>
	/// The k pid potions d0 v15.
	/// </summary>
	public static string kPidPotions_d0_v15				= 	"com.lorrevex.soda.dozer.coin.pusher.google.potions_d0_v15";
	
	/// <summary>
	/// The k pid potions d0 v15.
	/// </summary>
	public static string kPidPotions_d20_v15				= 	"com.lorrevex.soda.dozer.coin.pusher.google.potions_d20_v15";
	
	/// <summary>
	/// The k pid gold bars d0 v200.
	/// </summary>
	public static string kPidGoldBars_d0_v200				= 	"com.lorrevex.soda.dozer.coin.pusher.google.gbars_d0_v200";
	
	/// <summary>
	/// The k pid gold bars d0 v200.
	/// </summary>
	public static string kPidGoldBars_d20_v200				= 	"com.lorrevex.soda.dozer.coin.pusher.google.gbars_d20_v200";
	
	/// <summary>
	/// The k pid gold bars d0 v500.
	/// </summary>
	public static string kPidGoldBars_d0_v500				= 	"com.lorrevex.soda.dozer.coin.pusher.google.gbars_d0_v500";
	
	/// <summary>
	/// The k pid gold bars d0 v500.
	/// </summary>
	public static string kPidGoldBars_d20_v500				= 	"com.lorrevex.soda.dozer.coin.pusher.google.gbars_d20_v500";
	
	/// <summary>
	/// The k pid gold bars d0 v1200.
	/// </summary>
	public static string kPidGoldBars_d0_v1200				= 	"com.lorrevex.soda.dozer.coin.pusher.google.gbars_d0_v1200";
	
	/// <summary>
	/// The k pid gold bars d0 v1200.
	/// </summary>
	public static string kPidGoldBars_d20_v1200			= 	"com.lorrevex.soda.dozer.coin.pusher.google.gbars_d20_v1200";

	/// <summary>
	/// The k adjust app token.
	/// </summary>
	public static string kAdjustAppToken				= "YOUR_ADJUST_APP_TOKEN";

	/// <summary>
	/// The k adjust IA p_ success event.
	/// </summary>
	public static string kAdjustIAPSuccessEvt			= "YOUR_ADJUST_IAP_SUCCESS_EVENT_TOKEN";

	/// <summary>
	/// The pid of free coins.
	/// </summary>
	public static string kPidFreeCoins					= "free_coins";

	/// <summary>
	/// The pid of free bucks.
	/// </summary>
	public static string kPidFreeBucks					= "free_bucks";

	/// <summary>
	/// The pid of free spin tokens.
	/// </summary>
	public static string kPidFreeSpinTokens				= "free_spinTokens";

	/// <summary>
	/// Product prices.
	/// </summary>
	public const float kPidCoins_d0_v50_price			= 0.99f;
	/// <summary>
	/// Prices are floats in store currency and are shared by Google and Amazon builds. The _d20
	/// variant of a pack is generally priced lower than its _d0 twin. For example, the 300-coin
	/// pack is 4.99 at _d0 and 3.99 at _d20.
	/// </summary>
	public const float kPidCoins_d20_v50_price			= 0.99f;
	/// <summary>
	/// The 300-coin pack at 4.99 gives about 60 coins per unit of price, against about 50 for the
	/// 50-coin pack at 0.99.
	/// </summary>
	public const float kPidCoins_d0_v300_price			= 4.99f;
	public const float kPidCoins_d20_v300_price			= 3.99f;
	public const float kPidCoins_d0_v650_price			= 9.99f;
	public const float kPidCoins_d20_v650_price			= 7.99f;
	/// <summary>
	/// At 19.99, the 1500-coin pack gives about 75 coins per unit of price.
	/// </summary>
	public const float kPidCoins_d0_v1500_price			= 19.99f;
	public const float kPidCoins_d20_v1500_price		= 15.99f;
	public const float kPidCoins_d0_v4000_price			= 49.99f;
	public const float kPidCoins_d20_v4000_price		= 39.99f;
	/// <summary>
	/// The partybucks price names must match the product-id fields that exist. Prices are listed
	/// for v65 too, although no v65 product-id field is declared above.
	/// </summary>
	public const float kPidPartyBucks_d0_v200_price		= 19.99f;
	public const float kPidPartyBucks_d20_v200_price	= 15.99f;
	public const float kPidPartyBucks_d0_v30_price		= 4.99f;
	public const float kPidPartyBucks_d20_v30_price		= 3.99f;
	public const float kPidPartyBucks_d0_v65_price		= 9.99f;
	public const float kPidPartyBucks_d20_v65_price		= 7.99f;
	public const float kPidPartyBucks_d0_v75_price		= 9.99f;
	public const float kPidPartyBucks_d20_v75_price		= 7.99f;
	public const float kPidPartyBucks_d0_v10_price		= 1.99f;
	/// <summary>
	/// The spin-token prices follow the same d0/d20 pattern: 19.99/15.99, 9.99/7.99 and 4.99/3.99.
	/// </summary>
	public const float kPidSpinTokens_d0_100_price		= 19.99f;
	public const float kPidSpinTokens_d20_100_price		= 15.99f;
	public const float kPidSpinTokens_d0_15_price		= 4.99f;
	public const float kPidSpinTokens_d20_15_price		= 3.99f;
	public const float kPidSpinTokens_d0_35_price		= 9.99f;
	public const float kPidSpinTokens_d20_35_price		= 7.99f;
	/// <summary>
	/// The single potion has no _d20 price; only the 15-potion pack has one.
	/// </summary>
	public const float kPidPotions_d0_v1_price			= 0.99f;
	public const float kPidPotions_d0_v4_price			= 1.99f;
	public const float kPidPotions_d0_v15_price			= 4.99f;
	public const float kPidPotions_d20_v15_price		= 3.99f;
	public const float kPidGoldBars_d0_v200_price		= 4.99f;
	public const float kPidGoldBars_d20_v200_price		= 3.99f;
	public const float kPidGoldBars_d0_v500_price		= 9.99f;
	public const float kPidGoldBars_d20_v500_price		= 7.99f;
	public const float kPidGoldBars_d0_v1200_price		= 19.99f;
	public const float kPidGoldBars_d20_v1200_price		= 15.99f;
	/// <summary>
	/// These prices belong to the picket ids declared further down, under "new pickets".
	/// </summary>
	public const float kPidBronzeKey_price				= 4.99f;
	public const float kPidIBundle_price				= 4.99f;
	public const float kPidEBundle_price				= 9.99f;
	public const float kPidBBundle_price				= 19.99f;
	/// <summary>
	/// The starter pack id is switched per store, but this price is shared.
	/// </summary>
	public const float kPidStarterPack_price			= 9.99f;
	#endregion
	#region Google Ads Constants
	
	/// <summary>
	/// The k chartboost game key.
	/// </summary>
	public static string kChartboostGameKey 			= "YOUR_CHARTBOOST_APP_ID";
	
	/// <summary>
	/// The k chartboost sceret key.
	/// </summary>
	public static string kChartboostSceretKey 			= "YOUR_CHARTBOOST_APP_SIGNATURE";
	#endregion
	#region Google Ads Constants
	
	/// <summary>
	/// The k unity game key.
	/// </summary>
	public static string kUnityGameKey						= "YOUR_UNITY_ADS_GAME_ID"; 

	/// <summary>
	/// The k applovin game key.
	/// </summary>
	public static string kApplovinGameKey 	= "YOUR_APPLOVIN_SDK_KEY";
	
	/// <summary>
	/// The k ad colony game key.
	/// </summary>
	public static string kAdColonyGameKey					= "YOUR_ADCOLONY_APP_ID";
	
	/// <summary>
	/// The k ad colony rewarded zone key.
	/// </summary>
	public static string kAdcolonyRewardedZoneKey			= "YOUR_ADCOLONY_REWARDED_ZONE_ID";
	
	/// <summary>
	/// The k ad colony non rewarded zone key.
	/// </summary>
	public static string kAdcolonyNonRewardedZoneKey		= "YOUR_ADCOLONY_NON_REWARDED_ZONE_ID";
	
	/// <summary>
	/// The k admob game key.
	/// </summary>
	public static string kAdmobGameKey				= "YOUR_ADMOB_AD_UNIT_ID";
	#endregion
	#region COIN HUD OVERLAY Strings
	/// <summary>
	/// The k bonus coin cell.
	/// </summary>
	public const int kBonusCoinCell		 = 1;
	
	/// <summary>
	/// The k bucks cell.
	/// </summary>
	public const int kBucksCell			= 	2;
	
	/// <summary>
	/// The k prize cell.
	/// </summary>
	public const int kPrizeCell			= 	3;
	
	/// <summary>
	/// The k coin upgrade.
	/// </summary>
	public const int kCoinUpgrade		 = 	4;
	
	/// <summary>
	/// The k karma upgrade.
	/// </summary>
	public const int kKarmaUpgrade	 = 	5;
	
	/// <summary>
	/// The k special upgrade.
	/// </summary>
	public const int kSpecialUpgrade	 = 	6;

	/// <summary>
	/// The k coin cell.
	/// </summary>
	public const int kCoinCell			 = 	7;

	/// <summary>
	/// The k dimond cell.
	/// </summary>
	public const int kDimondCell		 = 	8;

	/// <summary>
	/// The k win slot.
	/// </summary>
	public const int kWinSlot			 =   9;

	/// <summary>
	/// The k spin wheel.
	/// </summary>
	public const int kSpinWheel		 	 =  10;

	/// <summary>
	/// The k bottle.
	/// </summary>
	public const int kBottle		  	 =  11;
	#endregion
	#region Parameters for Tilt and facebook functionality

	/// <summary>
	/// The k shield rumble quake level.
	/// </summary>
	public const float kShieldRumbleQuakeLevel = 2.0f;

	/// <summary>
	/// The k seconds to record session.
	/// </summary>
	public const double kSecondsToRecordSession = 600.0; // 10 minutes 
	/// <summary>
	/// 866000 seconds is about 10.02 days, since 866000 / 86400 ≈ 10.02. It is a double, like
	/// kSecondsToRecordSession, so it can be compared with elapsed-time doubles without a cast.
	/// </summary>
	public const double kSecondsToFreeSpinToken = 866000.0;

	#endregion

	#region All Rewards type
	/// <summary>
	/// The reward types.
	/// </summary>
	public const int kRewardCoin     	= 1;
	/// <summary>
	/// Reward type ids start at 1, so 0 is not a valid reward type.
	/// </summary>
	public const int kRewardBuck 	 	= 2;
	/// <summary>
	/// Gold bars are reward type 3, between bucks and spin tokens.
	/// </summary>
	public const int kRewardGoldBar 	= 3;
	public const int kRewardSpinToken	= 4;
	public const int kRewardPotion		= 5;
	public const int kRewardPrize		= 6;
	/// <summary>
	/// Diamonds take the last id. A new reward type would take 8.
	/// </summary>
	public const int kRewardDiamond		= 7;
	#endregion
	#region Product Type
	/// <summary>
	/// Product type ids are a separate numbering from reward types, although both start at 1.
	/// </summary>
	public const int kProdTypeCoins		= 1;
	/// <summary>
	/// Type 2 here is not the same as kRewardBuck (also 2), because the two tables are independent.
	/// </summary>
	public const int kProdTypeDollars	= 2;
	/// <summary>
	/// Reward tickets are product type 3.
	/// </summary>
	public const int kProdTypeRewardTickets	= 3;
	/// <summary>
	/// Spin tokens are 4 in both this table and the reward table.
	/// </summary>
	public const int kProdTypeSpinTokens	= 4;
	#endregion
	#region Slot Ids
	/// <summary>
	/// Slot ids are 1-based, so code indexing a 0-based array must subtract 1.
	/// </summary>
	public const int kSlot1 		= 1;
	public const int kSlot2 		= 2;
	public const int kSlot3 		= 3;
	public const int kSlot4 		= 4;
	public const int kSlot5 		= 5;
	public const int kSlot6 		= 6;
	public const int kSlot7 		= 7;
	public const int kSlot8 		= 8;
	public const int kSlot9 		= 9;
	public const int kSlot10 		= 10;
	/// <summary>
	/// There are eleven slots in total, numbered 1 to 11.
	/// </summary>
	public const int kSlot11 		= 11;

	#endregion
	#region Tags for Power Ups and Coins
	/// <summary>
	/// These strings must match the Unity tag names defined in the project. CompareTag and tag
	/// lookups fail on any spelling difference.
	/// </summary>
	public const string kTagSmallCoin 			= "smallCoin";
	/// <summary>
	/// The drop zone tag and its plate are two different tags.
	/// </summary>
	public const string kTagDropZone 			= "dropZone";
	public const string kTagDropZonePlate 		= "dropZonePlate";
	public const string kTagPrize 				= "prize";
	public const string kTagBonusCoin 			= "bonusCoin";
	/// <summary>
	/// Premium coins have their own tag, separate from bonus and prize coins.
	/// </summary>
	public const string kTagPremiumCoin 		= "premiumCoin";
	public const string kTagXPCoin 				= "xpCoin";
	public const string kTagKarmaCoin 			= "karmaCoin";
	public const string kTagPrizeCoin 			= "prizeCoin";
	public const string kTagBlitzCoin 			= "blitzCoin";
	/// <summary>
	/// The joker coin's tag is "jokerCoin", while its prefab string below is "Jester".
	/// </summary>
	public const string kTagJokerCoin 			= "jokerCoin";
	public const string kTagPortalCoin 			= "portalCoin";
	public const string kTagCometCoin 			= "cometCoin";
	public const string kTagSpinToken 			= "spinToken";
	/// <summary>
	/// Burnt coins have a tag here and a prefab name below, but no chip type number.
	/// </summary>
	public const string kTagBurntCoin 			= "burntCoin";
	public const string kTagMagnetCoin	 		= "magnetCoin";
	/// <summary>
	/// The tag is "coin25"; the prefab name for the same object is "coins_25".
	/// </summary>
	public const string kTagCoin25 				= "coin25";
	public const string kTagPotion 				= "potion";
	public const string kTagJungleFence 		= "jungleFence";
	/// <summary>
	/// This tag's value does not follow the naming of the constant; lookups use the value as
	/// written.
	/// </summary>
	public const string kTagPotionsAdjust 		= "iosPriceErrorLabel";
	#endregion

	#region Limiter Modes constants

	/// <summary>
	/// No coins are falling.
	/// </summary>
	public const int kLimiterModeIdle = 1;
	
	/// <summary>
	/// Waiting before we let the coins fall.
	/// </summary>
	public const int kLimiterModeWaiting = 2;
	
	/// <summary>
	/// Allow coins to fall.
	/// </summary>
	public const int kLimiterModeFilling = 3;

	#endregion

	#region Coin Type Strings
	/// <summary>
	/// These are prefab or resource names. Load calls must use them exactly, including case.
	/// </summary>
	public const string pfCoinTypeBasic             	= "Basic";
	public const string pfCoinTypeBonus 		= "Bonus";
	public const string pfCoinTypeXP			= "XP";
	public const string pfCoinTypeMagnet		= "Magnet";
	public const string pfCoinTypeKarma			= "Karma";
	public const string pfCoinTypeBlitz			= "Blitz";
	public const string pfCoinTypeComet			= "Comet";
	/// <summary>
	/// The side portal coin's prefab is named "Portal".
	/// </summary>
	public const string pfCoinTypeSidePortal	= "Portal";
	public const string pfCoinTypePrize			= "Prize";
	public const string pfCoinTypePremium		= "Premium";
	/// <summary>
	/// The joker chip type uses the prefab name "Jester".
	/// </summary>
	public const string pfCoinTypeJoker			= "Jester";
	public const string pfCoinTypeBurnt			= "Burnt";
	/// <summary>
	/// This is lowercase, unlike the coin type names above it.
	/// </summary>
	public const string pfPotion				= "potion";
	public const string pfCoin25				= "coins_25";
	/// <summary>
	/// The spin token prefab is "SpinToken", while its tag is "spinToken"; the case differs.
	/// </summary>
	public const string pfSpinToken				= "SpinToken";
	#endregion
	#region Prize Type Strings
	/// <summary>
	/// Prize prefab names follow the pattern id_name_variant. The id matches kPrize1..kPrize10, and
	/// variant a/b/c follows kColorA..kColorC.
	/// </summary>
	public const string pfPrize1a = "1_candy_a";
	public const string pfPrize2a = "2_puppy_a";
	public const string pfPrize3a = "3_boomBox_a";
	public const string pfPrize4a = "4_chocolates_a";
	public const string pfPrize5a = "5_penguin_a";
	public const string pfPrize6a = "6_clock_a";
	public const string pfPrize7a = "7_panda_a";
	public const string pfPrize8a = "8_car_a";
	public const string pfPrize9a = "9_monkey_a";
	public const string pfPrize10a = "10_jester_a";
	
	/// <summary>
	/// The b variants pair with colour index 1.
	/// </summary>
	public const string pfPrize1b = "1_candy_b";
	public const string pfPrize2b = "2_puppy_b";
	public const string pfPrize3b = "3_boomBox_b";
	public const string pfPrize4b = "4_chocolates_b";
	public const string pfPrize5b = "5_penguin_b";
	public const string pfPrize6b = "6_clock_b";
	public const string pfPrize7b = "7_panda_b";
	public const string pfPrize8b = "8_car_b";
	public const string pfPrize9b = "9_monkey_b";
	public const string pfPrize10b = "10_jester_b";
	
	/// <summary>
	/// The c variants pair with colour index 2.
	/// </summary>
	public const string pfPrize1c = "1_candy_c";
	public const string pfPrize2c = "2_puppy_c";
	public const string pfPrize3c = "3_boomBox_c";
	public const string pfPrize4c = "4_chocolates_c";
	public const string pfPrize5c = "5_penguin_c";
	public const string pfPrize6c = "6_clock_c";
	public const string pfPrize7c = "7_panda_c";
	public const string pfPrize8c = "8_car_c";
	public const string pfPrize9c = "9_monkey_c";
	public const string pfPrize10c = "10_jester_c";
	
	/// <summary>
	/// The _vodo names use the pattern Prize_id_colourIndex. For example, pfPrize3b_vodo is
	/// "Prize_3_1": prize 3, colour index 1.
	/// </summary>
	public const string pfPrize1a_vodo = "Prize_1_0";
	public const string pfPrize2a_vodo = "Prize_2_0";
	public const string pfPrize3a_vodo = "Prize_3_0";
	public const string pfPrize4a_vodo = "Prize_4_0";
	public const string pfPrize5a_vodo = "Prize_5_0";
	public const string pfPrize6a_vodo = "Prize_6_0";
	public const string pfPrize7a_vodo = "Prize_7_0";
	public const string pfPrize8a_vodo = "Prize_8_0";
	public const string pfPrize9a_vodo = "Prize_9_0";
	public const string pfPrize10a_vodo = "Prize_10_0";
	
	/// <summary>
	/// The second number is the 0-based colour index, so b is 1.
	/// </summary>
	public const string pfPrize1b_vodo = "Prize_1_1";
	public const string pfPrize2b_vodo = "Prize_2_1";
	public const string pfPrize3b_vodo = "Prize_3_1";
	public const string pfPrize4b_vodo = "Prize_4_1";
	public const string pfPrize5b_vodo = "Prize_5_1";
	public const string pfPrize6b_vodo = "Prize_6_1";
	public const string pfPrize7b_vodo = "Prize_7_1";
	public const string pfPrize8b_vodo = "Prize_8_1";
	public const string pfPrize9b_vodo = "Prize_9_1";
	public const string pfPrize10b_vodo = "Prize_10_1";
	
	/// <summary>
	/// Colour index 2 here corresponds to the c variants.
	/// </summary>
	public const string pfPrize1c_vodo = "Prize_1_2";
	public const string pfPrize2c_vodo = "Prize_2_2";
	public const string pfPrize3c_vodo = "Prize_3_2";
	public const string pfPrize4c_vodo = "Prize_4_2";
	public const string pfPrize5c_vodo = "Prize_5_2";
	public const string pfPrize6c_vodo = "Prize_6_2";
	public const string pfPrize7c_vodo = "Prize_7_2";
	public const string pfPrize8c_vodo = "Prize_8_2";
	public const string pfPrize9c_vodo = "Prize_9_2";
	public const string pfPrize10c_vodo = "Prize_10_2";
	#endregion

	#region Time Constants
	/// <summary>
	/// Two days is 2 × 24 × 3600 = 172800 seconds.
	/// </summary>
	public const int kSecsInTwoDays 						= 172800;
	#endregion

	/// <summary>
	/// The need prize probabality.
	/// </summary>
	public const int NeededPrizeProbabality                 = 12;
	
	/// <summary>
	/// The all quest prize probabality.
	/// </summary>
	public const int AllQuestPrizeProbabality 				= 8;
	
	/// <summary>
	/// The all quest prize buy probabality.
	/// </summary>
	public const int AllQuestPrizeBuyProbabality            = 40;

	/// <summary>
	/// The vido e_ TUOTIA l_ VISIBILIT y_ LEVEL.
	/// </summary>
	public const int VidoeTuotialVisibilityLevel            = 1;
	
	/// <summary>
	/// The fre e_ COI n_ VISIBILIT y_ THRESHOLD.
	/// </summary>
	public const int FreeCoinVisibilityThreshold           = 10;

	#region Constant for new pickets

	/// <summary>
	/// The pid iBundle
	/// </summary>
	public static string kPidIBundle = "com.lorrevex.soda.dozer.coin.pusher.google.ibundle";

	/// <summary>
	/// The pid eBundle
	/// </summary>
	public static string kPidEBundle = "com.lorrevex.soda.dozer.coin.pusher.google.ebundle";

	/// <summary>
	/// The pid bBundle
	/// </summary>
	public static string kPidBBundle = "com.lorrevex.soda.dozer.coin.pusher.google.bbundle";

	/// <summary>
	/// The pid Starter Pack
	/// </summary>
	public static string kPidStarterPack = "com.lorrevex.soda.dozer.coin.pusher.google.starterpack";

	/// <summary>
	/// The pid Bronze Key
	/// </summary>
	public static string kPidBronzeKey = "com.lorrevex.soda.dozer.coin.pusher.google.bronzekey_d0_v1";

	/// <summary>
	/// The key types.
	/// </summary>
	public static int kBronzeKey = 1;
	/// <summary>
	/// Key types run from 1 (bronze) to 3 (golden). These are static and not const, so they can be
	/// reassigned at run time.
	/// </summary>
	public static int kSilverKey = 2;
	/// <summary>
	/// Golden is the highest key type. No zero key type is defined.
	/// </summary>
	public static int kGoldenKey = 3;



	/// <summary>
	/// The kEBundleCoins
	/// </summary>
	public const int kEBundleCoins    = 300;

	/// <summary>
	/// The kEBundlePotions
	/// </summary>
	public const int kEBundlePotions  = 6;

	/// <summary>
	/// The kEBundleBucks
	/// </summary>
	public const int kEBundleBucks    = 30;

	/// <summary>
	/// The kEBundleTokens
	/// </summary>
	public const int kEBundleTokens   = 15;


	/// <summary>
	/// The kBBundleCoins
	/// </summary>
	public const int kBBundleCoins    = 600;

	/// <summary>
	/// The kBBundlePotions
	/// </summary>
	public const int kBBundlePotions  = 12;

	/// <summary>
	/// The kBBundleBucks
	/// </summary>
	public const int kBBundleBucks    = 50;

	/// <summary>
	/// The kBBundleTokens
	/// </summary>
	public const int kBBundleTokens   = 30;

	/// <summary>
	/// The kBBundleGoldBar
	/// </summary>
	public const int kBBundleGoldBar  = 300;


	/// <summary>
	/// The kEKarmaFill
	/// </summary>
	public const int kEKarmaFill      = 100;

	/// <summary>
	/// The kECoinFill
	/// </summary>
	public const int kECoinFill       = 25;

	/// <summary>
	/// The kEPrizeFill
	/// </summary>
	public const int kEPrizeFill      = 99;

	/// <summary>
	/// All Cards Revealed Flag value
	/// </summary>
	public const int ALL_CARDS_REVEALED=-1;


	/// <summary>
	/// The event reward for receiving 25 coins.
	/// </summary>
	public const int eventRewardCoins25  = 25;

	/// <summary>
	/// The event reward for receiving 50 coins.
	/// </summary>
	public const int eventRewardCoins50  = 50;

	/// <summary>
	///  The event reward for receiving 10 gold bars.
	/// </summary>
	public const int eventRewardGoldBars10  = 10;

	/// <summary>
	///  The event reward for receiving 20 gold bars.
	/// </summary>
	public const int eventRewardGoldBars20  = 20;

	/// <summary>
	/// Prize Color:  Yellow
	/// </summary>
	public const int PRIZE_COLOR_YELLOW = 0;

	/// <summary>
	/// Prize Color: Blue
	/// </summary>
	public const int PRIZE_COLOR_BLUE = 1;

	/// <summary>
	/// Prize Color: Red
	/// </summary>
	public const int PRIZE_COLOR_RED = 2;

	#region Tille slot states
	/// <summary>
	/// State when slot is in updation state
	/// </summary>
	public const int SLOT_STATE_NONE = 0;

	/// <summary>
	/// State when slot is in Researching state.
	/// </summary>
	public const int SLOT_STATE_RESEARCHING = 1;

	/// <summary>
	/// State when slot is hold maximum amount for current level.
	/// </summary>
	public const int SLOT_STATE_MAXED = 2;
	#endregion
	/// <summary>
	/// Maximum Level Allowed
	/// </summary>
	public const int UPGRADE_MAX_LEVEL = 10;
	/// <summary>
	/// Factor by which the various attributes of Slot will be increased.
	/// </summary>
	public const int MULTIPLY_FACTOR = 5;	

#endregion //constants for new pickets

	#region Miscellaneous Constants

	/// <summary>
	/// Default Upcoming Price for Buy Button for Collection Page.
	/// </summary>
	public const int UPCOMING_BUY_PRICE = 5;

	/// <summary>
	/// Default Upcoming Price for cards that were not initially present
	/// </summary>
	public const int UPCOMING_RANDOM_BUY_PRICE_BUCKS = 3;
	#endregion

	/// <summary>
	/// Switches the store and ad settings to the Amazon build when needed.
	/// </summary>
	static gConstants()
	{
		// Runs once, the first time a static field of gConstants is touched. gSimulation.platform
		// must already hold its final value by then, because nothing re-runs this switch
		// afterwards. Reading a const does not trigger the constructor, since consts are compiled
		// into the caller.
		if (gSimulation.platform != gSimulation.Platform.Amazon)
		{
			// Non-Amazon builds keep the Google values assigned by the field initializers above.
			return;
		}

		// Static field initializers have already run when this body starts, so every assignment
		// below overwrites a Google default. A field not listed here keeps its Google value on
		// Amazon.
		kChartboostGameKey = "YOUR_AMAZON_CHARTBOOST_APP_ID";
		kChartboostSceretKey = "YOUR_AMAZON_CHARTBOOST_APP_SIGNATURE";
		// This overrides the Unity Ads key with the value of another constant instead of an
		// Amazon-specific literal.
		kUnityGameKey = ADS_SETTING_URL;
		// This overrides the AppLovin key with the value of securityKey on Amazon builds.
		kApplovinGameKey = securityKey;
		kAdColonyGameKey = "YOUR_AMAZON_ADCOLONY_APP_ID";
		kAdcolonyRewardedZoneKey = "YOUR_AMAZON_ADCOLONY_REWARDED_ZONE_ID";
		kAdcolonyNonRewardedZoneKey = "YOUR_AMAZON_ADCOLONY_NON_REWARDED_ZONE_ID";

		// Every Amazon product id is this prefix plus the same suffix the Google id uses. For
		// example, "coins_d0_v50" becomes
		// "com.lorrevex.soda.dozer.coin.pusher.amazon.coins_d0_v50". Keeping the suffixes identical
		// lets the price and bundle tables apply to both stores.
		const string amazonPrefix = "com.lorrevex.soda.dozer.coin.pusher.amazon.";

		// Only the pickets declared as static strings can be switched here. The const fields
		// elsewhere stay the same on every platform.
		kPidIBundle = amazonPrefix + "ibundle";
		kPidEBundle = amazonPrefix + "ebundle";
		kPidBBundle = amazonPrefix + "bbundle";
		kPidStarterPack = amazonPrefix + "starterpack";
		kPidBronzeKey = amazonPrefix + "bronzekey_d0_v1";

		// The _d0/_d20 pairs must stay in step with the price constants, which are shared by both
		// stores and never reassigned.
		kPidCoins_d0_v50 = amazonPrefix + "coins_d0_v50";
		kPidCoins_d20_v50 = amazonPrefix + "coins_d20_v50";
		kPidCoins_d0_v300 = amazonPrefix + "coins_d0_v300";
		kPidCoins_d20_v300 = amazonPrefix + "coins_d20_v300";
		kPidCoins_d0_v650 = amazonPrefix + "coins_d0_v650";
		kPidCoins_d20_v650 = amazonPrefix + "coins_d20_v650";
		kPidCoins_d0_v1500 = amazonPrefix + "coins_d0_v1500";
		kPidCoins_d20_v1500 = amazonPrefix + "coins_d20_v1500";
		kPidCoins_d0_v4000 = amazonPrefix + "coins_d0_v4000";
		kPidCoins_d20_v4000 = amazonPrefix + "coins_d20_v4000";

		// Each suffix must match the one registered in the Amazon store exactly. A mismatch means
		// the store cannot find the product.
		kPidPartyBucks_d0_v200 = amazonPrefix + "partybucks_d0_v200";
		kPidPartyBucks_d20_v200 = amazonPrefix + "partybucks_d20_v200";
		kPidPartyBucks_d0_v75 = amazonPrefix + "partybucks_d0_v75";
		kPidPartyBucks_d20_v75 = amazonPrefix + "partybucks_d20_v75";
		kPidPartyBucks_d0_v30 = amazonPrefix + "partybucks_d0_v30";
		kPidPartyBucks_d20_v30 = amazonPrefix + "partybucks_d20_v30";
		kPidPartyBucks_d0_v10 = amazonPrefix + "partybucks_d0_v10";

		kPidSpinTokens_d0_100 = amazonPrefix + "spintokens_d0_v100";
		kPidSpinTokens_d20_100 = amazonPrefix + "spintokens_d20_v100";
		kPidSpinTokens_d0_35 = amazonPrefix + "spintokens_d0_v35";
		kPidSpinTokens_d20_35 = amazonPrefix + "spintokens_d20_v35";
		kPidSpinTokens_d0_15 = amazonPrefix + "spintokens_d0_v15";
		kPidSpinTokens_d20_15 = amazonPrefix + "spintokens_d20_v15";

		kPidPotions_d0_v1 = amazonPrefix + "potions_d0_v1";
		kPidPotions_d0_v4 = amazonPrefix + "potions_d0_v4";
		kPidPotions_d0_v15 = amazonPrefix + "potions_d0_v15";
		kPidPotions_d20_v15 = amazonPrefix + "potions_d20_v15";

		kPidGoldBars_d0_v200 = amazonPrefix + "gbars_d0_v200";
		kPidGoldBars_d20_v200 = amazonPrefix + "gbars_d20_v200";
		kPidGoldBars_d0_v500 = amazonPrefix + "gbars_d0_v500";
		kPidGoldBars_d20_v500 = amazonPrefix + "gbars_d20_v500";
		kPidGoldBars_d0_v1200 = amazonPrefix + "gbars_d0_v1200";
		kPidGoldBars_d20_v1200 = amazonPrefix + "gbars_d20_v1200";

		// The Adjust tokens are per store, so both are replaced together.
		kAdjustAppToken = "YOUR_AMAZON_ADJUST_APP_TOKEN";
		kAdjustIAPSuccessEvt = "YOUR_AMAZON_ADJUST_IAP_SUCCESS_EVENT_TOKEN";
	}

	/// <summary>
	/// Error codes reported to the error log.
	/// </summary>
	public enum ErrorCodes
	{
		/// <summary>
		/// The explicit values are what gets reported. Existing numbers must not be renumbered or
		/// reused, or older reports become ambiguous.
		/// </summary>
		BadPrefsDataNullLoad = 1,
		/// <summary>
		/// Codes 1 and 2 belong to loading stored preferences.
		/// </summary>
		BadPrefsInvalidExpLoad = 2,
		/// <summary>
		/// Codes 3 to 6 cover prize handling.
		/// </summary>
		ErrorPrizeNegativeComsume = 3,
		ErrorPrizeInvalidIdOrNull = 4,
		/// <summary>
		/// This code is raised when the prize JSON is null at save time.
		/// </summary>
		ErrorPrizePrizeJsonNullOnSave = 5,
		ErrorPrizeInvalidTableId = 6,
		/// <summary>
		/// Codes 7 and 8 cover upgrades.
		/// </summary>
		ErrorUpgradesInvalidId = 7,
		ErrorUpgradesJsonNullOnSave = 8,
		/// <summary>
		/// Codes 9 and 10 cover quest cards and user stats.
		/// </summary>
		ErrorQuestCardInvalideState = 9,
		ErrorUserStatsInvalideValue = 10,
		/// <summary>
		/// Codes 11 to 16 cover reading state and XP from the server.
		/// </summary>
		ErrorServerLoadStateNull = 11,
		InvalidServerResponseGetXp = 12,
		ParseExceptionInServerResponseGetXp = 13,
		ErrorInServerResponseGetState = 14,
		/// <summary>
		/// This code is for a server state whose XP is below two.
		/// </summary>
		ErrorServerLoadStateXpLessThanTwo = 15,
		ParseExceptionInServerResponseGetState = 16,
		/// <summary>
		/// Codes 17 to 19 cover writing state to the server. The create and update modes match
		/// USER_CREATION and USER_UPDATION.
		/// </summary>
		ErrorSetStateCreate = 17,
		ErrorSetStateUpdate = 18,
		ErrorSetStateResponseParsing = 19,
		/// <summary>
		/// Code 20 covers storing IAP data.
		/// </summary>
		ErrorSetIAPData = 20,
		/// <summary>
		/// Codes 21 to 25 are general exception categories.
		/// </summary>
		NullReferenceCrash = 21,
		KnownIssueException = 22,
		InAppNullExceptionError = 23,
		DeviceTokenExceptionError = 24,
		/// <summary>
		/// A new code would take 26.
		/// </summary>
		IAPExceptionError = 25,
	}
}
