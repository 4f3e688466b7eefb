// Ids that the code of this part names and the shipped Resource designer lacks: the app's own
// layouts, views, drawables, colours and styles. Numbered, as aapt would, after the last id of each
// type in the designer.
namespace AlnoRio.Droid
{
	public partial class Resource
	{
		public partial class Color
		{
			public const int back_color = 2131624088;
			public const int col_546579 = 2131624089;
			public const int menuTextNormalColor = 2131624090;
			public const int menuTextSelectColor = 2131624091;
			public const int norTextColor = 2131624092;
			public const int themeUnSelectedColor = 2131624093;
			public const int whiteColor = 2131624094;
		}

		public partial class Drawable
		{
			public const int back_color = 2130838213;
			public const int deleteDeviceIcon = 2130838214;
			public const int LHBottommActiveItemBgOpacity_50 = 2130838215;
			public const int LHCtrlIconBg512 = 2130838216;
			public const int LHCtrlIconBgOrange512 = 2130838217;
			public const int LHCtrlIconBgRed512 = 2130838218;
			public const int LHCtrlIconBgYellow512 = 2130838219;
			public const int LHGroupOpenWidthBorderAndroid = 2130838220;
			public const int LHGroupOpenWithBorderAndroid = 2130838221;
			public const int LHInfoIconBg512 = 2130838222;
			public const int LHInfoIconBgOrange512 = 2130838223;
			public const int LHInfoIconBgRed512 = 2130838224;
			public const int LHInfoIconBgYellow512 = 2130838225;
			public const int LHMainPageCtrlBackground512 = 2130838226;
			public const int LHMainPageInfoBackground512 = 2130838227;
			public const int LHPageBackgroundAndroid = 2130838228;
		}

		public partial class Id
		{
			public const int btnCancel = 2131362168;
			public const int btnConfirm = 2131362169;
			public const int lhCellBackground = 2131362170;
			public const int lhCellDetail = 2131362171;
			public const int lhCellIcon = 2131362172;
			public const int lhCellTitle = 2131362173;
			public const int lhEditDeleteIcon = 2131362174;
			public const int lhGroupBackground = 2131362175;
			public const int lhGroupCover = 2131362176;
			public const int lhGroupDeleteIcon = 2131362177;
			public const int lhGroupIcon = 2131362178;
			public const int lhGroupMiniIcon = 2131362179;
			public const int lhGroupTitle = 2131362180;
			public const int log_linkage_bg_btn = 2131362181;
			public const int log_linkage_btn = 2131362182;
			public const int log_scene_bg_btn = 2131362183;
			public const int log_scene_btn = 2131362184;
			public const int progressBar = 2131362185;
			public const int tabhost_firmware_img = 2131362186;
			public const int tabhost_img = 2131362187;
			public const int tabhost_text = 2131362188;
			public const int tvMessage = 2131362189;
			public const int v_log_title = 2131362190;
		}

		public partial class Layout
		{
			public const int cell_contentview = 2130968692;
			public const int group_contentview = 2130968693;
			public const int layout_tabhost_item_tmp = 2130968694;
			public const int layoutDialogMessage = 2130968695;
			public const int Toolbar = 2130968696;
		}

		public partial class Style
		{
			public const int LHNormalFigureLargeOffline = 2131558800;
			public const int LHNormalFigureLargeOffline_HasBg = 2131558801;
			public const int LHNormalFigureLargeOnline = 2131558802;
			public const int LHNormalFigureLargeOnline_HasBg = 2131558803;
			public const int LHNormalFigureMiddleOffline = 2131558804;
			public const int LHNormalFigureMiddleOffline_HasBg = 2131558805;
			public const int LHNormalFigureMiddleOnline = 2131558806;
			public const int LHNormalFigureMiddleOnline_HasBg = 2131558807;
		}
	}
}
