/*
 * Handles string responses by starting a new Java thread that runs
 * RunnableImplementor.GetInstance() whenever a progress or success callback delivers a non-null
 * body; a null body starts nothing.
 */
using Com.Rennerio.Ting.Android.Opensdk.Httputil;
using Java.Lang;
using Java.Lang.Reflect;
using System.Runtime.CompilerServices;
using JaltaNia.Categorys;

namespace JaltaNia.Httppapers.Categorys
{
	public partial class GetCategoryList2 : ResponseStringCallback
	{
		public override void OnProgress(string responseBodyToString)
		{
			if (responseBodyToString != null)
			{
				new Thread((IRunnable)GetCategoryList2.RunnableImplementor.GetInstance()).Start();
			}
		}

		public override void OnSuccess(string responseBodyToString)
		{
			if (responseBodyToString != null)
			{
				new Thread((IRunnable)GetCategoryList2.RunnableImplementor.GetInstance()).Start();
			}
			
		}
	}
}
