using System;
using System.Threading.Tasks;
using AlnoRio.LHAbstractLogic;
using AlnoRio.LorlaRia;
using AlnoRio.CynoRen;
using AlnoRio.LHPositionCOM;
using AlnoRio.WelveTro;
using AlnoRio.BelroTor;

namespace AlnoRio
{
	public class LHGotoEditPageFunc
	{
		public LHGotoEditPageFunc()
		{
		}
			
		/// <summary>
		/// Shows the "not exist" notice with a close button; the returned task completes once that
		/// call returns.
		/// </summary>
		public async static Task ShowExceptionTips()
		{
			await LHTipsWithAction.instance.ShowTipsWithClose(PrisalinResources.Log_NotExist);
		}
    }
}
