using Xamarin.Forms;
using System;
using System.Globalization;

namespace BelroTor
{
    /// <summary>
    /// VELBEVEX 基础 views
    /// 工具类
    /// </summary>
    public class BelroTor
    {
        /// <summary>
        /// These handlers are static, so they are shared by every page in the process.
        /// </summary>
        public static EventHandler OnAppSleep;
        public static EventHandler OnAppResume;

		/// <summary>
        /// viewInit方法需要在所有的 VELBEVEX 产品下调用
        /// </summary>
        /// <param name="currentCi"></param>
		public static void Init(CultureInfo currentCi = null)
		{
            // 主动刷新语言
            BelroTorLocalize.SetLocale(currentCi);

            // This throws if no platform project has registered an IBelroTorInit, so Init must run
            // after the platform's own setup.
            var localInit = DependencyService.Get<IBelroTorInit>();
			localInit.Init();
		}
    }
}
