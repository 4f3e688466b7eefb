#pragma warning disable 1591

namespace PelreDor {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public Resource() {
		}
		public class Attribute {
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Attribute() {
			}
		}
		
		public class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int bz_5 = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int custom_c_edit_b_off = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int custom_c_edit_b_on = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int custom_c_edit_o_off = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int custom_c_edit_o_on = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int custom_c_edit_r_off = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int custom_c_edit_r_on = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int custom_c_list_b = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int custom_c_list_o = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int custom_c_list_r = 2130837513;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private Drawable() {
			}
		}
		
		public class String {
			
			// aapt resource value: 0x7f030000
			public static int library_name = 2130903040;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
