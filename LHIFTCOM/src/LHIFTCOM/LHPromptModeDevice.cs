/*
 * A plain holder for a title, a numeric identifier and an action icon name, plus an enum of push
 * message kinds.
 */
using LorlaRia;

namespace LHIFTCOM
{
	public class LHPromptModeDevice
	{
		#region push message type
		public enum Push_Message_Type
		{
			normal,
			push,
			push_SMS,
			push_Tel,
			push_SMS_Tel
		}
		#endregion

		public string Title { get; set; }
		public int Identify { get; set; }
		public string ActionIcon { get; set; }

	}
}
