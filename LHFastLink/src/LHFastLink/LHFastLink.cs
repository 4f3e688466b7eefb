/*
 * Holds shared settings for the fast-link module: a separator colour, a static table of callbacks
 * keyed by message type, and Init, which passes a culture to BelroTorLocalize.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Xamarin.Forms;
using BelroTor;

namespace LHFastLink
{
	public class LHFastLink
	{
		public static readonly Color CellSeperatorLineColor = Color.FromHex("e5e8eb").MultiplyAlpha(0.8f);

		public enum LHFastLinkCallBackType{
			LHFastLinkCBType_GatewayAddMessage = 0,
			LHFastLinkCBType_DeviceAddMessage = 1,
		}

		public static Dictionary<LHFastLinkCallBackType, Action> LHFastLinkCallBack;

		public static void Init(CultureInfo currentCi = null){
			BelroTorLocalize.SetLocale(currentCi);
		}
	}
}
