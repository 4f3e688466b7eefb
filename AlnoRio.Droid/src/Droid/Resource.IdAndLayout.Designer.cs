#pragma warning disable 1591

namespace AlnoRio.Droid {
    public partial class Resource {

        public partial class Mipmap {
            
            public const int curtain_delta = 2130903040;
            
            public const int curtain_note = 2130903041;
            
            public const int ic_launcher = 2130903042;
            
            static Mipmap() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Mipmap() {
            }
        }
        
        public partial class Raw {
            
            public const int alarm_1 = 2131230720;
            
            public const int fragment_shader = 2131230721;
            
            public const int opengl_fragment_shader = 2131230722;
            
            public const int opengl_vertex_shader = 2131230723;
            
            public const int vertex_shader = 2131230724;
            
            static Raw() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Raw() {
            }
        }
        
        public partial class Drawable {
            
            static Drawable() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Drawable() {
            }
        }
        
        public partial class Id {
            
            public const int OptionHostName = 2131362136;
            public const int OptionPort = 2131362137;
            public const int OptionRemoteServer = 2131362135;
            public const int OptionsButton = 2131362164;
            public const int ResultFullName = 2131362159;
            public const int ResultMessage = 2131362161;
            public const int ResultResultState = 2131362160;
            public const int ResultRunSingleMethodTest = 2131362158;
            public const int ResultStackTrace = 2131362162;
            public const int ResultsFailed = 2131362141;
            public const int ResultsId = 2131362138;
            public const int ResultsIgnored = 2131362142;
            public const int ResultsInconclusive = 2131362143;
            public const int ResultsMessage = 2131362144;
            public const int ResultsPassed = 2131362140;
            public const int ResultsResult = 2131362139;
            public const int RunTestsButton = 2131362163;
            public const int TestSuiteListView = 2131362165;
            public const int action0 = 2131362122;
            public const int action_bar = 2131361882;
            public const int action_bar_activity_content = 2131361793;
            public const int action_bar_container = 2131361881;
            public const int action_bar_root = 2131361877;
            public const int action_bar_spinner = 2131361794;
            public const int action_bar_subtitle = 2131361851;
            public const int action_bar_title = 2131361850;
            public const int action_context_bar = 2131361883;
            public const int action_divider = 2131362126;
            public const int action_menu_divider = 2131361795;
            public const int action_menu_presenter = 2131361796;
            public const int action_mode_bar = 2131361879;
            public const int action_mode_bar_stub = 2131361878;
            public const int action_mode_close_button = 2131361852;
            public const int activity_chooser_view_content = 2131361853;
            public const int activity_main = 2131361916;
            public const int alertTitle = 2131361865;
            public const int always = 2131361822;
            public const int bar_left_text = 2131361898;
            public const int beginning = 2131361819;
            public const int blankView = 2131362080;
            public const int blurView = 2131361955;
            public const int bot_full_line = 2131361923;
            public const int bot_line = 2131361927;
            public const int bottom = 2131361834;
            public const int bottom_view = 2131361971;
            public const int buttonPanel = 2131361860;
            public const int button_add_response = 2131362022;
            public const int button_attachment = 2131362017;
            public const int button_back = 2131361920;
            public const int button_login = 2131362027;
            public const int button_refresh = 2131362023;
            public const int button_send = 2131362018;
            public const int button_update = 2131362031;
            public const int calendar_live = 2131361932;
            public const int camera_player = 2131361965;
            public const int camera_smallscreen = 2131361963;
            public const int camera_title_back = 2131361938;
            public const int cancel_action = 2131362123;
            public const int center = 2131361835;
            public const int center_horizontal = 2131361836;
            public const int center_vertical = 2131361837;
            public const int checkbox = 2131361874;
            public const int chronometer = 2131362129;
            public const int clarity = 2131361966;
            public const int clip_horizontal = 2131361843;
            public const int clip_vertical = 2131361844;
            public const int collapseActionView = 2131361823;
            public const int content = 2131362049;
            public const int contentPanel = 2131361866;
            public const int content_layout = 2131362086;
            public const int cs = 2131361919;
            public const int csb = 2131361917;
            public const int ctrl_container = 2131362064;
            public const int ctrl_delete_icon = 2131362070;
            public const int ctrl_iv_cover = 2131362069;
            public const int ctrl_iv_icon = 2131362065;
            public const int ctrl_mini_icon = 2131362067;
            public const int ctrl_progress_bar = 2131362068;
            public const int ctrl_tv_title = 2131362066;
            public const int currentMonth = 2131361930;
            public const int curtain_left = 2131361995;
            public const int curtain_right = 2131361996;
            public const int custom = 2131361872;
            public const int customPanel = 2131361871;
            public const int custom_action_bar_center_container = 2131361900;
            public const int custom_action_bar_center_icon = 2131361902;
            public const int custom_action_bar_icon = 2131361899;
            public const int custom_action_bar_icon_right_1 = 2131361910;
            public const int custom_action_bar_icon_right_2 = 2131361909;
            public const int custom_action_bar_left_container = 2131361897;
            public const int custom_action_bar_right_container = 2131361908;
            public const int custom_action_bar_text_right = 2131361911;
            public const int custom_action_bar_title = 2131361901;
            public const int custom_action_bar_title_image = 2131362152;
            public const int date = 2131361948;
            public const int date_ll = 2131362145;
            public const int decor_content_parent = 2131361880;
            public const int default_activity_button = 2131361856;
            public const int delete = 2131361950;
            public const int design_bottom_sheet = 2131361998;
            public const int design_menu_item_action_area = 2131362005;
            public const int design_menu_item_action_area_stub = 2131362004;
            public const int design_menu_item_text = 2131362003;
            public const int design_navigation_view = 2131362002;
            public const int detail = 2131362089;
            public const int device_bg_button = 2131361905;
            public const int device_button = 2131361904;
            public const int device_page_title_container = 2131361903;
            public const int dialog_message = 2131362050;
            public const int dialog_negativeButton = 2131362051;
            public const int dialog_positiveButton = 2131362052;
            public const int dialog_title = 2131362048;
            public const int disableHome = 2131361806;
            public const int edit_query = 2131361884;
            public const int edit_text = 2131362063;
            public const int empty_infoItem_container = 2131362006;
            public const int empty_linear = 2131361944;
            public const int empty_list_container = 2131362060;
            public const int empty_list_temp_image = 2131362061;
            public const int empty_list_temp_title = 2131362062;
            public const int empty_text = 2131361945;
            public const int end = 2131361820;
            public const int end_padder = 2131362134;
            public const int enterAlways = 2131361827;
            public const int enterAlwaysCollapsed = 2131361828;
            public const int exitUntilCollapsed = 2131361829;
            public const int expand_activities_button = 2131361854;
            public const int expanded_menu = 2131361873;
            public const int @file = 2131362037;
            public const int fill = 2131361845;
            public const int fill_horizontal = 2131361846;
            public const int fill_vertical = 2131361838;
            public const int @fixed = 2131361848;
            public const int flipper = 2131361928;
            public const int gallery = 2131361978;
            public const int gallery_photo_play = 2131362008;
            public const int gallery_recyclerview = 2131361943;
            public const int gallery_viewpager = 2131361942;
            public const int gotocalender = 2131362147;
            public const int gotolive = 2131362149;
            public const int high_definition = 2131361935;
            public const int home = 2131361797;
            public const int homeAsUp = 2131361807;
            public const int hori_drag_grid_view = 2131362077;
            public const int hori_scroll_view = 2131362076;
            public const int horizontalScrollView = 2131362150;
            public const int ht_container = 2131362041;
            public const int ht_hu_value = 2131362044;
            public const int ht_sec_container = 2131362045;
            public const int ht_temp_title = 2131362042;
            public const int ht_temp_value = 2131362043;
            public const int icon = 2131361858;
            public const int icon_black = 2131362056;
            public const int icon_hide = 2131362057;
            public const int icon_spot = 2131362090;
            public const int ifRoom = 2131361824;
            public const int image = 2131361855;
            public const int imageView = 2131362156;
            public const int img_camera_full = 2131361968;
            public const int img_camera_record_landscape = 2131361972;
            public const int img_camera_screenshot_landscape = 2131361976;
            public const int img_camera_talk_landscape = 2131361975;
            public const int img_pop_bg = 2131361992;
            public const int img_pop_inner = 2131361993;
            public const int include1 = 2131361915;
            public const int indicator = 2131361926;
            public const int info = 2131362133;
            public const int info_container = 2131362071;
            public const int info_delete_icon = 2131362075;
            public const int info_iv_icon = 2131362072;
            public const int info_tv_detail_title = 2131362073;
            public const int info_tv_title = 2131362074;
            public const int input_email = 2131362013;
            public const int input_message = 2131362015;
            public const int input_name = 2131362012;
            public const int input_password = 2131362026;
            public const int input_subject = 2131362014;
            public const int item_touch_helper_previous_elevation = 2131361792;
            public const int just_take_pace = 2131361912;
            public const int label_author = 2131362033;
            public const int label_date = 2131362034;
            public const int label_last_updated = 2131362020;
            public const int label_message = 2131362009;
            public const int label_text = 2131362035;
            public const int label_title = 2131362029;
            public const int label_version = 2131362030;
            public const int left = 2131361839;
            public const int left_icons = 2131362055;
            public const int line1 = 2131362127;
            public const int line3 = 2131362131;
            public const int linear = 2131361924;
            public const int linear_layout = 2131362054;
            public const int linkage_bg_button = 2131362155;
            public const int linkage_button = 2131362154;
            public const int listMode = 2131361803;
            public const int list_attachments = 2131362036;
            public const int list_feedback_messages = 2131362024;
            public const int list_item = 2131361857;
            public const int lmSurfaceView = 2131361954;
            public const int lmVideoView = 2131361981;
            public const int loadingImage = 2131362095;
            public const int loadingProgressBar = 2131362093;
            public const int loadingProgressWheel = 2131362096;
            public const int loading_img = 2131361959;
            public const int loading_linearlayout = 2131361958;
            public const int loading_txt = 2131361960;
            public const int log_page_title_container = 2131362153;
            public const int magnet_status = 2131362046;
            public const int main_view = 2131361952;
            public const int media_actions = 2131362125;
            public const int message_text = 2131362092;
            public const int message_view = 2131362091;
            public const int middle = 2131361821;
            public const int mini = 2131361847;
            public const int mr_art = 2131362108;
            public const int mr_chooser_list = 2131362097;
            public const int mr_chooser_route_desc = 2131362100;
            public const int mr_chooser_route_icon = 2131362098;
            public const int mr_chooser_route_name = 2131362099;
            public const int mr_close = 2131362105;
            public const int mr_control_divider = 2131362111;
            public const int mr_control_play_pause = 2131362117;
            public const int mr_control_subtitle = 2131362120;
            public const int mr_control_title = 2131362119;
            public const int mr_control_title_container = 2131362118;
            public const int mr_custom_control = 2131362106;
            public const int mr_default_control = 2131362107;
            public const int mr_dialog_area = 2131362102;
            public const int mr_expandable_area = 2131362101;
            public const int mr_group_expand_collapse = 2131362121;
            public const int mr_media_main_control = 2131362109;
            public const int mr_name = 2131362104;
            public const int mr_playback_control = 2131362110;
            public const int mr_title_bar = 2131362103;
            public const int mr_volume_control = 2131362112;
            public const int mr_volume_group_list = 2131362113;
            public const int mr_volume_item_icon = 2131362115;
            public const int mr_volume_slider = 2131362116;
            public const int multiply = 2131361814;
            public const int mute_img = 2131361967;
            public const int navigation_header_container = 2131362001;
            public const int never = 2131361825;
            public const int nextMonth = 2131361931;
            public const int none = 2131361808;
            public const int normal = 2131361804;
            public const int offline_subtitle = 2131362059;
            public const int page_tab_linear = 2131361937;
            public const int page_title_linear = 2131361947;
            public const int parallax = 2131361832;
            public const int parentPanel = 2131361862;
            public const int photo = 2131362038;
            public const int pin = 2131361833;
            public const int play = 2131361984;
            public const int play_framelayout = 2131361980;
            public const int play_icon = 2131362087;
            public const int plug_on = 2131362047;
            public const int pressBtn = 2131362088;
            public const int prevMonth = 2131361929;
            public const int preview_view = 2131361913;
            public const int progress_circular = 2131361798;
            public const int progress_horizontal = 2131361799;
            public const int progress_linear = 2131361983;
            public const int ps = 2131361918;
            public const int radio = 2131361876;
            public const int record_calendar = 2131361933;
            public const int record_chronometer_landscape = 2131361969;
            public const int recycler_view = 2131362151;
            public const int red_circle_view = 2131362058;
            public const int refresh_txt = 2131361961;
            public const int relative_view = 2131362053;
            public const int right = 2131361840;
            public const int right_btn = 2131362083;
            public const int root = 2131361946;
            public const int root_relativelayout = 2131361979;
            public const int rule = 2131362146;
            public const int rule_framelayout = 2131362148;
            public const int rule_layout = 2131361977;
            public const int scene_bg_button = 2131361907;
            public const int scene_button = 2131361906;
            public const int screen = 2131361815;
            public const int scroll = 2131361830;
            public const int scrollIndicatorDown = 2131361870;
            public const int scrollIndicatorUp = 2131361867;
            public const int scrollView = 2131361868;
            public const int scrollable = 2131361849;
            public const int search_badge = 2131361886;
            public const int search_bar = 2131361885;
            public const int search_button = 2131361887;
            public const int search_close_btn = 2131361892;
            public const int search_edit_frame = 2131361888;
            public const int search_go_btn = 2131361894;
            public const int search_mag_icon = 2131361889;
            public const int search_plate = 2131361890;
            public const int search_src_text = 2131361891;
            public const int search_voice_btn = 2131361895;
            public const int seekBar = 2131361986;
            public const int seekbar_def = 2131362084;
            public const int select_dialog_listview = 2131361896;
            public const int share = 2131361951;
            public const int shortcut = 2131361875;
            public const int showCustom = 2131361809;
            public const int showHome = 2131361810;
            public const int showTitle = 2131361811;
            public const int snackbar_action = 2131362000;
            public const int snackbar_text = 2131361999;
            public const int snap = 2131361831;
            public const int spacer = 2131361861;
            public const int split_action_bar = 2131361800;
            public const int src_atop = 2131361816;
            public const int src_in = 2131361817;
            public const int src_over = 2131361818;
            public const int standard_definition = 2131361936;
            public const int start = 2131361841;
            public const int start_time = 2131361985;
            public const int status_bar_latest_event_content = 2131362124;
            public const int subTitle = 2131362081;
            public const int sub_title = 2131362085;
            public const int sub_title_1 = 2131362078;
            public const int sub_title_2 = 2131362079;
            public const int submit_area = 2131361893;
            public const int switch_button = 2131362082;
            public const int tab0_text = 2131361939;
            public const int tab1_text = 2131361940;
            public const int tab2_text = 2131361941;
            public const int tabMode = 2131361805;
            public const int talk_view_landscape = 2131361974;
            public const int talk_view_landscape_layout = 2131361973;
            public const int text = 2131362132;
            public const int text2 = 2131362130;
            public const int textSpacerNoButtons = 2131361869;
            public const int textView = 2131362157;
            public const int textViewStatus = 2131362094;
            public const int text_headline = 2131362025;
            public const int textview_title = 2131361921;
            public const int time = 2131362128;
            public const int time_watermark = 2131361957;
            public const int time_watermark_layout = 2131361956;
            public const int title = 2131361859;
            public const int title_detail = 2131361925;
            public const int title_template = 2131361864;
            public const int title_text = 2131362167;
            public const int toolbar = 2131362166;
            public const int tools_container_landscape = 2131361970;
            public const int tools_menu = 2131361949;
            public const int top = 2131361842;
            public const int topPanel = 2131361863;
            public const int top_line = 2131361922;
            public const int top_traffic = 2131361962;
            public const int total_time = 2131361987;
            public const int touch_outside = 2131361997;
            public const int trafficStats = 2131361964;
            public const int trigger_source = 2131361990;
            public const int trigger_source_ = 2131361982;
            public const int tv_desc = 2131362007;
            public const int tvtext = 2131361934;
            public const int txt_pop_progress = 2131361994;
            public const int up = 2131361801;
            public const int useLogo = 2131361812;
            public const int video_duration = 2131362040;
            public const int video_framelayout = 2131361988;
            public const int video_icon = 2131362039;
            public const int video_image = 2131361989;
            public const int video_layout = 2131361953;
            public const int video_play = 2131361991;
            public const int view_header = 2131362028;
            public const int view_offset_helper = 2131361802;
            public const int viewfinder_view = 2131361914;
            public const int volume_item_container = 2131362114;
            public const int web_update_details = 2131362032;
            public const int withText = 2131361826;
            public const int wrap_content = 2131361813;
            public const int wrapper_attachments = 2131362016;
            public const int wrapper_feedback = 2131362011;
            public const int wrapper_feedback_scroll = 2131362010;
            public const int wrapper_messages = 2131362019;
            public const int wrapper_messages_buttons = 2131362021;
            
            static Id() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Id() {
            }
        }
        
        public partial class Layout {
            
            public const int abc_action_bar_title_item = 2130968576;
            public const int abc_action_bar_up_container = 2130968577;
            public const int abc_action_bar_view_list_nav_layout = 2130968578;
            public const int abc_action_menu_item_layout = 2130968579;
            public const int abc_action_menu_layout = 2130968580;
            public const int abc_action_mode_bar = 2130968581;
            public const int abc_action_mode_close_item_material = 2130968582;
            public const int abc_activity_chooser_view = 2130968583;
            public const int abc_activity_chooser_view_list_item = 2130968584;
            public const int abc_alert_dialog_button_bar_material = 2130968585;
            public const int abc_alert_dialog_material = 2130968586;
            public const int abc_dialog_title_material = 2130968587;
            public const int abc_expanded_menu_layout = 2130968588;
            public const int abc_list_menu_item_checkbox = 2130968589;
            public const int abc_list_menu_item_icon = 2130968590;
            public const int abc_list_menu_item_layout = 2130968591;
            public const int abc_list_menu_item_radio = 2130968592;
            public const int abc_popup_menu_item_layout = 2130968593;
            public const int abc_screen_content_include = 2130968594;
            public const int abc_screen_simple = 2130968595;
            public const int abc_screen_simple_overlay_action_mode = 2130968596;
            public const int abc_screen_toolbar = 2130968597;
            public const int abc_search_dropdown_item_icons_2line = 2130968598;
            public const int abc_search_view = 2130968599;
            public const int abc_select_dialog_material = 2130968600;
            public const int action_bar_layout = 2130968601;
            public const int activity_capture = 2130968602;
            public const int activity_main = 2130968603;
            public const int activity_title = 2130968604;
            public const int base_cell_android = 2130968605;
            public const int camera_calendar = 2130968606;
            public const int camera_calendar_dialog = 2130968607;
            public const int camera_calendar_item = 2130968608;
            public const int camera_definition_dialog = 2130968609;
            public const int camera_gallery_activity = 2130968610;
            public const int camera_gallery_fragment = 2130968611;
            public const int camera_gallery_viewpager = 2130968612;
            public const int camera_main = 2130968613;
            public const int camera_main_activity = 2130968614;
            public const int camera_movie_view = 2130968615;
            public const int color_seekbar_pop = 2130968616;
            public const int CurtainView = 2130968617;
            public const int design_bottom_sheet_dialog = 2130968618;
            public const int design_layout_snackbar = 2130968619;
            public const int design_layout_snackbar_include = 2130968620;
            public const int design_layout_tab_icon = 2130968621;
            public const int design_layout_tab_text = 2130968622;
            public const int design_menu_item_action_area = 2130968623;
            public const int design_navigation_item = 2130968624;
            public const int design_navigation_item_header = 2130968625;
            public const int design_navigation_item_separator = 2130968626;
            public const int design_navigation_item_subheader = 2130968627;
            public const int design_navigation_menu = 2130968628;
            public const int design_navigation_menu_item = 2130968629;
            public const int empty_infoItem_layout = 2130968630;
            public const int gallery_photo_play = 2130968631;
            public const int hockeyapp_activity_expiry_info = 2130968632;
            public const int hockeyapp_activity_feedback = 2130968633;
            public const int hockeyapp_activity_login = 2130968634;
            public const int hockeyapp_fragment_update = 2130968635;
            public const int hockeyapp_view_feedback_message = 2130968636;
            public const int hor_list_item = 2130968637;
            public const int item_grallery = 2130968638;
            public const int lh_widget_ht_layout = 2130968639;
            public const int lh_widget_ht_sec_layout = 2130968640;
            public const int lh_widget_magnet_layout = 2130968641;
            public const int lh_widget_plug_layout = 2130968642;
            public const int LHDialogAndroid = 2130968643;
            public const int LHEditDeviceCellAndroid = 2130968644;
            public const int LHEditServiceCellAndroid = 2130968645;
            public const int LHEmptyListView = 2130968646;
            public const int LHEntryCellAndroid = 2130968647;
            public const int LHGridCtrlItem = 2130968648;
            public const int LHGridInfoItem = 2130968649;
            public const int LHListViewEmptyView = 2130968650;
            public const int LHMainPageAndroid = 2130968651;
            public const int LHMainPageDeviceCellAndroid = 2130968652;
            public const int LHSceneListCellAndroid = 2130968653;
            public const int LHSearchCellLayout = 2130968654;
            public const int LHSliderCellAndroid = 2130968655;
            public const int LHSwitchCellAndroid = 2130968656;
            public const int LHTextActionCellAndroid = 2130968657;
            public const int LHTextCellAndroid = 2130968658;
            public const int loading = 2130968659;
            public const int loadingimage = 2130968660;
            public const int loadingprogress = 2130968661;
            public const int mr_chooser_dialog = 2130968662;
            public const int mr_chooser_list_item = 2130968663;
            public const int mr_controller_material_dialog_b = 2130968664;
            public const int mr_controller_volume_item = 2130968665;
            public const int mr_playback_control = 2130968666;
            public const int mr_volume_control = 2130968667;
            public const int notification_media_action = 2130968668;
            public const int notification_media_cancel_action = 2130968669;
            public const int notification_template_big_media = 2130968670;
            public const int notification_template_big_media_narrow = 2130968671;
            public const int notification_template_lines = 2130968672;
            public const int notification_template_media = 2130968673;
            public const int notification_template_part_chronometer = 2130968674;
            public const int notification_template_part_time = 2130968675;
            public const int options = 2130968676;
            public const int results = 2130968677;
            public const int rule_item = 2130968678;
            public const int rule_layout = 2130968679;
            public const int seekbar = 2130968680;
            public const int select_dialog_item_material = 2130968681;
            public const int select_dialog_multichoice_material = 2130968682;
            public const int select_dialog_singlechoice_material = 2130968683;
            public const int subview_action_bar_layout = 2130968684;
            public const int support_simple_spinner_dropdown_item = 2130968685;
            public const int tabItem = 2130968686;
            public const int test_result = 2130968687;
            public const int test_suite = 2130968688;
            public const int toolbar = 2130968689;
            public const int view_header = 2130968690;
            public const int volunm_layout = 2130968691;
            
            static Layout() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Layout() {
            }
        }
        
        public partial class Integer {
            
            public const int abc_config_activityDefaultDur = 2131492868;
            
            public const int abc_config_activityShortDur = 2131492869;
            
            public const int abc_max_action_buttons = 2131492867;
            
            public const int bottom_sheet_slide_duration = 2131492873;
            
            public const int cancel_button_image_alpha = 2131492870;
            
            public const int default_blur_radius = 2131492874;
            
            public const int default_downsample_factor = 2131492875;
            
            public const int design_snackbar_text_max_lines = 2131492872;
            
            public const int mr_controller_volume_group_list_animation_duration_ms = 2131492864;
            
            public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131492865;
            
            public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131492866;
            
            public const int status_bar_notification_info_maxnum = 2131492871;
            
            static Integer() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Integer() {
            }
        }
        
        public partial class Interpolator {
            
            public const int mr_fast_out_slow_in = 2131099648;
            
            public const int mr_linear_out_slow_in = 2131099649;
            
            static Interpolator() {
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            private Interpolator() {
            }
        }
    }
}
#pragma warning restore 1591
