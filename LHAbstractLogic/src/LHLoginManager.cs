using LorlaRia;

namespace LHAbstractLogic{
	/// <summary>
	/// 微信登陆管理类
	/// </summary>
	public class LHLoginManager{

		public LHLoginManager(){

		}

		/// <summary>
		/// 微信登陆的初始化
		/// </summary>
		public static void Init(){
			// Must run before any WeChat login so that responses have a handler.
			LHWeiXinUser.InitWXResponse(); 
		}
	}
}
