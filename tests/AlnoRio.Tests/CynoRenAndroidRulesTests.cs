using System.Collections.Generic;
using CynoRen;
using CynoRenAndroid;
using Xamarin.Forms;
using Xunit;

namespace AlnoRio.Tests
{
    public class CynoRenAndroidRulesTests
    {
        [Fact]
        public void TheRadioProxyAnswersItsCallerOnSuccessOnlyAndIsTheOneCynoRenFinds()
        {
            TestPlatform.EnsureForms();
            Assert.IsType<TellavioReqManager>(DependencyService.Get<ITellavioReqManager>());
            var answers = new List<Java.Lang.Object>();
            var callBack = new CateCallBack(answers.Add);
            callBack.OnError(604, "no radio");
            Assert.Empty(answers);
            var result = new Java.Lang.Object();
            callBack.OnSuccess(result);
            Assert.Same(result, Assert.Single(answers));
        }
    }
}
