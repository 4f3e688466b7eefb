#pragma warning disable 1591
// Resource ids of the Android resources that BelroTorAndroid's renderers use; values as the app (AlnoRio.Droid) numbers them.

namespace BelroTorAndroid {

	public partial class Resource {
		
		public partial class Color {
			
			// aapt resource value: 0x7f0e007b
			public static int greyPremaryBar = 2131624059;
			
			// aapt resource value: 0x7f0e0063
			public static int white = 2131624035;
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f02006d
			public static int bg_border = 2130837613;
			
			// aapt resource value: 0x7f02008a
			public static int circle_border = 2130837642;
			
			// aapt resource value: 0x7f020094
			public static int cl_view = 2130837652;
			
			// aapt resource value: 0x7f020096
			public static int cold_warm_seekbar_bg = 2130837654;
			
			// aapt resource value: 0x7f0200b7
			public static int curtain_adjust = 2130837687;
			
			// aapt resource value: 0x7f0200e2
			public static int dh_fanhui = 2130837730;
			
			// aapt resource value: 0x7f020144
			public static int gy_4 = 2130837828;
			
			// aapt resource value: 0x7f0201d4
			public static int label_bg = 2130837972;
			
			// aapt resource value: 0x7f0201ec
			public static int list_bg = 2130837996;
			
			// aapt resource value: 0x7f020205
			public static int login_8 = 2130838021;
			
			// aapt resource value: 0x7f020249
			public static int radius_border = 2130838089;
			
			// aapt resource value: 0x7f02024b
			public static int red_circle = 2130838091;
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0a0083
			public static int bot_full_line = 2131361923;
			
			// aapt resource value: 0x7f0a0087
			public static int bot_line = 2131361927;
			
			// aapt resource value: 0x7f0a00ad
			public static int camera_player = 2131361965;
			
			// aapt resource value: 0x7f0a0126
			public static int content_layout = 2131362086;
			
			// aapt resource value: 0x7f0a00cb
			public static int curtain_left = 2131361995;
			
			// aapt resource value: 0x7f0a00cc
			public static int curtain_right = 2131361996;
			
			// aapt resource value: 0x7f0a006c
			public static int custom_action_bar_center_container = 2131361900;
			
			// aapt resource value: 0x7f0a006e
			public static int custom_action_bar_center_icon = 2131361902;
			
			// aapt resource value: 0x7f0a006b
			public static int custom_action_bar_icon = 2131361899;
			
			// aapt resource value: 0x7f0a0076
			public static int custom_action_bar_icon_right_1 = 2131361910;
			
			// aapt resource value: 0x7f0a0075
			public static int custom_action_bar_icon_right_2 = 2131361909;
			
			// aapt resource value: 0x7f0a0074
			public static int custom_action_bar_right_container = 2131361908;
			
			// aapt resource value: 0x7f0a0077
			public static int custom_action_bar_text_right = 2131361911;
			
			// aapt resource value: 0x7f0a006d
			public static int custom_action_bar_title = 2131361901;
			
			// aapt resource value: 0x7f0a0168
			public static int custom_action_bar_title_image = 2131362152;
			
			// aapt resource value: 0x7f0a0129
			public static int detail = 2131362089;
			
			// aapt resource value: 0x7f0a010f
			public static int edit_text = 2131362063;
			
			// aapt resource value: 0x7f0a0042
			public static int icon = 2131361858;
			
			// aapt resource value: 0x7f0a012a
			public static int icon_spot = 2131362090;
			
			// aapt resource value: 0x7f0a0086
			public static int indicator = 2131361926;
			
			// aapt resource value: 0x7f0a0084
			public static int linear = 2131361924;
			
			// aapt resource value: 0x7f0a016b
			public static int linkage_bg_button = 2131362155;
			
			// aapt resource value: 0x7f0a016a
			public static int linkage_button = 2131362154;
			
			// aapt resource value: 0x7f0a0169
			public static int log_page_title_container = 2131362153;
			
			// aapt resource value: 0x7f0a012c
			public static int message_text = 2131362092;
			
			// aapt resource value: 0x7f0a012b
			public static int message_view = 2131362091;
			
			// aapt resource value: 0x7f0a00af
			public static int mute_img = 2131361967;
			
			// aapt resource value: 0x7f0a0128
			public static int pressBtn = 2131362088;
			
			// aapt resource value: 0x7f0a010a
			public static int red_circle_view = 2131362058;
			
			// aapt resource value: 0x7f0a0123
			public static int right_btn = 2131362083;
			
			// aapt resource value: 0x7f0a0073
			public static int scene_bg_button = 2131361907;
			
			// aapt resource value: 0x7f0a0072
			public static int scene_button = 2131361906;
			
			// aapt resource value: 0x7f0a0124
			public static int seekbar_def = 2131362084;
			
			// aapt resource value: 0x7f0a0125
			public static int sub_title = 2131362085;
			
			// aapt resource value: 0x7f0a0121
			public static int subTitle = 2131362081;
			
			// aapt resource value: 0x7f0a0122
			public static int switch_button = 2131362082;
			
			// aapt resource value: 0x7f0a0043
			public static int title = 2131361859;
			
			// aapt resource value: 0x7f0a0176
			public static int toolbar = 2131362166;
			
			// aapt resource value: 0x7f0a0082
			public static int top_line = 2131361922;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f04001d
			public static int base_cell_android = 2130968605;
			
			// aapt resource value: 0x7f040029
			public static int CurtainView = 2130968617;
			
			// aapt resource value: 0x7f040047
			public static int LHEntryCellAndroid = 2130968647;
			
			// aapt resource value: 0x7f04004e
			public static int LHSearchCellLayout = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public static int LHSliderCellAndroid = 2130968655;
			
			// aapt resource value: 0x7f040050
			public static int LHSwitchCellAndroid = 2130968656;
			
			// aapt resource value: 0x7f040051
			public static int LHTextActionCellAndroid = 2130968657;
			
			// aapt resource value: 0x7f040052
			public static int LHTextCellAndroid = 2130968658;
			
			// aapt resource value: 0x7f040068
			public static int seekbar = 2130968680;
			
			// aapt resource value: 0x7f04006c
			public static int subview_action_bar_layout = 2130968684;
		}
	}
}
#pragma warning restore 1591
