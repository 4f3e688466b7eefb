using System;
using System.Collections.Generic;
using System.Threading;
using LHAbstractLogic;
using LorlaRia;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlnoRio.Tests
{
    /// <summary>The app's own requests and network engine against the cloud stand-in.</summary>
    [Collection("app")]
    public class CloudThroughAppNetworkTests : IDisposable
    {
        readonly string authId, token;

        /// <summary>
        /// TestPlatform.Start runs before the auth values are read, so the values saved are those
        /// of the started app.
        /// </summary>
        public CloudThroughAppNetworkTests()
        {
            TestPlatform.Start();
            authId = LHAuth.Instance.AuthId;
            token = LHAuth.Instance.Token;
        }

        public void Dispose()
        {
            LHAuth.Instance.AuthId = authId;
            LHAuth.Instance.Token = token;
        }

        /// <summary>
        /// Turns the engine's callback into a blocking call: the callback stores the result and
        /// error and sets the event, and the wait fails the test after 30 seconds with no answer.
        /// </summary>
        static (Dictionary<string, object> result, Exception error) Send(LHBasePostRequest request)
        {
            Dictionary<string, object> result = null;
            Exception error = null;
            var done = new ManualResetEventSlim();
            LHNetworkEngine.SendRequest(request, (r, e) => { result = r; error = e; done.Set(); });
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "no answer from the cloud");
            return (result, error);
        }

        [Fact]
        public void SignedInCommandChangesWhatALaterQueryReadsAndAWrongTokenIsRefused()
        {
            LHPhoneAccount.Instance.PhoneNum = "18600000001";
            var login = LHPhoneAccount.Instance.GetAccountPayload();
            // The password field is the MD5 of the password followed by the phone number;
            // spassword is the MD5 of the password alone.
            login.Add("password", LHSecurity.MD5Encrypt("aiot1234" + "18600000001"));
            login.Add("spassword", LHSecurity.MD5Encrypt("aiot1234"));
            var (signedIn, loginError) = Send(new LHLoginRequest(LHLoginRequest.LoginType.UserLogin, login));
            Assert.Null(loginError);
            var user = LHLoginResponse.LoginResponse(signedIn);
            // Later requests take their identity from these two values, so they must be set before
            // the command is sent.
            LHAuth.Instance.AuthId = LHValidation.ToString(user, "userId");
            LHAuth.Instance.Token = LHValidation.ToString(user, "token");

            // Sets point 4.1.85 of the plug to "0"; the query below reads the same point back.
            var (_, commandError) = Send(new LHCommonRequest("/res/submit/command", new Dictionary<string, object>
            {
                { "did", "dev.plug001" }, { "data", new Dictionary<string, object> { { "4.1.85", "0" } } },
            }));
            Assert.Null(commandError);
            var (read, readError) = Send(new LHCommonRequest("/res/query/option/extended", new Dictionary<string, object>
            {
                { "did", "dev.plug001" }, { "option", new List<object> { "4.1.85" } },
            }));
            Assert.Null(readError);
            // The serialized answer must carry the value "0" written by the command above.
            Assert.Contains("\"value\":\"0\"", LHJsonParser.DictionayToJsonString(read));

            LHAuth.Instance.Token = "not-a-token";
            var (_, refused) = Send(new LHCommonRequest("/res/query/option/extended", new Dictionary<string, object> { { "did", "dev.plug001" } }));
            // The engine reports the refusal as an exception whose Source is "412"; the
            // null-conditional makes a missing error fail the assertion instead of throwing.
            Assert.Equal("412", refused?.Source);
        }
    }
}
