using System;
using BelroTor;
using System.Globalization;
using System.Collections.Generic;
using Xamarin.Forms;
using MvvmHelpers;
using LorlaRia;
using LHAbstractLogic;
using System.Reflection;
using System.Resources;
using Xamarin.Forms.Xaml;

namespace LHPositionCOM
{
	public class LHPositionCOM
	{
		public static void Init(CultureInfo currentCi = null)
		{
			BelroTorLocalize.SetLocale(currentCi);
		}
	}
	//本地化存根代码
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LHPositionResources
    {
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal LHPositionResources()
		{
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LHPositionCOM.LHPositionResources", typeof(LHPositionResources).GetTypeInfo().Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		
		internal static string Add_Favourite
		{
			get
			{
				return ResourceManager.GetString("Add.Favourite", resourceCulture);
			}
		}
		
		internal static string Favourite_Manage
		{
			get
			{
				return ResourceManager.GetString("Favourite.Manage", resourceCulture);
			}
		}
		
		internal static string Home_AddNew
		{
			get
			{
				return ResourceManager.GetString("Home.AddNew", resourceCulture);
			}
		}
		internal static string Home_AddNew_Hint
		{
			get
			{
				return ResourceManager.GetString("Home.AddNew.Hint", resourceCulture);
			}
		}

		internal static string Home_AddNew_Tips
		{
			get
			{
				return ResourceManager.GetString("Home.AddNew.Tips", resourceCulture);
			}
		}

		internal static string Home_All
		{
			get
			{
				return ResourceManager.GetString("Home.All", resourceCulture);
			}
		}
		
		internal static string Home_Assign_Device
		{
			get
			{
				return ResourceManager.GetString("Home.Assign.Device", resourceCulture);
			}
		}
		
		internal static string Home_Assign_Device_Tip
		{
			get
			{
				return ResourceManager.GetString("Home.Assign.Device.Tip", resourceCulture);
			}
		}
		
		internal static string Home_BackToMain
		{
			get
			{
				return ResourceManager.GetString("Home.BackToMain", resourceCulture);
			}
		}
		
		internal static string Home_Check
		{
			get
			{
				return ResourceManager.GetString("Home.Check", resourceCulture);
			}
		}
		
		internal static string Home_Default
		{
			get
			{
				return ResourceManager.GetString("Home.Default", resourceCulture);
			}
		}
		
		internal static string Home_Delete_HasDevices
		{
			get
			{
				return ResourceManager.GetString("Home.Delete.HasDevices", resourceCulture);
			}
		}
		
		internal static string Home_Delete_OneHome
		{
			get
			{
				return ResourceManager.GetString("Home.Delete.OneHome", resourceCulture);
			}
		}
		
		internal static string Home_Edit
		{
			get
			{
				return ResourceManager.GetString("Home.Edit", resourceCulture);
			}
		}
		
		internal static string Home_Enter
		{
			get
			{
				return ResourceManager.GetString("Home.Enter", resourceCulture);
			}
		}
		
		internal static string Home_List_Subtitle
		{
			get
			{
				return ResourceManager.GetString("Home.List.Subtitle", resourceCulture);
			}
		}
		
		internal static string Home_Name
		{
			get
			{
				return ResourceManager.GetString("Home.Name", resourceCulture);
			}
		}
		internal static string Home_Name_Empty
		{
			get
			{
				return ResourceManager.GetString("Home.Name.Empty", resourceCulture);
			}
		}
		
		internal static string Home_NotInRoom
		{
			get
			{
				return ResourceManager.GetString("Home.NotInRoom", resourceCulture);
			}
		}
		
		internal static string Home_Replace
		{
			get
			{
				return ResourceManager.GetString("Home.Replace", resourceCulture);
			}
		}
		
		internal static string Home_Replace_Device
		{
			get
			{
				return ResourceManager.GetString("Home.Replace.Device", resourceCulture);
			}
		}
		
		internal static string Home_Replace_Device_Fail
		{
			get
			{
				return ResourceManager.GetString("Home.Replace.Device.Fail", resourceCulture);
			}
		}
		
		internal static string Home_Replace_Device_Success
		{
			get
			{
				return ResourceManager.GetString("Home.Replace.Device.Success", resourceCulture);
			}
		}
		
		internal static string Home_Replace_Device_Tip
		{
			get
			{
				return ResourceManager.GetString("Home.Replace.Device.Tip", resourceCulture);
			}
		}
		
		internal static string Home_Replace_Doing
		{
			get
			{
				return ResourceManager.GetString("Home.Replace.Doing", resourceCulture);
			}
		}
		
		internal static string Home_Room
		{
			get
			{
				return ResourceManager.GetString("Home.Room", resourceCulture);
			}
		}
		
		internal static string Home_Room_Add
		{
			get
			{
				return ResourceManager.GetString("Home.Room.Add", resourceCulture);
			}
		}
		
		internal static string Home_Room_Add_Tip
		{
			get
			{
				return ResourceManager.GetString("Home.Room.Add.Tip", resourceCulture);
			}
		}
		
		internal static string Home_Room_Change
		{
			get
			{
				return ResourceManager.GetString("Home.Room.Change", resourceCulture);
			}
		}
		internal static string Home_Room_Default
		{
			get
			{
				return ResourceManager.GetString("Home.Room.Default", resourceCulture);
			}
		}
		
		internal static string Home_Room_Edit
		{
			get
			{
				return ResourceManager.GetString("Home.Room.Edit", resourceCulture);
			}
		}
		
		internal static string Home_Sync
		{
			get
			{
				return ResourceManager.GetString("Home.Sync", resourceCulture);
			}
		}
		internal static string HomeList_Fail
		{
			get
			{
				return ResourceManager.GetString("HomeList.Fail", resourceCulture);
			}
		}
		
		internal static string Linkage_Create_Name_None
		{
			get
			{
				return ResourceManager.GetString("Linkage.Create.Name.None", resourceCulture);
			}
		}
		
		internal static string My_Favourite
		{
			get
			{
				return ResourceManager.GetString("My.Favourite", resourceCulture);
			}
		}
	}
	//我们其实是可以直接在引用库里的ConstantsExtension里修改即可，但是这里用到的不多，所以暂时没用这样做。
    [ContentProperty ("Text")]
	public class LHPosConstantsExtension : IMarkupExtension
	{
		public LHPosConstantsExtension ()
		{
		}

		public string Text {get; set;}

		public object ProvideValue (IServiceProvider serviceProvider)
		{
			if (Text == null)
				return "";
			object result = null;

			switch (Text) {
			case "ScreenWidth":
				result = BelroTorConstants.ScreenWidth;
				break;
			case "ScreenHeight":
				result = BelroTorConstants.ScreenHeight;
				break;
			case "Max_Y":
				result = BelroTorConstants.Max_Y;
				break;
			case "CellHeight":
				result = BelroTorConstants.CellHeight;
				break;
			case "HeaderHeight":
				result = BelroTorConstants.HeaderHeight;
				break;
			case "PopupViewBackColor":
				result = BelroTorConstants.PopupViewBackColor;
				break;
			case "PageBackgroundColor":
				result = BelroTorConstants.PageBackgroundColor;
				break;
			case "NavigationBarColor":
				result = BelroTorConstants.NavigationBarColor;
				break;
			case "BackgroundBlueColor":
				result = BelroTorConstants.BackgroundBlueColor;
				break;
			case "BackgroundHardRed":
				result = BelroTorConstants.BackgroundHardRed;
				break;
			case "BackgroundLightRed":
				result = BelroTorConstants.BackgroundLightRed;
				break;
			case "BackgroundGrayColor":
				result = BelroTorConstants.BackgroundGrayColor;
				break;
			case "LHHardBlackColor":
				result = BelroTorConstants.LHHardBlackColor;
				break;
			case "LHMiddleUpBlackColor":
				result = BelroTorConstants.LHMiddleUpBlackColor;
				break;
			case "LHMiddleDownBlackColor":
				result = BelroTorConstants.LHMiddleDownBlackColor;
				break;
			case "LHLightBlackColor":
				result = BelroTorConstants.LHLightBlackColor;
				break;
			case "CellHeightStr":
				result = BelroTorConstants.CellHeightStr;
				break;
			case "ButtonHeight":
				result = BelroTorConstants.ButtonHeight;
				break;
			case "ButtonRedious":
				result = BelroTorConstants.ButtonRedious;
				break;
			case "BackgroundDarkGrayColor":
				result = BelroTorConstants.BackgroundDarkGrayColor;
				break;
			case "BottomBtnHeight":
				result = BelroTorConstants.BottomBtnHeight;
				break;
			case "BottomRoundBtnHeight":
				result = BelroTorConstants.BottomRoundBtnHeight;
				break;
			}

			return result; 
		}
	}

    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
		private const string ResourceId = "LHPositionCOM.LHPositionResources";
        readonly CultureInfo ci = Xamarin.Forms.DependencyService.Get<ILHLangLocalize>(DependencyFetchTarget.GlobalInstance).SetLocale();

        public TranslateExtension() { }

        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return "";

            ResourceManager resmgr = new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly);
            var translation = resmgr.GetString(Text, ci);

            if (translation == null)
            {
                translation = Text; // returns the key, which GETS DISPLAYED TO THE USER
            }
            return translation;
        }
    }
	


}
