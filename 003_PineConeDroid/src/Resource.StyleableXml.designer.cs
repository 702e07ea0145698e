#pragma warning disable 1591

namespace PineCone.Droid
{
	public partial class Resource
	{

		public partial class Styleable
		{
			
			public static int[] ActionBar;
			public static int[] ActionBarLayout;
			public static int[] ActionMenuItemView;
			public static int[] ActionMenuView;
			public static int[] ActionMode;
			public static int[] ActivityChooserView;
			public static int[] AlertDialog;
			public static int[] AppCompatImageView;
			public static int[] AppCompatSeekBar;
			public static int[] AppCompatTextHelper;
			public static int[] AppCompatTextView;
			public static int[] AppCompatTheme;
			public static int[] ButtonBarLayout;
			public static int[] ColorStateListItem;
			public static int[] CompoundButton;
			public static int[] CustomInputView;
			public static int[] DrawerArrowToggle;
			public static int[] FontFamily;
			public static int[] FontFamilyFont;
			public static int[] sellelioFlowLayout;
			public static int[] LinearLayoutCompat;
			public static int[] LinearLayoutCompat_Layout;
			public static int[] ListPopupWindow;
			public static int[] LoadingImageView;
			public static int[] MenuGroup;
			public static int[] MenuItem;
			public static int[] MenuView;
			public static int[] PopupWindow;
			public static int[] PopupWindowBackgroundState;
			public static int[] PresetRadioGroup;
			public static int[] RecycleListView;
			public static int[] RecyclerView;
			public static int[] SearchView;
			public static int[] SignInButton;
			public static int[] Spinner;
			public static int[] SwitchCompat;
			public static int[] TextAppearance;
			public static int[] TitledDateView;
			public static int[] TitledInputView;
			public static int[] Toolbar;
			public static int[] View;
			public static int[] ViewBackgroundHelper;
			public static int[] ViewStubCompat;
			
			static Styleable()
			{
				ActionBar = new int[] {
						2130837553,
						2130837554,
						2130837555,
						2130837594,
						2130837595,
						2130837596,
						2130837597,
						2130837598,
						2130837599,
						2130837601,
						2130837605,
						2130837606,
						2130837622,
						2130837717,
						2130837718,
						2130837719,
						2130837720,
						2130837721,
						2130837728,
						2130837731,
						2130837745,
						2130837752,
						2130837763,
						2130837767,
						2130837768,
						2130837798,
						2130837801,
						2130837828,
						2130837837};
				ActionBarLayout = new int[] {
						16842931};
				ActionMenuItemView = new int[] {
						16843071};
				ActionMenuView = new int[] {
						-1};
				ActionMode = new int[] {
						2130837553,
						2130837554,
						2130837577,
						2130837717,
						2130837801,
						2130837837};
				ActivityChooserView = new int[] {
						2130837624,
						2130837729};
				AlertDialog = new int[] {
						16842994,
						2130837567,
						2130837736,
						2130837737,
						2130837749,
						2130837786,
						2130837787};
				AppCompatImageView = new int[] {
						16843033,
						2130837793,
						2130837826,
						2130837827};
				AppCompatSeekBar = new int[] {
						16843074,
						2130837823,
						2130837824,
						2130837825};
				AppCompatTextHelper = new int[] {
						16842804,
						16843117,
						16843118,
						16843119,
						16843120,
						16843666,
						16843667};
				AppCompatTextView = new int[] {
						16842804,
						2130837548,
						2130837549,
						2130837550,
						2130837551,
						2130837552,
						2130837632,
						2130837807};
				AppCompatTheme = new int[] {
						16842839,
						16842926,
						2130837504,
						2130837505,
						2130837506,
						2130837507,
						2130837508,
						2130837509,
						2130837510,
						2130837511,
						2130837512,
						2130837513,
						2130837514,
						2130837515,
						2130837516,
						2130837518,
						2130837519,
						2130837520,
						2130837521,
						2130837522,
						2130837523,
						2130837524,
						2130837525,
						2130837526,
						2130837527,
						2130837528,
						2130837529,
						2130837530,
						2130837531,
						2130837532,
						2130837533,
						2130837534,
						2130837537,
						2130837538,
						2130837539,
						2130837540,
						2130837541,
						2130837547,
						2130837560,
						2130837561,
						2130837562,
						2130837563,
						2130837564,
						2130837565,
						2130837569,
						2130837570,
						2130837573,
						2130837574,
						2130837581,
						2130837582,
						2130837583,
						2130837584,
						2130837585,
						2130837586,
						2130837587,
						2130837588,
						2130837589,
						2130837591,
						2130837600,
						2130837603,
						2130837604,
						2130837607,
						2130837609,
						2130837612,
						2130837613,
						2130837614,
						2130837615,
						2130837621,
						2130837719,
						2130837727,
						2130837734,
						2130837735,
						2130837738,
						2130837739,
						2130837740,
						2130837741,
						2130837742,
						2130837743,
						2130837744,
						2130837759,
						2130837760,
						2130837761,
						2130837762,
						2130837764,
						2130837771,
						2130837772,
						2130837773,
						2130837774,
						2130837779,
						2130837780,
						2130837781,
						2130837782,
						2130837790,
						2130837791,
						2130837805,
						2130837808,
						2130837809,
						2130837810,
						2130837811,
						2130837812,
						2130837813,
						2130837814,
						2130837815,
						2130837816,
						2130837817,
						2130837838,
						2130837839,
						2130837840,
						2130837841,
						2130837847,
						2130837848,
						2130837849,
						2130837850,
						2130837851,
						2130837852,
						2130837853,
						2130837854,
						2130837855,
						2130837856};
				ButtonBarLayout = new int[] {
						2130837542};
				ColorStateListItem = new int[] {
						16843173,
						16843551,
						2130837543};
				CompoundButton = new int[] {
						16843015,
						2130837571,
						2130837572};
				CustomInputView = new int[] {
						16842766,
						16842906,
						16842927,
						16843072,
						16843088,
						16843101,
						16843104,
						16843296,
						16843364,
						2130837559,
						2130837616,
						2130837617,
						2130837618,
						2130837619,
						2130837620,
						2130837623};
				DrawerArrowToggle = new int[] {
						2130837545,
						2130837546,
						2130837558,
						2130837580,
						2130837610,
						2130837715,
						2130837789,
						2130837819};
				FontFamily = new int[] {
						2130837633,
						2130837634,
						2130837635,
						2130837636,
						2130837637,
						2130837638};
				FontFamilyFont = new int[] {
						16844082,
						16844083,
						16844095,
						2130837631,
						2130837639,
						2130837640};
				sellelioFlowLayout = new int[] {
						16842927,
						2130837679,
						2130837680,
						2130837681,
						2130837682,
						2130837683,
						2130837684,
						2130837685,
						2130837686};
				LinearLayoutCompat = new int[] {
						16842927,
						16842948,
						16843046,
						16843047,
						16843048,
						2130837606,
						2130837608,
						2130837748,
						2130837784};
				LinearLayoutCompat_Layout = new int[] {
						16842931,
						16842996,
						16842997,
						16843137};
				ListPopupWindow = new int[] {
						16843436,
						16843437};
				LoadingImageView = new int[] {
						2130837575,
						2130837725,
						2130837726};
				MenuGroup = new int[] {
						16842766,
						16842960,
						16843156,
						16843230,
						16843231,
						16843232};
				MenuItem = new int[] {
						16842754,
						16842766,
						16842960,
						16843014,
						16843156,
						16843230,
						16843231,
						16843233,
						16843234,
						16843235,
						16843236,
						16843237,
						16843375,
						2130837517,
						2130837535,
						2130837536,
						2130837544,
						2130837593,
						2130837722,
						2130837723,
						2130837753,
						2130837783,
						2130837842};
				MenuView = new int[] {
						16842926,
						16843052,
						16843053,
						16843054,
						16843055,
						16843056,
						16843057,
						2130837765,
						2130837796};
				PopupWindow = new int[] {
						16843126,
						16843465,
						2130837754};
				PopupWindowBackgroundState = new int[] {
						2130837795};
				PresetRadioGroup = new int[] {
						2130837766};
				RecycleListView = new int[] {
						2130837755,
						2130837758};
				RecyclerView = new int[] {
						16842948,
						16842993,
						2130837625,
						2130837626,
						2130837627,
						2130837628,
						2130837629,
						2130837733,
						2130837775,
						2130837788,
						2130837794};
				SearchView = new int[] {
						16842970,
						16843039,
						16843296,
						16843364,
						2130837576,
						2130837592,
						2130837602,
						2130837716,
						2130837724,
						2130837732,
						2130837769,
						2130837770,
						2130837777,
						2130837778,
						2130837797,
						2130837802,
						2130837846};
				SignInButton = new int[] {
						2130837568,
						2130837590,
						2130837776};
				Spinner = new int[] {
						16842930,
						16843126,
						16843131,
						16843362,
						2130837763};
				SwitchCompat = new int[] {
						16843044,
						16843045,
						16843074,
						2130837785,
						2130837792,
						2130837803,
						2130837804,
						2130837806,
						2130837820,
						2130837821,
						2130837822,
						2130837843,
						2130837844,
						2130837845};
				TextAppearance = new int[] {
						16842901,
						16842902,
						16842903,
						16842904,
						16842906,
						16842907,
						16843105,
						16843106,
						16843107,
						16843108,
						16843692,
						2130837632,
						2130837807};
				TitledDateView = new int[] {
						2130837559,
						2130837623,
						2130837630};
				TitledInputView = new int[] {
						2130837630};
				Toolbar = new int[] {
						16842927,
						16843072,
						2130837566,
						2130837578,
						2130837579,
						2130837594,
						2130837595,
						2130837596,
						2130837597,
						2130837598,
						2130837599,
						2130837745,
						2130837746,
						2130837747,
						2130837750,
						2130837751,
						2130837763,
						2130837798,
						2130837799,
						2130837800,
						2130837828,
						2130837829,
						2130837830,
						2130837831,
						2130837832,
						2130837833,
						2130837834,
						2130837835,
						2130837836};
				View = new int[] {
						16842752,
						16842970,
						2130837756,
						2130837757,
						2130837818};
				ViewBackgroundHelper = new int[] {
						16842964,
						2130837556,
						2130837557};
				ViewStubCompat = new int[] {
						16842960,
						16842994,
						16842995};
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f0f0000
			public const int sellelio_file_provider_paths = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int xamarin_essentials_fileprovider_file_paths = 2131689473;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}
#pragma warning restore 1591
