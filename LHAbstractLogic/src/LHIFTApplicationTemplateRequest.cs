/*
 * Builds the IFTTT application-template query. The constructor sends only the user id. Setting
 * IsOpen or AppTypes afterward adds one parameter each and rebuilds the base request.
 */
using System;
using System.Collections.Generic;
using LorlaRia;

namespace LHAbstractLogic
{
	public class LHIFTApplicationTemplateRequest: LHBasePostRequest
    {
        int isOpen;

        List<string> appTypes;

        // 0.正常请求的模板 1.APP可显示和运行的 2.设备可显示的
        public int IsOpen
        {
            get { return isOpen; }
            // Parmas.Add throws ArgumentException if the property is set a second time, because
            // the "isOpen" key already exists.
            set
            {
                isOpen = value;
                Parmas.Add("isOpen", value);
                this.BuildBaseRequest();
            }
        }

        public List<string> AppTypes
        {
            get { return appTypes; }
            set
            {
                // The list is added to Parmas as the same reference, under the key "appType".
                appTypes = value;
                Parmas.Add("appType", value);
                this.BuildBaseRequest();
            }
        }

        public LHIFTApplicationTemplateRequest()
        {
            Api = "/ifttt/app/query/all";
            Parmas = new Dictionary<string, Object>()
            {
                {"userId", LHUser.instance.UserId},
};
            this.BuildBaseRequest();
        }
    }
}
