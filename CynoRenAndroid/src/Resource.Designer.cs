#pragma warning disable 1591

namespace CynoRenAndroid {
	
	
	/// <summary>
	///  Resource 
	///</summary>
	public partial class Resource {
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int abc_ab_share_pack_mtrl_alpha = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int abc_action_bar_item_background_material = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int abc_btn_borderless_material = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int abc_btn_check_material = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int abc_btn_check_to_on_mtrl_000 = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int abc_btn_check_to_on_mtrl_015 = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int abc_btn_colored_material = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int abc_btn_default_mtrl_shape = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int abc_btn_radio_material = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int abc_btn_radio_to_on_mtrl_000 = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int abc_btn_radio_to_on_mtrl_015 = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int abc_btn_rating_star_off_mtrl_alpha = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int abc_btn_rating_star_on_mtrl_alpha = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int abc_btn_switch_to_on_mtrl_00001 = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int abc_btn_switch_to_on_mtrl_00012 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int abc_cab_background_internal_bg = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int abc_cab_background_top_material = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int abc_cab_background_top_mtrl_alpha = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int abc_control_background_material = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int abc_dialog_material_background_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int abc_dialog_material_background_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int abc_edit_text_material = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int abc_ic_ab_back_mtrl_am_alpha = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int abc_ic_clear_mtrl_alpha = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int abc_ic_commit_search_api_mtrl_alpha = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int abc_ic_go_search_api_mtrl_alpha = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int abc_ic_menu_copy_mtrl_am_alpha = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int abc_ic_menu_cut_mtrl_alpha = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int abc_ic_menu_moreoverflow_mtrl_alpha = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int abc_ic_menu_paste_mtrl_am_alpha = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int abc_ic_menu_selectall_mtrl_alpha = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int abc_ic_menu_share_mtrl_alpha = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int abc_ic_search_api_mtrl_alpha = 2130837536;
			
			// aapt resource value: 0x7f020021
			public static int abc_ic_star_black_16dp = 2130837537;
			
			// aapt resource value: 0x7f020022
			public static int abc_ic_star_black_36dp = 2130837538;
			
			// aapt resource value: 0x7f020023
			public static int abc_ic_star_half_black_16dp = 2130837539;
			
			// aapt resource value: 0x7f020024
			public static int abc_ic_star_half_black_36dp = 2130837540;
			
			// aapt resource value: 0x7f020025
			public static int abc_ic_voice_search_api_mtrl_alpha = 2130837541;
			
			// aapt resource value: 0x7f020026
			public static int abc_item_background_holo_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public static int abc_item_background_holo_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public static int abc_list_divider_mtrl_alpha = 2130837544;
			
			// aapt resource value: 0x7f020029
			public static int abc_list_focused_holo = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public static int abc_list_longpressed_holo = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public static int abc_list_pressed_holo_dark = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public static int abc_list_pressed_holo_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public static int abc_list_selector_background_transition_holo_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public static int abc_list_selector_background_transition_holo_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public static int abc_list_selector_disabled_holo_dark = 2130837551;
			
			// aapt resource value: 0x7f020030
			public static int abc_list_selector_disabled_holo_light = 2130837552;
			
			// aapt resource value: 0x7f020031
			public static int abc_list_selector_holo_dark = 2130837553;
			
			// aapt resource value: 0x7f020032
			public static int abc_list_selector_holo_light = 2130837554;
			
			// aapt resource value: 0x7f020033
			public static int abc_menu_hardkey_panel_mtrl_mult = 2130837555;
			
			// aapt resource value: 0x7f020034
			public static int abc_popup_background_mtrl_mult = 2130837556;
			
			// aapt resource value: 0x7f020035
			public static int abc_ratingbar_full_material = 2130837557;
			
			// aapt resource value: 0x7f020036
			public static int abc_ratingbar_indicator_material = 2130837558;
			
			// aapt resource value: 0x7f020037
			public static int abc_ratingbar_small_material = 2130837559;
			
			// aapt resource value: 0x7f020038
			public static int abc_scrubber_control_off_mtrl_alpha = 2130837560;
			
			// aapt resource value: 0x7f020039
			public static int abc_scrubber_control_to_pressed_mtrl_000 = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public static int abc_scrubber_control_to_pressed_mtrl_005 = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public static int abc_scrubber_primary_mtrl_alpha = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public static int abc_scrubber_track_mtrl_alpha = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public static int abc_seekbar_thumb_material = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public static int abc_seekbar_track_material = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public static int abc_spinner_mtrl_am_alpha = 2130837567;
			
			// aapt resource value: 0x7f020040
			public static int abc_spinner_textfield_background_material = 2130837568;
			
			// aapt resource value: 0x7f020041
			public static int abc_switch_thumb_material = 2130837569;
			
			// aapt resource value: 0x7f020042
			public static int abc_switch_track_mtrl_alpha = 2130837570;
			
			// aapt resource value: 0x7f020043
			public static int abc_tab_indicator_material = 2130837571;
			
			// aapt resource value: 0x7f020044
			public static int abc_tab_indicator_mtrl_alpha = 2130837572;
			
			// aapt resource value: 0x7f020045
			public static int abc_text_cursor_material = 2130837573;
			
			// aapt resource value: 0x7f020046
			public static int abc_textfield_activated_mtrl_alpha = 2130837574;
			
			// aapt resource value: 0x7f020047
			public static int abc_textfield_default_mtrl_alpha = 2130837575;
			
			// aapt resource value: 0x7f020048
			public static int abc_textfield_search_activated_mtrl_alpha = 2130837576;
			
			// aapt resource value: 0x7f020049
			public static int abc_textfield_search_default_mtrl_alpha = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public static int abc_textfield_search_material = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public static int ac_add = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public static int ac_add_L = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public static int ac_partner_match = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public static int ActionBarBg = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public static int ad_infrared_code = 2130837583;
			
			// aapt resource value: 0x7f020050
			public static int dalvorix = 2130837584;
			
			// aapt resource value: 0x7f020051
			public static int base_seekbar_progress = 2130837585;
			
			// aapt resource value: 0x7f020052
			public static int bg_border = 2130837586;
			
			// aapt resource value: 0x7f020053
			public static int bofang = 2130837587;
			
			// aapt resource value: 0x7f020054
			public static int btn_ok_pressed = 2130837588;
			
			// aapt resource value: 0x7f020055
			public static int bz_4 = 2130837589;
			
			// aapt resource value: 0x7f020056
			public static int bz_5 = 2130837590;
			
			// aapt resource value: 0x7f020057
			public static int cam = 2130837591;
			
			// aapt resource value: 0x7f020058
			public static int camera_calendar = 2130837592;
			
			// aapt resource value: 0x7f020059
			public static int camera_floating = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public static int camera_fullscreen = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public static int camera_fullscreen_land = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public static int camera_icon = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public static int camera_loading = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public static int camera_realtime = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public static int camera_record_reddot = 2130837599;
			
			// aapt resource value: 0x7f020060
			public static int camera_recording = 2130837600;
			
			// aapt resource value: 0x7f020061
			public static int camera_textview_stroke = 2130837601;
			
			// aapt resource value: 0x7f020062
			public static int camera_textview_stroke_circle = 2130837602;
			
			// aapt resource value: 0x7f020063
			public static int camera_w1 = 2130837603;
			
			// aapt resource value: 0x7f020064
			public static int camera_w2 = 2130837604;
			
			// aapt resource value: 0x7f020065
			public static int camera_w3 = 2130837605;
			
			// aapt resource value: 0x7f020066
			public static int camera_w4 = 2130837606;
			
			// aapt resource value: 0x7f020067
			public static int circle_border = 2130837607;
			
			// aapt resource value: 0x7f020068
			public static int circle_textview = 2130837608;
			
			// aapt resource value: 0x7f020069
			public static int circle_textview_blue = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public static int cl_l = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public static int cl_s = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public static int cl_view = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public static int cold_warm_seekbar_bg = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public static int cold_warm_seekbar_style = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public static int color_seekbar_bg = 2130837615;
			
			// aapt resource value: 0x7f020070
			public static int color_seekbar_inner = 2130837616;
			
			// aapt resource value: 0x7f020071
			public static int color_seekbar_pop_bg = 2130837617;
			
			// aapt resource value: 0x7f020072
			public static int color_seekbar_thum = 2130837618;
			
			// aapt resource value: 0x7f020073
			public static int common_focus_list_bg = 2130837619;
			
			// aapt resource value: 0x7f020074
			public static int common_white_list_bg = 2130837620;
			
			// aapt resource value: 0x7f020075
			public static int control_2 = 2130837621;
			
			// aapt resource value: 0x7f020076
			public static int control_2_off = 2130837622;
			
			// aapt resource value: 0x7f020077
			public static int control_7 = 2130837623;
			
			// aapt resource value: 0x7f020078
			public static int control_7_off = 2130837624;
			
			// aapt resource value: 0x7f020079
			public static int control_8 = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public static int control_8_off = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public static int ctrl_alert_default = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public static int ctrl_ifttt_default = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public static int curtain_adjust = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public static int delete_icon = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public static int design_fab_background = 2130837631;
			
			// aapt resource value: 0x7f020080
			public static int design_snackbar_background = 2130837632;
			
			// aapt resource value: 0x7f020081
			public static int device_air = 2130837633;
			
			// aapt resource value: 0x7f020082
			public static int device_camera = 2130837634;
			
			// aapt resource value: 0x7f020083
			public static int device_cube = 2130837635;
			
			// aapt resource value: 0x7f020084
			public static int device_curtain = 2130837636;
			
			// aapt resource value: 0x7f020085
			public static int device_dimmers = 2130837637;
			
			// aapt resource value: 0x7f020086
			public static int device_dongle = 2130837638;
			
			// aapt resource value: 0x7f020087
			public static int device_door_lock = 2130837639;
			
			// aapt resource value: 0x7f020088
			public static int device_door_window = 2130837640;
			
			// aapt resource value: 0x7f020089
			public static int device_gas = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public static int device_gateway = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public static int device_micro = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public static int device_motion = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public static int device_movement = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public static int device_nothing = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public static int device_outlet = 2130837647;
			
			// aapt resource value: 0x7f020090
			public static int device_plug = 2130837648;
			
			// aapt resource value: 0x7f020091
			public static int device_roll_curtain = 2130837649;
			
			// aapt resource value: 0x7f020092
			public static int device_smoke = 2130837650;
			
			// aapt resource value: 0x7f020093
			public static int device_temperature = 2130837651;
			
			// aapt resource value: 0x7f020094
			public static int device_thermostat = 2130837652;
			
			// aapt resource value: 0x7f020095
			public static int device_vrvaircon = 2130837653;
			
			// aapt resource value: 0x7f020096
			public static int device_wallsw_d = 2130837654;
			
			// aapt resource value: 0x7f020097
			public static int device_wallsw_s = 2130837655;
			
			// aapt resource value: 0x7f020098
			public static int device_water = 2130837656;
			
			// aapt resource value: 0x7f020099
			public static int device_wireless_d = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public static int device_wireless_s = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public static int device_wirelessswitch = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public static int dh_add = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public static int dh_ddd = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public static int dh_fanhui = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public static int dh_fanhui_white = 2130837663;
			
			// aapt resource value: 0x7f0200a0
			public static int dh_lr_l = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public static int dh_lr_r = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public static int dialog_bottom_bg = 2130837666;
			
			// aapt resource value: 0x7f020179
			public static int dividerColor = 2130837881;
			
			// aapt resource value: 0x7f0200a3
			public static int empty_listview = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public static int empty_picture = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public static int fenxing = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public static int filtrate_home = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public static int filtrate_room = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public static int fm_add = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public static int fm_beat1 = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public static int fm_beat2 = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public static int fm_beat3 = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public static int fm_beat4 = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public static int fm_carousel1 = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public static int fm_carousel2 = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public static int fm_collect1 = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public static int fm_collect2 = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public static int fm_collect3 = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public static int fm_collect4 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public static int fm_default = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public static int fm_down = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public static int fm_history = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public static int fm_history_close = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public static int fm_label1 = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public static int fm_label2 = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public static int fm_next = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public static int fm_pause_l = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public static int fm_pause_m = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public static int fm_pause_s = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public static int fm_play_l = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public static int fm_play_m = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public static int fm_play_s = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public static int fm_previous = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public static int fm_search1 = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public static int fm_search2 = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public static int fm_timing = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public static int fm_up = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public static int fm_vice1 = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public static int fm_vice2 = 2130837702;
			
			// aapt resource value: 0x7f0200c7
			public static int full_screen_mute_off = 2130837703;
			
			// aapt resource value: 0x7f0200c8
			public static int full_screen_mute_on = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public static int full_screen_pause = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public static int full_screen_picture = 2130837706;
			
			// aapt resource value: 0x7f0200cb
			public static int full_screen_pointer = 2130837707;
			
			// aapt resource value: 0x7f0200cc
			public static int gy_1 = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public static int gy_15_1 = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public static int gy_17 = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public static int gy_18 = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public static int gy_19 = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public static int gy_20 = 2130837713;
			
			// aapt resource value: 0x7f0200d2
			public static int gy_21 = 2130837714;
			
			// aapt resource value: 0x7f0200d3
			public static int gy_22 = 2130837715;
			
			// aapt resource value: 0x7f0200d4
			public static int gy_4 = 2130837716;
			
			// aapt resource value: 0x7f0200d5
			public static int gy_5 = 2130837717;
			
			// aapt resource value: 0x7f0200d6
			public static int gy_6 = 2130837718;
			
			// aapt resource value: 0x7f0200d7
			public static int half_curtain_picker2 = 2130837719;
			
			// aapt resource value: 0x7f0200d8
			public static int half_curtain_picker_strip_blue = 2130837720;
			
			// aapt resource value: 0x7f0200d9
			public static int half_curtain_picker_strip_gray = 2130837721;
			
			// aapt resource value: 0x7f0200da
			public static int home_title_back = 2130837722;
			
			// aapt resource value: 0x7f0200db
			public static int ic_audiotrack = 2130837723;
			
			// aapt resource value: 0x7f0200dc
			public static int ic_audiotrack_light = 2130837724;
			
			// aapt resource value: 0x7f0200dd
			public static int ic_bluetooth_grey = 2130837725;
			
			// aapt resource value: 0x7f0200de
			public static int ic_bluetooth_white = 2130837726;
			
			// aapt resource value: 0x7f0200df
			public static int ic_cast_dark = 2130837727;
			
			// aapt resource value: 0x7f0200e0
			public static int ic_cast_disabled_light = 2130837728;
			
			// aapt resource value: 0x7f0200e1
			public static int ic_cast_grey = 2130837729;
			
			// aapt resource value: 0x7f0200e2
			public static int ic_cast_light = 2130837730;
			
			// aapt resource value: 0x7f0200e3
			public static int ic_cast_off_light = 2130837731;
			
			// aapt resource value: 0x7f0200e4
			public static int ic_cast_on_0_light = 2130837732;
			
			// aapt resource value: 0x7f0200e5
			public static int ic_cast_on_1_light = 2130837733;
			
			// aapt resource value: 0x7f0200e6
			public static int ic_cast_on_2_light = 2130837734;
			
			// aapt resource value: 0x7f0200e7
			public static int ic_cast_on_light = 2130837735;
			
			// aapt resource value: 0x7f0200e8
			public static int ic_cast_white = 2130837736;
			
			// aapt resource value: 0x7f0200e9
			public static int ic_close_dark = 2130837737;
			
			// aapt resource value: 0x7f0200ea
			public static int ic_close_light = 2130837738;
			
			// aapt resource value: 0x7f0200eb
			public static int ic_collapse = 2130837739;
			
			// aapt resource value: 0x7f0200ec
			public static int ic_collapse_00000 = 2130837740;
			
			// aapt resource value: 0x7f0200ed
			public static int ic_collapse_00001 = 2130837741;
			
			// aapt resource value: 0x7f0200ee
			public static int ic_collapse_00002 = 2130837742;
			
			// aapt resource value: 0x7f0200ef
			public static int ic_collapse_00003 = 2130837743;
			
			// aapt resource value: 0x7f0200f0
			public static int ic_collapse_00004 = 2130837744;
			
			// aapt resource value: 0x7f0200f1
			public static int ic_collapse_00005 = 2130837745;
			
			// aapt resource value: 0x7f0200f2
			public static int ic_collapse_00006 = 2130837746;
			
			// aapt resource value: 0x7f0200f3
			public static int ic_collapse_00007 = 2130837747;
			
			// aapt resource value: 0x7f0200f4
			public static int ic_collapse_00008 = 2130837748;
			
			// aapt resource value: 0x7f0200f5
			public static int ic_collapse_00009 = 2130837749;
			
			// aapt resource value: 0x7f0200f6
			public static int ic_collapse_00010 = 2130837750;
			
			// aapt resource value: 0x7f0200f7
			public static int ic_collapse_00011 = 2130837751;
			
			// aapt resource value: 0x7f0200f8
			public static int ic_collapse_00012 = 2130837752;
			
			// aapt resource value: 0x7f0200f9
			public static int ic_collapse_00013 = 2130837753;
			
			// aapt resource value: 0x7f0200fa
			public static int ic_collapse_00014 = 2130837754;
			
			// aapt resource value: 0x7f0200fb
			public static int ic_collapse_00015 = 2130837755;
			
			// aapt resource value: 0x7f0200fc
			public static int ic_expand = 2130837756;
			
			// aapt resource value: 0x7f0200fd
			public static int ic_expand_00000 = 2130837757;
			
			// aapt resource value: 0x7f0200fe
			public static int ic_expand_00001 = 2130837758;
			
			// aapt resource value: 0x7f0200ff
			public static int ic_expand_00002 = 2130837759;
			
			// aapt resource value: 0x7f020100
			public static int ic_expand_00003 = 2130837760;
			
			// aapt resource value: 0x7f020101
			public static int ic_expand_00004 = 2130837761;
			
			// aapt resource value: 0x7f020102
			public static int ic_expand_00005 = 2130837762;
			
			// aapt resource value: 0x7f020103
			public static int ic_expand_00006 = 2130837763;
			
			// aapt resource value: 0x7f020104
			public static int ic_expand_00007 = 2130837764;
			
			// aapt resource value: 0x7f020105
			public static int ic_expand_00008 = 2130837765;
			
			// aapt resource value: 0x7f020106
			public static int ic_expand_00009 = 2130837766;
			
			// aapt resource value: 0x7f020107
			public static int ic_expand_00010 = 2130837767;
			
			// aapt resource value: 0x7f020108
			public static int ic_expand_00011 = 2130837768;
			
			// aapt resource value: 0x7f020109
			public static int ic_expand_00012 = 2130837769;
			
			// aapt resource value: 0x7f02010a
			public static int ic_expand_00013 = 2130837770;
			
			// aapt resource value: 0x7f02010b
			public static int ic_expand_00014 = 2130837771;
			
			// aapt resource value: 0x7f02010c
			public static int ic_expand_00015 = 2130837772;
			
			// aapt resource value: 0x7f02010d
			public static int ic_launcher = 2130837773;
			
			// aapt resource value: 0x7f02010e
			public static int ic_media_pause = 2130837774;
			
			// aapt resource value: 0x7f02010f
			public static int ic_media_play = 2130837775;
			
			// aapt resource value: 0x7f020110
			public static int ic_media_route_disabled_mono_dark = 2130837776;
			
			// aapt resource value: 0x7f020111
			public static int ic_media_route_off_mono_dark = 2130837777;
			
			// aapt resource value: 0x7f020112
			public static int ic_media_route_on_0_mono_dark = 2130837778;
			
			// aapt resource value: 0x7f020113
			public static int ic_media_route_on_1_mono_dark = 2130837779;
			
			// aapt resource value: 0x7f020114
			public static int ic_media_route_on_2_mono_dark = 2130837780;
			
			// aapt resource value: 0x7f020115
			public static int ic_media_route_on_mono_dark = 2130837781;
			
			// aapt resource value: 0x7f020116
			public static int ic_pause_dark = 2130837782;
			
			// aapt resource value: 0x7f020117
			public static int ic_pause_light = 2130837783;
			
			// aapt resource value: 0x7f020118
			public static int ic_play_dark = 2130837784;
			
			// aapt resource value: 0x7f020119
			public static int ic_play_light = 2130837785;
			
			// aapt resource value: 0x7f02011a
			public static int ic_speaker_dark = 2130837786;
			
			// aapt resource value: 0x7f02011b
			public static int ic_speaker_group_dark = 2130837787;
			
			// aapt resource value: 0x7f02011c
			public static int ic_speaker_group_light = 2130837788;
			
			// aapt resource value: 0x7f02011d
			public static int ic_speaker_light = 2130837789;
			
			// aapt resource value: 0x7f02011e
			public static int ic_tv_dark = 2130837790;
			
			// aapt resource value: 0x7f02011f
			public static int ic_tv_light = 2130837791;
			
			// aapt resource value: 0x7f020120
			public static int infor_5 = 2130837792;
			
			// aapt resource value: 0x7f020121
			public static int infor_5_gray = 2130837793;
			
			// aapt resource value: 0x7f020122
			public static int label_bg = 2130837794;
			
			// aapt resource value: 0x7f020123
			public static int ld_0 = 2130837795;
			
			// aapt resource value: 0x7f020124
			public static int list_bg = 2130837796;
			
			// aapt resource value: 0x7f020125
			public static int loading_icon = 2130837797;
			
			// aapt resource value: 0x7f020126
			public static int lock_card_blank = 2130837798;
			
			// aapt resource value: 0x7f020127
			public static int lock_finger_blank = 2130837799;
			
			// aapt resource value: 0x7f020128
			public static int lock_guide1 = 2130837800;
			
			// aapt resource value: 0x7f020129
			public static int lock_guide2 = 2130837801;
			
			// aapt resource value: 0x7f02012a
			public static int lock_guide3 = 2130837802;
			
			// aapt resource value: 0x7f02012b
			public static int lock_guide4_card = 2130837803;
			
			// aapt resource value: 0x7f02012c
			public static int lock_guide4_finger = 2130837804;
			
			// aapt resource value: 0x7f02012d
			public static int lock_guide4_password = 2130837805;
			
			// aapt resource value: 0x7f02012e
			public static int lock_guide5 = 2130837806;
			
			// aapt resource value: 0x7f02012f
			public static int lock_guide6_card = 2130837807;
			
			// aapt resource value: 0x7f020130
			public static int lock_guide6_finger = 2130837808;
			
			// aapt resource value: 0x7f020131
			public static int lock_guide6_password = 2130837809;
			
			// aapt resource value: 0x7f020132
			public static int lock_password_blank = 2130837810;
			
			// aapt resource value: 0x7f020133
			public static int login_4 = 2130837811;
			
			// aapt resource value: 0x7f020134
			public static int login_8 = 2130837812;
			
			// aapt resource value: 0x7f020135
			public static int match_mode = 2130837813;
			
			// aapt resource value: 0x7f020136
			public static int match_mode_press = 2130837814;
			
			// aapt resource value: 0x7f020137
			public static int match_off = 2130837815;
			
			// aapt resource value: 0x7f020138
			public static int match_on = 2130837816;
			
			// aapt resource value: 0x7f020139
			public static int match_on_press = 2130837817;
			
			// aapt resource value: 0x7f02013a
			public static int match_temp_down = 2130837818;
			
			// aapt resource value: 0x7f02013b
			public static int match_temp_down_press = 2130837819;
			
			// aapt resource value: 0x7f02013c
			public static int match_temp_up = 2130837820;
			
			// aapt resource value: 0x7f02013d
			public static int match_temp_up_press = 2130837821;
			
			// aapt resource value: 0x7f02013e
			public static int match_wind = 2130837822;
			
			// aapt resource value: 0x7f02013f
			public static int match_wind_press = 2130837823;
			
			// aapt resource value: 0x7f020140
			public static int mr_dialog_material_background_dark = 2130837824;
			
			// aapt resource value: 0x7f020141
			public static int mr_dialog_material_background_light = 2130837825;
			
			// aapt resource value: 0x7f020142
			public static int mr_ic_audiotrack_light = 2130837826;
			
			// aapt resource value: 0x7f020143
			public static int mr_ic_cast_dark = 2130837827;
			
			// aapt resource value: 0x7f020144
			public static int mr_ic_cast_light = 2130837828;
			
			// aapt resource value: 0x7f020145
			public static int mr_ic_close_dark = 2130837829;
			
			// aapt resource value: 0x7f020146
			public static int mr_ic_close_light = 2130837830;
			
			// aapt resource value: 0x7f020147
			public static int mr_ic_media_route_connecting_mono_dark = 2130837831;
			
			// aapt resource value: 0x7f020148
			public static int mr_ic_media_route_connecting_mono_light = 2130837832;
			
			// aapt resource value: 0x7f020149
			public static int mr_ic_media_route_mono_dark = 2130837833;
			
			// aapt resource value: 0x7f02014a
			public static int mr_ic_media_route_mono_light = 2130837834;
			
			// aapt resource value: 0x7f02014b
			public static int mr_ic_pause_dark = 2130837835;
			
			// aapt resource value: 0x7f02014c
			public static int mr_ic_pause_light = 2130837836;
			
			// aapt resource value: 0x7f02014d
			public static int mr_ic_play_dark = 2130837837;
			
			// aapt resource value: 0x7f02014e
			public static int mr_ic_play_light = 2130837838;
			
			// aapt resource value: 0x7f02014f
			public static int nav_4 = 2130837839;
			
			// aapt resource value: 0x7f020177
			public static int notification_template_icon_bg = 2130837879;
			
			// aapt resource value: 0x7f020150
			public static int pop_seekbar_bg = 2130837840;
			
			// aapt resource value: 0x7f020151
			public static int pop_seekbar_style = 2130837841;
			
			// aapt resource value: 0x7f020152
			public static int popup_1 = 2130837842;
			
			// aapt resource value: 0x7f020153
			public static int popup_2 = 2130837843;
			
			// aapt resource value: 0x7f020154
			public static int popup_3 = 2130837844;
			
			// aapt resource value: 0x7f020155
			public static int progress_ct = 2130837845;
			
			// aapt resource value: 0x7f020156
			public static int progress_seekbar_style = 2130837846;
			
			// aapt resource value: 0x7f020157
			public static int radio_play = 2130837847;
			
			// aapt resource value: 0x7f020158
			public static int radius_border = 2130837848;
			
			// aapt resource value: 0x7f020159
			public static int record = 2130837849;
			
			// aapt resource value: 0x7f02015a
			public static int red_circle = 2130837850;
			
			// aapt resource value: 0x7f02015b
			public static int refresh = 2130837851;
			
			// aapt resource value: 0x7f02015c
			public static int rolling = 2130837852;
			
			// aapt resource value: 0x7f02015d
			public static int round_corner_left_title = 2130837853;
			
			// aapt resource value: 0x7f02015e
			public static int round_corner_right_title = 2130837854;
			
			// aapt resource value: 0x7f02015f
			public static int seek_progress_bar = 2130837855;
			
			// aapt resource value: 0x7f020160
			public static int setting_more_icon = 2130837856;
			
			// aapt resource value: 0x7f020161
			public static int shanchu = 2130837857;
			
			// aapt resource value: 0x7f020162
			public static int suolvepin = 2130837858;
			
			// aapt resource value: 0x7f020163
			public static int suolvepin_up = 2130837859;
			
			// aapt resource value: 0x7f020164
			public static int tabview_1 = 2130837860;
			
			// aapt resource value: 0x7f020165
			public static int tabview_2 = 2130837861;
			
			// aapt resource value: 0x7f020166
			public static int tingzhi = 2130837862;
			
			// aapt resource value: 0x7f020167
			public static int title_gradient = 2130837863;
			
			// aapt resource value: 0x7f020168
			public static int tjwg_7 = 2130837864;
			
			// aapt resource value: 0x7f020169
			public static int tool_alarm_off = 2130837865;
			
			// aapt resource value: 0x7f02016a
			public static int tool_alarm_on = 2130837866;
			
			// aapt resource value: 0x7f02016b
			public static int tool_gallary = 2130837867;
			
			// aapt resource value: 0x7f02016c
			public static int tool_record = 2130837868;
			
			// aapt resource value: 0x7f02016d
			public static int tool_record_lanscape = 2130837869;
			
			// aapt resource value: 0x7f02016e
			public static int tool_screen_cut = 2130837870;
			
			// aapt resource value: 0x7f02016f
			public static int tool_screencut_lanscape = 2130837871;
			
			// aapt resource value: 0x7f020170
			public static int tool_sleep = 2130837872;
			
			// aapt resource value: 0x7f020171
			public static int tool_talk = 2130837873;
			
			// aapt resource value: 0x7f020172
			public static int tool_talk_lanscape = 2130837874;
			
			// aapt resource value: 0x7f02017a
			public static int transparent = 2130837882;
			
			// aapt resource value: 0x7f020173
			public static int upload_photos = 2130837875;
			
			// aapt resource value: 0x7f020174
			public static int upload_photos_back = 2130837876;
			
			// aapt resource value: 0x7f020178
			public static int white = 2130837880;
			
			// aapt resource value: 0x7f020175
			public static int wifi = 2130837877;
			
			// aapt resource value: 0x7f020176
			public static int zhanweifu = 2130837878;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			// aapt resource value: 0x7f0a0129
			public static int detail = 2131362089;
			
			// aapt resource value: 0x7f0a0108
			public static int icon_black = 2131362056;
			
			// aapt resource value: 0x7f0a0109
			public static int icon_hide = 2131362057;
			
			// aapt resource value: 0x7f0a0086
			public static int indicator = 2131361926;
			
			// aapt resource value: 0x7f0a0106
			public static int linear_layout = 2131362054;
			
			// aapt resource value: 0x7f0a010b
			public static int offline_subtitle = 2131362059;
			
			// aapt resource value: 0x7f0a0127
			public static int play_icon = 2131362087;
			
			// aapt resource value: 0x7f0a0128
			public static int pressBtn = 2131362088;
			
			// aapt resource value: 0x7f0a010a
			public static int red_circle_view = 2131362058;
			
			// aapt resource value: 0x7f0a0125
			public static int sub_title = 2131362085;
			
			// aapt resource value: 0x7f0a0043
			public static int title = 2131361859;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Layout {
			
			// aapt resource value: 0x7f040044
			public static int LHEditDeviceCellAndroid = 2130968644;
			
			// aapt resource value: 0x7f040051
			public static int LHTextActionCellAndroid = 2130968657;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
	}
}
#pragma warning restore 1591
