#pragma warning disable 1591
// Generated from the ids that aapt gives (R.java), with the original resource names.

namespace MusicalEarTrainer
{
	public partial class Resource
	{
		public partial class Array
		{
			public const int settingsNumberOfQuestionsValues = 2131034112;
		}

		public partial class Attribute
		{
			public const int menu = 2130771969;
			public const int selectableItemBackground = 2130771968;
		}

		public partial class Color
		{
			public const int colorPrimary = 2131099648;
			public const int FlatBlue = 2131099650;
			public const int prefSelectedColor = 2131099649;
			public const int selectableBackground = 2131099651;
		}

		public partial class Drawable
		{
			public const int ic_launcher = 2130837504;
			public const int IconBurger = 2130837505;
		}

		public partial class Id
		{
			public const int AnswerButtonsGrid = 2131361812;
			public const int AverageTimeTextView = 2131361807;
			public const int CardList = 2131361818;
			public const int Chat_Sidebar = 2131361798;
			public const int CloseStatisticsImageButton = 2131361803;
			public const int CorrectAnswersTextView = 2131361805;
			public const int description = 2131361796;
			public const int DrawerLayout = 2131361799;
			public const int FirstMenuItem = 2131361819;
			public const int HighestScoreText = 2131361797;
			public const int NavigationView = 2131361802;
			public const int NextQuestionButton = 2131361817;
			public const int PlayReferenceToneButton = 2131361813;
			public const int ProgressBar = 2131361810;
			public const int ProgressLayout = 2131361809;
			public const int QuestionCaptionLabel = 2131361816;
			public const int ReplayQuestionSoundButton = 2131361815;
			public const int SecondMenuItem = 2131361820;
			public const int ThirdMenuItem = 2131361821;
			public const int title = 2131361795;
			public const int Toolbar = 2131361792;
			public const int TrainingControlButtonsLayout = 2131361814;
			public const int TrainingHeader = 2131361804;
			public const int Trainings = 2131361800;
			public const int TrainingSubtitle = 2131361808;
			public const int trainingType_description = 2131361794;
			public const int trainingType_title = 2131361793;
			public const int TxtProgress = 2131361811;
			public const int Viewpager = 2131361801;
			public const int WrongAnswersTextView = 2131361806;
		}

		public partial class Layout
		{
			public const int AboutLayout = 2130903040;
			public const int cardviewitem_trainingtype = 2130903041;
			public const int ItemCardview = 2130903042;
			public const int Main_Settings = 2130903043;
			public const int recyclerview_trainingtype = 2130903044;
			public const int RootMain = 2130903045;
			public const int StatisticsLayout = 2130903046;
			public const int TrainingLayout = 2130903047;
			public const int TypeLayout = 2130903048;
		}

		public partial class Menu
		{
			public const int drawer_menu = 2131296256;
		}

		public partial class String
		{
			public const int About = 2131165276;
			public const int AboutText = 2131165277;
			public const int AboutUsage = 2131165278;
			public const int absolutePitchDescription = 2131165206;
			public const int absolutePitchQuestion = 2131165207;
			public const int absolutePitchTitle = 2131165205;
			public const int answer_first = 2131165289;
			public const int answer_second = 2131165290;
			public const int ApplicationName = 2131165269;
			public const int augmentedChord = 2131165254;
			public const int AverageTimePerQuestion = 2131165294;
			public const int chordComparisonDescription = 2131165200;
			public const int chordComparisonQuestion = 2131165201;
			public const int chordComparisonTitle = 2131165199;
			public const int chordIdentificationDescription = 2131165194;
			public const int chordIdentificationQuestion = 2131165195;
			public const int chordIdentificationTitle = 2131165193;
			public const int chordInversionDescription = 2131165197;
			public const int chordInversionQuestion = 2131165198;
			public const int chordInversionTitle = 2131165196;
			public const int ChordTitle = 2131165271;
			public const int commonTone = 2131165238;
			public const int CorrectAnswer = 2131165284;
			public const int CorrectAnswersTrainingSummary = 2131165292;
			public const int DifferentInterval = 2131165288;
			public const int diminishedChord = 2131165253;
			public const int FinishTraining = 2131165283;
			public const int firstInversion = 2131165256;
			public const int harmonicMinorScale = 2131165260;
			public const int incorrectValue = 2131165286;
			public const int intervalComparisonDescription = 2131165188;
			public const int intervalComparisonQuestion = 2131165189;
			public const int intervalComparisonTitle = 2131165187;
			public const int intervalIdentificationDescription = 2131165185;
			public const int intervalIdentificationQuestion = 2131165186;
			public const int intervalIdentificationTitle = 2131165184;
			public const int intervalInversionDescription = 2131165191;
			public const int intervalInversionQuestion = 2131165192;
			public const int intervalInversionTitle = 2131165190;
			public const int IntervalInversionWhichIntervalInvIsThis = 2131165291;
			public const int IntervalTitle = 2131165270;
			public const int itemFifths = 2131165216;
			public const int itemFifthsComparison = 2131165217;
			public const int itemFourNotesDescription = 2131165237;
			public const int itemFourthsFifths = 2131165214;
			public const int itemFourthsFifthsDescription = 2131165215;
			public const int itemInversionsDescription = 2131165228;
			public const int itemMajorMinor = 2131165222;
			public const int itemMajorMinorDescription = 2131165223;
			public const int itemMajorMinorScalesDescription = 2131165229;
			public const int itemMajorTriad = 2131165226;
			public const int itemMinorScales = 2131165230;
			public const int itemMinorScalesDescription = 2131165231;
			public const int itemMinorTriad = 2131165227;
			public const int itemNotesACE = 2131165232;
			public const int itemNotesADE = 2131165234;
			public const int itemNotesBCFG = 2131165235;
			public const int itemNotesBDFG = 2131165233;
			public const int itemSecondsSevenths = 2131165218;
			public const int itemSecondsSeventhsDescription = 2131165219;
			public const int itemThirds = 2131165211;
			public const int itemThirdsComparison = 2131165213;
			public const int itemThirdsDescription = 2131165212;
			public const int itemThirdsSixths = 2131165220;
			public const int itemThirdsSixthsDescription = 2131165221;
			public const int itemThreeNotesDescription = 2131165236;
			public const int itemTriads = 2131165224;
			public const int itemTriadsDescription = 2131165225;
			public const int Main = 2131165274;
			public const int majorChord = 2131165251;
			public const int majorScale = 2131165258;
			public const int majorSecond = 2131165241;
			public const int majorSeventh = 2131165250;
			public const int majorSixth = 2131165248;
			public const int majorThird = 2131165243;
			public const int melodicMinorScale = 2131165261;
			public const int minorChord = 2131165252;
			public const int minorSecond = 2131165240;
			public const int minorSeventh = 2131165249;
			public const int minorSixth = 2131165247;
			public const int minorThird = 2131165242;
			public const int naturalMinorScale = 2131165259;
			public const int Next = 2131165281;
			public const int noCommonTone = 2131165239;
			public const int noteA = 2131165262;
			public const int noteB = 2131165263;
			public const int noteC = 2131165264;
			public const int noteD = 2131165265;
			public const int noteE = 2131165266;
			public const int noteF = 2131165267;
			public const int noteG = 2131165268;
			public const int ok = 2131165295;
			public const int Others = 2131165273;
			public const int perfectFifth = 2131165246;
			public const int perfectFourth = 2131165244;
			public const int PlayReferenceTone = 2131165282;
			public const int relativePitchDescription = 2131165209;
			public const int relativePitchQuestion = 2131165210;
			public const int relativePitchTitle = 2131165208;
			public const int Replay = 2131165280;
			public const int rootPosition = 2131165255;
			public const int SameInterval = 2131165287;
			public const int scaleIdentificationDescription = 2131165203;
			public const int scaleIdentificationQuestion = 2131165204;
			public const int scaleIdentificationTitle = 2131165202;
			public const int ScaleTitle = 2131165272;
			public const int Score = 2131165279;
			public const int secondInversion = 2131165257;
			public const int Settings = 2131165275;
			public const int settingsNumberOfQuestions = 2131165296;
			public const int settingsNumberOfQuestionsSummary = 2131165297;
			public const int settingsStopPlayingAfterAnswering = 2131165298;
			public const int settingsStopPlayingAfterAnsweringSummary = 2131165299;
			public const int settingsStopPlayingAfterAnsweringSummary_WillNotValue = 2131165301;
			public const int settingsStopPlayingAfterAnsweringSummary_WillValue = 2131165300;
			public const int settingsTonesRange = 2131165302;
			public const int settingsTonesRangeSummary = 2131165303;
			public const int tritone = 2131165245;
			public const int WrongAnswer = 2131165285;
			public const int WrongAnswersTrainingSummary = 2131165293;
		}

		public partial class Style
		{
			public const int Theme_DesignDemo = 2131230720;
			public const int Theme_Splash = 2131230721;
		}

		public partial class Xml
		{
			public const int settings = 2130968576;
		}
	}
}
