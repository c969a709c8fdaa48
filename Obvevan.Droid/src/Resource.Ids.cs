// Resource ids of the layouts, views, drawables, colours, dimensions, styles and animations
// that the code names (aapt-style values; the raw numbers written in the cells are not among them).
#pragma warning disable 1591

namespace Obvevan.Droid {
    public partial class Resource {

        public partial class Animation {
            /// <summary>
            /// Each constant is a compile-time const, so C# copies its value into every caller at
            /// build time, and a changed value only reaches code that is recompiled against it. The
            /// two animation values here are consecutive.
            /// </summary>
            public const int bounce_interpolator = 2130772224;
            public const int fade_in = 2130772225;
        }

        public partial class Color {
            /// <summary>
            /// The three colour ids are consecutive in the ordinal order of their names, as in
            /// every class here. Names that share the card_monthly_income prefix are still separate
            /// resources with separate ids.
            /// </summary>
            public const int card_monthly_income_indexed = 2131099904;
            public const int card_monthly_income_pie_background = 2131099905;
            public const int card_monthly_income_pie_progress_indexed = 2131099906;
        }

        public partial class Dimension {
            /// <summary>
            /// These two dimension ids are one apart in value. The number carries no size: the size
            /// itself is read through Resources, for example with GetDimension and this id.
            /// </summary>
            public const int small_text_size = 2131165440;
            public const int standard_text_size = 2131165441;
        }

        public partial class Drawable {
            /// <summary>
            /// Fifteen drawable ids, one per name, rise by one from button_background to
            /// plus_icon_clickable. In ordinal order an underscore sorts before lowercase letters,
            /// so ic_error_gegevens comes before ic_errordigid.
            /// </summary>
            public const int button_background = 2131230976;
            public const int button_background_nextbtn = 2131230977;
            public const int circle_monthly_income_not_indexed = 2131230978;
            public const int circle_monthly_income_state_old_age_pension = 2131230979;
            public const int feedback_policy_dialog_icon_blue = 2131230980;
            public const int feedback_policy_dialog_icon_orange = 2131230981;
            /// <summary>
            /// The five error icons are separate drawables, so code that picks one by error kind
            /// must name the exact constant.
            /// </summary>
            public const int ic_error = 2131230982;
            public const int ic_error_gegevens = 2131230983;
            public const int ic_errordigid = 2131230984;
            public const int ic_errorinternet = 2131230985;
            public const int ic_general_error = 2131230986;
            public const int ic_no_access = 2131230987;
            public const int ic_warning = 2131230988;
            public const int minus_icon_clickable = 2131230989;
            public const int plus_icon_clickable = 2131230990;
        }

        public partial class Id {
            /// <summary>
            /// The view ids form one run of 86 consecutive values. Uppercase sorts before lowercase
            /// in ordinal order, which is why LayoutMain comes first and why names such as btnAgree
            /// come before btn_agree.
            /// </summary>
            public const int LayoutMain = 2131362048;
            public const int badge = 2131362049;
            public const int banner = 2131362050;
            public const int banner_more = 2131362051;
            public const int banner_subtitle = 2131362052;
            public const int banner_title = 2131362053;
            public const int bottomNavigation = 2131362054;
            public const int btn = 2131362055;
            /// <summary>
            /// btnAgree and btn_agree are different ids. FindViewById must be given the one the
            /// layout declares, or it returns null or a different view.
            /// </summary>
            public const int btnAgree = 2131362056;
            public const int btnBevestig = 2131362057;
            public const int btnCancel = 2131362058;
            public const int btnCancelDialog = 2131362059;
            public const int btnCard1MeerInfo = 2131362060;
            public const int btnChecklist = 2131362061;
            /// <summary>
            /// btnClose, btn_close and imgBtnClose are three distinct ids, not aliases.
            /// </summary>
            public const int btnClose = 2131362062;
            public const int btnLaunch = 2131362063;
            public const int btnLeftDialog = 2131362064;
            public const int btnLeftDialogContainer = 2131362065;
            public const int btnLogout = 2131362066;
            public const int btnLogoutDialog = 2131362067;
            public const int btnMeerInfo = 2131362068;
            public const int btnMoreInfo = 2131362069;
            public const int btnProbeerOpenieuw = 2131362070;
            public const int btnRightDialog = 2131362071;
            public const int btnRightDialogContainer = 2131362072;
            public const int btn_agree = 2131362073;
            public const int btn_close = 2131362074;
            public const int btn_info = 2131362075;
            public const int btn_no_thanks = 2131362076;
            /// <summary>
            /// The card1_ ids run from card1_minus to card1_value and the card2_ ids follow
            /// directly, so the two cards' views never share an id.
            /// </summary>
            public const int card1_minus = 2131362077;
            public const int card1_plus = 2131362078;
            public const int card1_subtitle = 2131362079;
            public const int card1_title = 2131362080;
            public const int card1_value = 2131362081;
            public const int card2_meer_info = 2131362082;
            public const int card2_title = 2131362083;
            public const int card2_value = 2131362084;
            public const int content_frame = 2131362085;
            public const int content_view = 2131362086;
            public const int design_bottom_sheet = 2131362087;
            public const int hdr_title = 2131362088;
            public const int imgBtnCard1QuestionMark = 2131362089;
            public const int imgBtnClose = 2131362090;
            public const int imgIcon = 2131362091;
            public const int imgTitleIcon = 2131362092;
            public const int iop_subtitle = 2131362093;
            public const int iop_title = 2131362094;
            public const int labelCard2Subtitle = 2131362095;
            public const int labelToolbarTitle = 2131362096;
            public const int lblAddress = 2131362097;
            public const int lblBadValue = 2131362098;
            public const int lblBadValueDesc = 2131362099;
            public const int lblDesc = 2131362100;
            public const int lblDescription = 2131362101;
            public const int lblErrorMessage = 2131362102;
            public const int lblErrorTitle = 2131362103;
            public const int lblGoodValue = 2131362104;
            public const int lblGoodValueDesc = 2131362105;
            public const int lblGreeting = 2131362106;
            public const int lblNogEvenDit = 2131362107;
            public const int lblPhone = 2131362108;
            public const int lblProgressValue = 2131362109;
            /// <summary>
            /// lblSubTitle and lblSubtitle differ only in letter case, yet they are separate ids
            /// because C# names are case-sensitive. The same holds for lblTItle and lblTitle just
            /// below.
            /// </summary>
            public const int lblSubTitle = 2131362110;
            public const int lblSubtitle = 2131362111;
            public const int lblTItle = 2131362112;
            public const int lblTitle = 2131362113;
            public const int lblToolbarTitle = 2131362114;
            public const int lblValue = 2131362115;
            public const int lblValueDesc = 2131362116;
            /// <summary>
            /// navigationEarlier, navigationPension, navigationQuestions and navigationVerhogen are
            /// four consecutive ids.
            /// </summary>
            public const int navigationEarlier = 2131362117;
            public const int navigationPension = 2131362118;
            public const int navigationQuestions = 2131362119;
            public const int navigationVerhogen = 2131362120;
            /// <summary>
            /// prgLoader, prgOverall and progress_bar are three separate ids.
            /// </summary>
            public const int prgLoader = 2131362121;
            public const int prgOverall = 2131362122;
            public const int progress_bar = 2131362123;
            public const int rdOption1 = 2131362124;
            public const int rdOption2 = 2131362125;
            /// <summary>
            /// recycler_view and recyclerview are two ids one apart, and each refers to whichever
            /// view declares that exact name.
            /// </summary>
            public const int recycler_view = 2131362126;
            public const int recyclerview = 2131362127;
            public const int tabs = 2131362128;
            public const int titleOnboardingTour = 2131362129;
            public const int toolbar = 2131362130;
            public const int viewPager = 2131362131;
            public const int vwCompetencieIcon = 2131362132;
            public const int vwDivider = 2131362133;
        }

        public partial class Layout {
            /// <summary>
            /// There are 43 layout ids in one consecutive run. The capitalised Activity_ and Cell_
            /// names sort ahead of all the lowercase ones.
            /// </summary>
            public const int Activity_Partner = 2131558656;
            public const int Activity_SummaryPensioenInfo = 2131558657;
            /// <summary>
            /// The thirteen Cell_ ids run consecutively from Cell_BadGoodEconomyCell to
            /// Cell_ProviderAddressDetail.
            /// </summary>
            public const int Cell_BadGoodEconomyCell = 2131558658;
            public const int Cell_BottomSpacerCell = 2131558659;
            public const int Cell_BulletPoint = 2131558660;
            public const int Cell_Button = 2131558661;
            public const int Cell_ContactsScreenCollapsed = 2131558662;
            public const int Cell_ContactsScreenDesc = 2131558663;
            public const int Cell_ContactsScreenExpanded = 2131558664;
            public const int Cell_ExpandCollapse = 2131558665;
            public const int Cell_MarginCell = 2131558666;
            public const int Cell_PensioenbedragFooterCell = 2131558667;
            public const int Cell_PensionProviderFooter = 2131558668;
            public const int Cell_PensionProviderRelatieNumber = 2131558669;
            public const int Cell_ProviderAddressDetail = 2131558670;
            public const int activity_error = 2131558671;
            public const int activity_main = 2131558672;
            public const int activity_more_info_dp = 2131558673;
            public const int base_dialog = 2131558674;
            public const int dialog_checklist = 2131558675;
            public const int dialog_logout = 2131558676;
            public const int fragment_contacts_tab = 2131558677;
            public const int fragment_dialog_data_privacy = 2131558678;
            public const int fragment_dialog_feedback = 2131558679;
            public const int fragment_dialog_notification_popup = 2131558680;
            public const int fragment_eerder_stoppen_tab = 2131558681;
            public const int fragment_loader = 2131558682;
            public const int fragment_pensioentab = 2131558683;
            /// <summary>
            /// The three onboarding-tour layouts are consecutive in their numbered order:
            /// fragment_tour_onboarding1 + 2 = 2131558686, which is fragment_tour_onboarding3.
            /// </summary>
            public const int fragment_tour_onboarding1 = 2131558684;
            public const int fragment_tour_onboarding2 = 2131558685;
            public const int fragment_tour_onboarding3 = 2131558686;
            public const int fragment_verhogentab = 2131558687;
            /// <summary>
            /// notification_permission_dialog and fragment_dialog_notification_popup are separate
            /// layouts with separate ids.
            /// </summary>
            public const int notification_permission_dialog = 2131558688;
            /// <summary>
            /// There are eight row_cell_ layout ids, consecutive from row_cell_monthly_income_info
            /// to row_cell_title_description, and they are separate from the Cell_ group above.
            /// </summary>
            public const int row_cell_monthly_income_info = 2131558689;
            public const int row_cell_monthly_income_pie = 2131558690;
            public const int row_cell_progress = 2131558691;
            public const int row_cell_provider_link = 2131558692;
            public const int row_cell_provider_link_email_call = 2131558693;
            public const int row_cell_provider_website_button = 2131558694;
            public const int row_cell_text = 2131558695;
            public const int row_cell_title_description = 2131558696;
            public const int screen_onboarding_tour = 2131558697;
            public const int screen_vragen = 2131558698;
        }

        public partial class Style {
            /// <summary>
            /// There are two style ids, one apart. Each class starts its run in its own range, so
            /// no value repeats across classes and an id alone identifies its resource here.
            /// </summary>
            public const int TextView_EarningsProviderNameFont = 2131820800;
            public const int TextView_OvPensionProviderTitleFont = 2131820801;
        }

        public partial class Styleable {
            // the six attributes of CircleProgressBar, read by index 0..5
            public static int[] CircleProgressBar = new int[] { 2130903296, 2130903297, 2130903298, 2130903299, 2130903300, 2130903301 };
        }
    }
}
#pragma warning restore 1591
