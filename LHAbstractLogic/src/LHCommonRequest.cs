using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
    /// <summary>
    /// 截取的透传请求
    /// </summary>

	public class LHCommonRequest:LHBasePostRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LHCommonRequest"/> class.
        /// </summary>
        /// <param name="api">Api.</param>
        /// <param name="para">Parameter.</param>
        public LHCommonRequest(string api, Dictionary<string, Object> para)
        {
            // Api and Parmas must be set before BuildBaseRequest, which builds the request from
            // them.
            Api = api;
            Parmas = para;
            this.BuildBaseRequest();

        }
	}
}
