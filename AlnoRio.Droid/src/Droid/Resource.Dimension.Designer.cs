using Android.Runtime;

namespace AlnoRio.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f070019
			public const int abc_action_bar_content_inset_material = 2131296281;
			
			// aapt resource value: 0x7f07000d
			public const int abc_action_bar_default_height_material = 2131296269;
			
			// aapt resource value: 0x7f07001a
			public const int abc_action_bar_default_padding_end_material = 2131296282;
			
			// aapt resource value: 0x7f07001b
			public const int abc_action_bar_default_padding_start_material = 2131296283;
			
			// aapt resource value: 0x7f07001d
			public const int abc_action_bar_icon_vertical_padding_material = 2131296285;
			
			// aapt resource value: 0x7f07001e
			public const int abc_action_bar_overflow_padding_end_material = 2131296286;
			
			// aapt resource value: 0x7f07001f
			public const int abc_action_bar_overflow_padding_start_material = 2131296287;
			
			// aapt resource value: 0x7f07000e
			public const int abc_action_bar_progress_bar_size = 2131296270;
			
			// aapt resource value: 0x7f070020
			public const int abc_action_bar_stacked_max_height = 2131296288;
			
			// aapt resource value: 0x7f070021
			public const int abc_action_bar_stacked_tab_max_width = 2131296289;
			
			// aapt resource value: 0x7f070022
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131296290;
			
			// aapt resource value: 0x7f070023
			public const int abc_action_bar_subtitle_top_margin_material = 2131296291;
			
			// aapt resource value: 0x7f070024
			public const int abc_action_button_min_height_material = 2131296292;
			
			// aapt resource value: 0x7f070025
			public const int abc_action_button_min_width_material = 2131296293;
			
			// aapt resource value: 0x7f070026
			public const int abc_action_button_min_width_overflow_material = 2131296294;
			
			// aapt resource value: 0x7f07000c
			public const int abc_alert_dialog_button_bar_height = 2131296268;
			
			// aapt resource value: 0x7f070027
			public const int abc_button_inset_horizontal_material = 2131296295;
			
			// aapt resource value: 0x7f070028
			public const int abc_button_inset_vertical_material = 2131296296;
			
			// aapt resource value: 0x7f070029
			public const int abc_button_padding_horizontal_material = 2131296297;
			
			// aapt resource value: 0x7f07002a
			public const int abc_button_padding_vertical_material = 2131296298;
			
			// aapt resource value: 0x7f070011
			public const int abc_config_prefDialogWidth = 2131296273;
			
			// aapt resource value: 0x7f07002b
			public const int abc_control_corner_material = 2131296299;
			
			// aapt resource value: 0x7f07002c
			public const int abc_control_inset_material = 2131296300;
			
			// aapt resource value: 0x7f07002d
			public const int abc_control_padding_material = 2131296301;
			
			// aapt resource value: 0x7f070012
			public const int abc_dialog_fixed_height_major = 2131296274;
			
			// aapt resource value: 0x7f070013
			public const int abc_dialog_fixed_height_minor = 2131296275;
			
			// aapt resource value: 0x7f070014
			public const int abc_dialog_fixed_width_major = 2131296276;
			
			// aapt resource value: 0x7f070015
			public const int abc_dialog_fixed_width_minor = 2131296277;
			
			// aapt resource value: 0x7f07002e
			public const int abc_dialog_list_padding_vertical_material = 2131296302;
			
			// aapt resource value: 0x7f070016
			public const int abc_dialog_min_width_major = 2131296278;
			
			// aapt resource value: 0x7f070017
			public const int abc_dialog_min_width_minor = 2131296279;
			
			// aapt resource value: 0x7f07002f
			public const int abc_dialog_padding_material = 2131296303;
			
			// aapt resource value: 0x7f070030
			public const int abc_dialog_padding_top_material = 2131296304;
			
			// aapt resource value: 0x7f070031
			public const int abc_disabled_alpha_material_dark = 2131296305;
			
			// aapt resource value: 0x7f070032
			public const int abc_disabled_alpha_material_light = 2131296306;
			
			// aapt resource value: 0x7f070033
			public const int abc_dropdownitem_icon_width = 2131296307;
			
			// aapt resource value: 0x7f070034
			public const int abc_dropdownitem_text_padding_left = 2131296308;
			
			// aapt resource value: 0x7f070035
			public const int abc_dropdownitem_text_padding_right = 2131296309;
			
			// aapt resource value: 0x7f070036
			public const int abc_edit_text_inset_bottom_material = 2131296310;
			
			// aapt resource value: 0x7f070037
			public const int abc_edit_text_inset_horizontal_material = 2131296311;
			
			// aapt resource value: 0x7f070038
			public const int abc_edit_text_inset_top_material = 2131296312;
			
			// aapt resource value: 0x7f070039
			public const int abc_floating_window_z = 2131296313;
			
			// aapt resource value: 0x7f07003a
			public const int abc_list_item_padding_horizontal_material = 2131296314;
			
			// aapt resource value: 0x7f07003b
			public const int abc_panel_menu_list_width = 2131296315;
			
			// aapt resource value: 0x7f07003c
			public const int abc_search_view_preferred_width = 2131296316;
			
			// aapt resource value: 0x7f070018
			public const int abc_search_view_text_min_width = 2131296280;
			
			// aapt resource value: 0x7f07003d
			public const int abc_seekbar_track_background_height_material = 2131296317;
			
			// aapt resource value: 0x7f07003e
			public const int abc_seekbar_track_progress_height_material = 2131296318;
			
			// aapt resource value: 0x7f07003f
			public const int abc_select_dialog_padding_start_material = 2131296319;
			
			// aapt resource value: 0x7f07001c
			public const int abc_switch_padding = 2131296284;
			
			// aapt resource value: 0x7f070040
			public const int abc_text_size_body_1_material = 2131296320;
			
			// aapt resource value: 0x7f070041
			public const int abc_text_size_body_2_material = 2131296321;
			
			// aapt resource value: 0x7f070042
			public const int abc_text_size_button_material = 2131296322;
			
			// aapt resource value: 0x7f070043
			public const int abc_text_size_caption_material = 2131296323;
			
			// aapt resource value: 0x7f070044
			public const int abc_text_size_display_1_material = 2131296324;
			
			// aapt resource value: 0x7f070045
			public const int abc_text_size_display_2_material = 2131296325;
			
			// aapt resource value: 0x7f070046
			public const int abc_text_size_display_3_material = 2131296326;
			
			// aapt resource value: 0x7f070047
			public const int abc_text_size_display_4_material = 2131296327;
			
			// aapt resource value: 0x7f070048
			public const int abc_text_size_headline_material = 2131296328;
			
			// aapt resource value: 0x7f070049
			public const int abc_text_size_large_material = 2131296329;
			
			// aapt resource value: 0x7f07004a
			public const int abc_text_size_medium_material = 2131296330;
			
			// aapt resource value: 0x7f07004b
			public const int abc_text_size_menu_material = 2131296331;
			
			// aapt resource value: 0x7f07004c
			public const int abc_text_size_small_material = 2131296332;
			
			// aapt resource value: 0x7f07004d
			public const int abc_text_size_subhead_material = 2131296333;
			
			// aapt resource value: 0x7f07000f
			public const int abc_text_size_subtitle_material_toolbar = 2131296271;
			
			// aapt resource value: 0x7f07004e
			public const int abc_text_size_title_material = 2131296334;
			
			// aapt resource value: 0x7f070010
			public const int abc_text_size_title_material_toolbar = 2131296272;
			
			// aapt resource value: 0x7f070074
			public const int activity_horizontal_margin = 2131296372;
			
			// aapt resource value: 0x7f070075
			public const int activity_vertical_margin = 2131296373;
			
			// aapt resource value: 0x7f070009
			public const int cardview_compat_inset_shadow = 2131296265;
			
			// aapt resource value: 0x7f07000a
			public const int cardview_default_elevation = 2131296266;
			
			// aapt resource value: 0x7f07000b
			public const int cardview_default_radius = 2131296267;
			
			// aapt resource value: 0x7f07005f
			public const int design_appbar_elevation = 2131296351;
			
			// aapt resource value: 0x7f070060
			public const int design_bottom_sheet_modal_elevation = 2131296352;
			
			// aapt resource value: 0x7f070061
			public const int design_bottom_sheet_modal_peek_height = 2131296353;
			
			// aapt resource value: 0x7f070062
			public const int design_fab_border_width = 2131296354;
			
			// aapt resource value: 0x7f070063
			public const int design_fab_elevation = 2131296355;
			
			// aapt resource value: 0x7f070064
			public const int design_fab_image_size = 2131296356;
			
			// aapt resource value: 0x7f070065
			public const int design_fab_size_mini = 2131296357;
			
			// aapt resource value: 0x7f070066
			public const int design_fab_size_normal = 2131296358;
			
			// aapt resource value: 0x7f070067
			public const int design_fab_translation_z_pressed = 2131296359;
			
			// aapt resource value: 0x7f070068
			public const int design_navigation_elevation = 2131296360;
			
			// aapt resource value: 0x7f070069
			public const int design_navigation_icon_padding = 2131296361;
			
			// aapt resource value: 0x7f07006a
			public const int design_navigation_icon_size = 2131296362;
			
			// aapt resource value: 0x7f070057
			public const int design_navigation_max_width = 2131296343;
			
			// aapt resource value: 0x7f07006b
			public const int design_navigation_padding_bottom = 2131296363;
			
			// aapt resource value: 0x7f07006c
			public const int design_navigation_separator_vertical_padding = 2131296364;
			
			// aapt resource value: 0x7f070058
			public const int design_snackbar_action_inline_max_width = 2131296344;
			
			// aapt resource value: 0x7f070059
			public const int design_snackbar_background_corner_radius = 2131296345;
			
			// aapt resource value: 0x7f07006d
			public const int design_snackbar_elevation = 2131296365;
			
			// aapt resource value: 0x7f07005a
			public const int design_snackbar_extra_spacing_horizontal = 2131296346;
			
			// aapt resource value: 0x7f07005b
			public const int design_snackbar_max_width = 2131296347;
			
			// aapt resource value: 0x7f07005c
			public const int design_snackbar_min_width = 2131296348;
			
			// aapt resource value: 0x7f07006e
			public const int design_snackbar_padding_horizontal = 2131296366;
			
			// aapt resource value: 0x7f07006f
			public const int design_snackbar_padding_vertical = 2131296367;
			
			// aapt resource value: 0x7f07005d
			public const int design_snackbar_padding_vertical_2lines = 2131296349;
			
			// aapt resource value: 0x7f070070
			public const int design_snackbar_text_size = 2131296368;
			
			// aapt resource value: 0x7f070071
			public const int design_tab_max_width = 2131296369;
			
			// aapt resource value: 0x7f07005e
			public const int design_tab_scrollable_min_width = 2131296350;
			
			// aapt resource value: 0x7f070072
			public const int design_tab_text_size = 2131296370;
			
			// aapt resource value: 0x7f070073
			public const int design_tab_text_size_2line = 2131296371;
			
			// aapt resource value: 0x7f07004f
			public const int disabled_alpha_material_dark = 2131296335;
			
			// aapt resource value: 0x7f070050
			public const int disabled_alpha_material_light = 2131296336;
			
			// aapt resource value: 0x7f070085
			public const int font_size_12_3 = 2131296389;
			
			// aapt resource value: 0x7f07007c
			public const int gateway_home_expand_list_item_height = 2131296380;
			
			// aapt resource value: 0x7f070080
			public const int gateway_home_list_detail_margin_top = 2131296384;
			
			// aapt resource value: 0x7f07007e
			public const int gateway_home_list_detail_size = 2131296382;
			
			// aapt resource value: 0x7f07007f
			public const int gateway_home_list_detail_size_small = 2131296383;
			
			// aapt resource value: 0x7f07007b
			public const int gateway_home_list_item_height = 2131296379;
			
			// aapt resource value: 0x7f07007d
			public const int gateway_home_list_title_size = 2131296381;
			
			// aapt resource value: 0x7f07008a
			public const int gateway_migrate_button_margin_bottom = 2131296394;
			
			// aapt resource value: 0x7f07008b
			public const int gateway_migrate_button_margin_left_right = 2131296395;
			
			// aapt resource value: 0x7f070051
			public const int highlight_alpha_material_colored = 2131296337;
			
			// aapt resource value: 0x7f070052
			public const int highlight_alpha_material_dark = 2131296338;
			
			// aapt resource value: 0x7f070053
			public const int highlight_alpha_material_light = 2131296339;
			
			// aapt resource value: 0x7f070089
			public const int home_bounce_scroll_view_distance = 2131296393;
			
			// aapt resource value: 0x7f070086
			public const int home_title_15 = 2131296390;
			
			// aapt resource value: 0x7f070087
			public const int home_title_margin_left_right = 2131296391;
			
			// aapt resource value: 0x7f070000
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131296256;
			
			// aapt resource value: 0x7f070001
			public const int item_touch_helper_swipe_escape_max_velocity = 2131296257;
			
			// aapt resource value: 0x7f070002
			public const int item_touch_helper_swipe_escape_velocity = 2131296258;
			
			// aapt resource value: 0x7f070088
			public const int light_timer_color_title = 2131296392;
			
			// aapt resource value: 0x7f070076
			public const int margin_left_right_10 = 2131296374;
			
			// aapt resource value: 0x7f070077
			public const int margin_left_right_15 = 2131296375;
			
			// aapt resource value: 0x7f070079
			public const int margin_left_setting_23 = 2131296377;
			
			// aapt resource value: 0x7f07007a
			public const int margin_right_setting_24 = 2131296378;
			
			// aapt resource value: 0x7f070003
			public const int mr_controller_volume_group_list_item_height = 2131296259;
			
			// aapt resource value: 0x7f070004
			public const int mr_controller_volume_group_list_item_icon_size = 2131296260;
			
			// aapt resource value: 0x7f070005
			public const int mr_controller_volume_group_list_max_height = 2131296261;
			
			// aapt resource value: 0x7f070008
			public const int mr_controller_volume_group_list_padding_top = 2131296264;
			
			// aapt resource value: 0x7f070006
			public const int mr_dialog_fixed_width_major = 2131296262;
			
			// aapt resource value: 0x7f070007
			public const int mr_dialog_fixed_width_minor = 2131296263;
			
			// aapt resource value: 0x7f070054
			public const int notification_large_icon_height = 2131296340;
			
			// aapt resource value: 0x7f070055
			public const int notification_large_icon_width = 2131296341;
			
			// aapt resource value: 0x7f070056
			public const int notification_subtext_size = 2131296342;
			
			// aapt resource value: 0x7f070078
			public const int title_bar_icon_d = 2131296376;
			
			// aapt resource value: 0x7f07008c
			public const int toolbarheight = 2131296396;
			
			// aapt resource value: 0x7f070082
			public const int welcome_1_lightscene_margin = 2131296386;
			
			// aapt resource value: 0x7f070081
			public const int welcome_4_button_size = 2131296385;
			
			// aapt resource value: 0x7f070083
			public const int welcome_easy_detail_font_size = 2131296387;
			
			// aapt resource value: 0x7f070084
			public const int welcome_easy_title_font_size = 2131296388;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
	}
}
