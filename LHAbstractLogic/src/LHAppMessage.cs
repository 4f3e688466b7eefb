/*
 * Message model whose AppType is set to the push app type constant at construction, with a push
 * image resource name next to it.
 */
using System;

namespace LHAbstractLogic
{
	public class LHAppMessage
	{
		public static readonly String APPTYPE = "app.mobilepush.v1";
		public static readonly String PushImageResource = "control_message.png";

		public string AppType { get; set; }

		public LHAppMessage () : base()
		{
			AppType = APPTYPE;
		}
	}
}
