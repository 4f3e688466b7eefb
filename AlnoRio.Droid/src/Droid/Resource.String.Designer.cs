#pragma warning disable 1591

namespace AlnoRio.Droid {
	
	
	public partial class Resource {
		
		public class String {
			
			// aapt resource value: 0x7f0b007c
			public const int ApplicationName = 2131427452;
			
			// aapt resource value: 0x7f0b007b
			public const int Hello = 2131427451;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_action_bar_home_description = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_action_bar_home_description_format = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int abc_action_bar_home_subtitle_description_format = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int abc_action_bar_up_description = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int abc_action_menu_overflow_description = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int abc_action_mode_done = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int abc_activity_chooser_view_see_all = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int abc_activitychooserview_choose_application = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int abc_capital_off = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int abc_capital_on = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int abc_search_hint = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int abc_searchview_description_clear = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int abc_searchview_description_query = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int abc_searchview_description_search = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int abc_searchview_description_submit = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int abc_searchview_description_voice = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int abc_shareactionprovider_share_with = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int abc_shareactionprovider_share_with_application = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int abc_toolbar_collapse_description = 2131427361;
			
			// aapt resource value: 0x7f0b0074
			public const int app_name = 2131427444;
			
			// aapt resource value: 0x7f0b0023
			public const int appbar_scrolling_view_behavior = 2131427363;
			
			// aapt resource value: 0x7f0b0026
			public const int askForOverLayPermission = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int before_yesterday = 2131427367;
			
			// aapt resource value: 0x7f0b0024
			public const int bottom_sheet_behavior = 2131427364;
			
			// aapt resource value: 0x7f0b0028
			public const int camera = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int camera_failed = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public const int camera_recording_too_short = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int camera_refresh = 2131427371;
			
			// aapt resource value: 0x7f0b0075
			public const int cancel = 2131427445;
			
			// aapt resource value: 0x7f0b0025
			public const int character_counter_pattern = 2131427365;
			
			// aapt resource value: 0x7f0b002c
			public const int confirm_delete = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int continue_use = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int current_day = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int days = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int empty_picture = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int friday = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int get_failed = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int high_definition = 2131427379;
			
			// aapt resource value: 0x7f0b007d
			public const int hockeyapp_crash_dialog_app_name_fallback = 2131427453;
			
			// aapt resource value: 0x7f0b007e
			public const int hockeyapp_crash_dialog_message = 2131427454;
			
			// aapt resource value: 0x7f0b007f
			public const int hockeyapp_crash_dialog_negative_button = 2131427455;
			
			// aapt resource value: 0x7f0b0080
			public const int hockeyapp_crash_dialog_neutral_button = 2131427456;
			
			// aapt resource value: 0x7f0b0081
			public const int hockeyapp_crash_dialog_positive_button = 2131427457;
			
			// aapt resource value: 0x7f0b0082
			public const int hockeyapp_crash_dialog_title = 2131427458;
			
			// aapt resource value: 0x7f0b0083
			public const int hockeyapp_dialog_error_message = 2131427459;
			
			// aapt resource value: 0x7f0b0084
			public const int hockeyapp_dialog_error_title = 2131427460;
			
			// aapt resource value: 0x7f0b0085
			public const int hockeyapp_dialog_positive_button = 2131427461;
			
			// aapt resource value: 0x7f0b0086
			public const int hockeyapp_download_failed_dialog_message = 2131427462;
			
			// aapt resource value: 0x7f0b0087
			public const int hockeyapp_download_failed_dialog_negative_button = 2131427463;
			
			// aapt resource value: 0x7f0b0088
			public const int hockeyapp_download_failed_dialog_positive_button = 2131427464;
			
			// aapt resource value: 0x7f0b0089
			public const int hockeyapp_download_failed_dialog_title = 2131427465;
			
			// aapt resource value: 0x7f0b008a
			public const int hockeyapp_error_install_form_unknown_sources_disabled = 2131427466;
			
			// aapt resource value: 0x7f0b008b
			public const int hockeyapp_error_no_external_storage_permission = 2131427467;
			
			// aapt resource value: 0x7f0b008c
			public const int hockeyapp_error_no_network_message = 2131427468;
			
			// aapt resource value: 0x7f0b008d
			public const int hockeyapp_expiry_info_text = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int hockeyapp_expiry_info_title = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int hockeyapp_feedback_attach_file = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public const int hockeyapp_feedback_attach_picture = 2131427472;
			
			// aapt resource value: 0x7f0b0091
			public const int hockeyapp_feedback_attachment_added = 2131427473;
			
			// aapt resource value: 0x7f0b0092
			public const int hockeyapp_feedback_attachment_button_text = 2131427474;
			
			// aapt resource value: 0x7f0b0093
			public const int hockeyapp_feedback_attachment_error = 2131427475;
			
			// aapt resource value: 0x7f0b0094
			public const int hockeyapp_feedback_attachment_loading = 2131427476;
			
			// aapt resource value: 0x7f0b0095
			public const int hockeyapp_feedback_attachment_remove_description = 2131427477;
			
			// aapt resource value: 0x7f0b0096
			public const int hockeyapp_feedback_attachment_removed = 2131427478;
			
			// aapt resource value: 0x7f0b0097
			public const int hockeyapp_feedback_email_hint = 2131427479;
			
			// aapt resource value: 0x7f0b0098
			public const int hockeyapp_feedback_email_hint_required = 2131427480;
			
			// aapt resource value: 0x7f0b0099
			public const int hockeyapp_feedback_fetching_feedback_text = 2131427481;
			
			// aapt resource value: 0x7f0b009a
			public const int hockeyapp_feedback_last_updated_text = 2131427482;
			
			// aapt resource value: 0x7f0b009b
			public const int hockeyapp_feedback_max_attachments_allowed = 2131427483;
			
			// aapt resource value: 0x7f0b009c
			public const int hockeyapp_feedback_message_hint = 2131427484;
			
			// aapt resource value: 0x7f0b009d
			public const int hockeyapp_feedback_message_hint_required = 2131427485;
			
			// aapt resource value: 0x7f0b009e
			public const int hockeyapp_feedback_name_hint = 2131427486;
			
			// aapt resource value: 0x7f0b009f
			public const int hockeyapp_feedback_name_hint_required = 2131427487;
			
			// aapt resource value: 0x7f0b00a0
			public const int hockeyapp_feedback_new_answer_notification_message = 2131427488;
			
			// aapt resource value: 0x7f0b00d1
			public const int hockeyapp_feedback_notification_channel = 2131427537;
			
			// aapt resource value: 0x7f0b00a1
			public const int hockeyapp_feedback_notification_title = 2131427489;
			
			// aapt resource value: 0x7f0b00a2
			public const int hockeyapp_feedback_refresh_button_text = 2131427490;
			
			// aapt resource value: 0x7f0b00a3
			public const int hockeyapp_feedback_response_button_text = 2131427491;
			
			// aapt resource value: 0x7f0b00a4
			public const int hockeyapp_feedback_screenshot_fail = 2131427492;
			
			// aapt resource value: 0x7f0b00a5
			public const int hockeyapp_feedback_screenshot_notification_message = 2131427493;
			
			// aapt resource value: 0x7f0b00a6
			public const int hockeyapp_feedback_select_file = 2131427494;
			
			// aapt resource value: 0x7f0b00a7
			public const int hockeyapp_feedback_select_picture = 2131427495;
			
			// aapt resource value: 0x7f0b00a8
			public const int hockeyapp_feedback_send_button_text = 2131427496;
			
			// aapt resource value: 0x7f0b00a9
			public const int hockeyapp_feedback_send_generic_error = 2131427497;
			
			// aapt resource value: 0x7f0b00aa
			public const int hockeyapp_feedback_send_network_error = 2131427498;
			
			// aapt resource value: 0x7f0b00ab
			public const int hockeyapp_feedback_sending_feedback_text = 2131427499;
			
			// aapt resource value: 0x7f0b00ac
			public const int hockeyapp_feedback_sent_toast = 2131427500;
			
			// aapt resource value: 0x7f0b00ad
			public const int hockeyapp_feedback_subject_hint = 2131427501;
			
			// aapt resource value: 0x7f0b00ae
			public const int hockeyapp_feedback_subject_hint_required = 2131427502;
			
			// aapt resource value: 0x7f0b00af
			public const int hockeyapp_feedback_title = 2131427503;
			
			// aapt resource value: 0x7f0b00b0
			public const int hockeyapp_feedback_validate_email_empty = 2131427504;
			
			// aapt resource value: 0x7f0b00b1
			public const int hockeyapp_feedback_validate_email_error = 2131427505;
			
			// aapt resource value: 0x7f0b00b2
			public const int hockeyapp_feedback_validate_name_error = 2131427506;
			
			// aapt resource value: 0x7f0b00b3
			public const int hockeyapp_feedback_validate_subject_error = 2131427507;
			
			// aapt resource value: 0x7f0b00b4
			public const int hockeyapp_feedback_validate_text_error = 2131427508;
			
			// aapt resource value: 0x7f0b00b5
			public const int hockeyapp_login_email_hint_required = 2131427509;
			
			// aapt resource value: 0x7f0b00b6
			public const int hockeyapp_login_headline_text = 2131427510;
			
			// aapt resource value: 0x7f0b00b7
			public const int hockeyapp_login_headline_text_email_only = 2131427511;
			
			// aapt resource value: 0x7f0b00b8
			public const int hockeyapp_login_login_button_text = 2131427512;
			
			// aapt resource value: 0x7f0b00b9
			public const int hockeyapp_login_missing_credentials_toast = 2131427513;
			
			// aapt resource value: 0x7f0b00ba
			public const int hockeyapp_login_password_hint_required = 2131427514;
			
			// aapt resource value: 0x7f0b00bb
			public const int hockeyapp_paint_dialog_message = 2131427515;
			
			// aapt resource value: 0x7f0b00bc
			public const int hockeyapp_paint_dialog_negative_button = 2131427516;
			
			// aapt resource value: 0x7f0b00bd
			public const int hockeyapp_paint_dialog_neutral_button = 2131427517;
			
			// aapt resource value: 0x7f0b00be
			public const int hockeyapp_paint_dialog_positive_button = 2131427518;
			
			// aapt resource value: 0x7f0b00bf
			public const int hockeyapp_paint_indicator_toast = 2131427519;
			
			// aapt resource value: 0x7f0b00c0
			public const int hockeyapp_paint_menu_clear = 2131427520;
			
			// aapt resource value: 0x7f0b00c1
			public const int hockeyapp_paint_menu_save = 2131427521;
			
			// aapt resource value: 0x7f0b00c2
			public const int hockeyapp_paint_menu_undo = 2131427522;
			
			// aapt resource value: 0x7f0b00c3
			public const int hockeyapp_update_already_installed = 2131427523;
			
			// aapt resource value: 0x7f0b00c4
			public const int hockeyapp_update_button = 2131427524;
			
			// aapt resource value: 0x7f0b00c5
			public const int hockeyapp_update_dialog_message = 2131427525;
			
			// aapt resource value: 0x7f0b00c6
			public const int hockeyapp_update_dialog_negative_button = 2131427526;
			
			// aapt resource value: 0x7f0b00c7
			public const int hockeyapp_update_dialog_positive_button = 2131427527;
			
			// aapt resource value: 0x7f0b00c8
			public const int hockeyapp_update_dialog_title = 2131427528;
			
			// aapt resource value: 0x7f0b00c9
			public const int hockeyapp_update_loading = 2131427529;
			
			// aapt resource value: 0x7f0b00ca
			public const int hockeyapp_update_mandatory_toast = 2131427530;
			
			// aapt resource value: 0x7f0b00cb
			public const int hockeyapp_update_newest_version = 2131427531;
			
			// aapt resource value: 0x7f0b00cc
			public const int hockeyapp_update_no_info = 2131427532;
			
			// aapt resource value: 0x7f0b00cd
			public const int hockeyapp_update_restore = 2131427533;
			
			// aapt resource value: 0x7f0b00ce
			public const int hockeyapp_update_title = 2131427534;
			
			// aapt resource value: 0x7f0b00cf
			public const int hockeyapp_update_unknown_size = 2131427535;
			
			// aapt resource value: 0x7f0b00d0
			public const int hockeyapp_update_version = 2131427536;
			
			// aapt resource value: 0x7f0b00d2
			public const int hockeyapp_update_version_details_label = 2131427538;
			
			// aapt resource value: 0x7f0b0034
			public const int left = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int less_record_permission = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int less_write_storage_permission = 2131427382;
			
			// aapt resource value: 0x7f0b0077
			public const int library_name = 2131427447;
			
			// aapt resource value: 0x7f0b0037
			public const int loading = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int monday = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int month = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int more_setting = 2131427386;
			
			// aapt resource value: 0x7f0b0000
			public const int mr_button_content_description = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int mr_chooser_searching = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int mr_chooser_title = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int mr_controller_casting_screen = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int mr_controller_close_description = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int mr_controller_collapse_group = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int mr_controller_disconnect = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int mr_controller_expand_group = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int mr_controller_no_info_available = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int mr_controller_no_media_selected = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int mr_controller_pause = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int mr_controller_play = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int mr_controller_stop = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int mr_system_route_name = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int mr_user_route_category_name = 2131427342;
			
			// aapt resource value: 0x7f0b003b
			public const int net_work_dialog_title = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int no_gallery = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int no_trigger_source = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int norecord = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int ok = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public const int photo = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public const int plug_camera_record_timer_set = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int record_start_fail = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public const int record_stop_fail = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int record_video = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int saturday = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int save_failed = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int save_success = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int saving = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int screenshot = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int sd_card_available_capacity = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int sd_card_available_storage_time = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public const int sd_card_format = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int sd_card_format_ok = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int sd_card_format_title = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int sd_card_formating = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int sd_card_need_format = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int sd_card_no_exist = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int sd_card_setting_item = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int sd_card_state_ok = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int sd_card_storage_space = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public const int sd_card_storage_time = 2131427413;
			
			// aapt resource value: 0x7f0b0056
			public const int sd_card_used = 2131427414;
			
			// aapt resource value: 0x7f0b0057
			public const int setting_about = 2131427415;
			
			// aapt resource value: 0x7f0b0058
			public const int setting_alarm = 2131427416;
			
			// aapt resource value: 0x7f0b0059
			public const int setting_correct = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int setting_flip = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int setting_fullstop = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int setting_general = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public const int setting_md = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public const int setting_md_sub = 2131427422;
			
			// aapt resource value: 0x7f0b005f
			public const int setting_sdcard_state = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public const int setting_time_water = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int setting_title = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public const int setting_volumn = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public const int sleep = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public const int sleeping = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int standard_definition = 2131427429;
			
			// aapt resource value: 0x7f0b0022
			public const int status_bar_notification_info_overflow = 2131427362;
			
			// aapt resource value: 0x7f0b0066
			public const int stop = 2131427430;
			
			// aapt resource value: 0x7f0b0067
			public const int sum = 2131427431;
			
			// aapt resource value: 0x7f0b0068
			public const int sunday = 2131427432;
			
			// aapt resource value: 0x7f0b0069
			public const int talk = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int thursday = 2131427434;
			
			// aapt resource value: 0x7f0b006b
			public const int today = 2131427435;
			
			// aapt resource value: 0x7f0b006c
			public const int trigger_source = 2131427436;
			
			// aapt resource value: 0x7f0b006d
			public const int tuesday = 2131427437;
			
			// aapt resource value: 0x7f0b006e
			public const int unuse_network = 2131427438;
			
			// aapt resource value: 0x7f0b006f
			public const int video = 2131427439;
			
			// aapt resource value: 0x7f0b0070
			public const int wake_up = 2131427440;
			
			// aapt resource value: 0x7f0b0071
			public const int wednesday = 2131427441;
			
			// aapt resource value: 0x7f0b0079
			public const int widget_ht_hu_default_text = 2131427449;
			
			// aapt resource value: 0x7f0b007a
			public const int widget_ht_hu_title_text = 2131427450;
			
			// aapt resource value: 0x7f0b0078
			public const int widget_ht_temp_default_text = 2131427448;
			
			// aapt resource value: 0x7f0b0076
			public const int widget_refreshing = 2131427446;
			
			// aapt resource value: 0x7f0b0072
			public const int year = 2131427442;
			
			// aapt resource value: 0x7f0b0073
			public const int yesterday = 2131427443;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
