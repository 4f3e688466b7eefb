/*
 * Shows a closable tip with the Log_NotExist resource text through one static, awaitable helper.
 */
using System;
using System.Threading.Tasks;
using LHAbstractLogic;
using LorlaRia;
using CynoRen;
using LHPositionCOM;
using WelveTro;
using BelroTor;

namespace AlnoRio
{
	public class LHGotoEditPageFunc
	{
		public LHGotoEditPageFunc()
		{
		}
			
		/// <summary>
		/// Static, so callers need no instance to show the tip.
		/// </summary>
		public async static Task ShowExceptionTips()
		{
			await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Log_NotExist);
		}
    }
}
