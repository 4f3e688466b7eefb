using System;
using System.Collections.Generic;

namespace LorlaRia
{
	/// <summary>
	/// Platform hook for push: hands each push payload to the handler given.
	/// </summary>
	public interface ILHPush
	{
		void InitGetuiResponse(Action<Dictionary<string, object>, Exception> completionHandler);

		void InitAlriNixResponse(Action<Dictionary<string, object>, Exception> completionHandler);

		string getMessage();
	}
}
