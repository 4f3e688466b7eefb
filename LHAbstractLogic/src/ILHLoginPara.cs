/*
 * Contract for platform code that supplies login values: a push client id, a phone type number and
 * a device token.
 */
namespace LHAbstractLogic
{
    public interface ILHLoginPara
    {
        string GetPushClientId();
        int GetPhoneType();
        string GetGetuiDeviceToken();
    }
}
