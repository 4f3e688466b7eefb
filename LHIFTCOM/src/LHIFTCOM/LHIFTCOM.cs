/*
 * Holds a public static table of named callbacks, and a startup hook whose only work is passing an
 * optional culture to BelroTorLocalize.SetLocale.
 */
using System;
using System.Collections.Generic;
using LHAbstractLogic;
using Newtonsoft.Json;
using LorlaRia;
using BelroTor;
using Xamarin.Forms;
using System.Globalization;

namespace LHIFTCOM
{
	public class LHIFTCOM
	{
		public static Dictionary<string, Action> LHIFTCOMCallBack;

        public static void Init(CultureInfo currentCi = null)
        {
            BelroTorLocalize.SetLocale(currentCi);
        }
	}
}
