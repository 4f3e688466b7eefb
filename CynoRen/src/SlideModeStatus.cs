/*
 * Holds one channel's slide-mode state: open flag, minutes as text, and its mode and time
 * attribute keys.
 */
namespace CynoRen
{
    public class SlideModeStatus
    {
        public SlideModeStatus()
        {
        }

		public bool IsOpen { get; set; }

		/// <summary>
		/// 时间，分钟
		/// </summary>
		/// <value>The time.</value>
		public string Time{ get; set; }

		public string ModeApi { get; set; }
		public string TimeApi { get; set; }
    }
}
