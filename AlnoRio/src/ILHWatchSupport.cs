namespace AlnoRio
{
    /// <summary>
    /// Platform hook for the paired watch: session, pairing check and sending the signed-in user
    /// or the sign-out to the watch.
    /// </summary>
    public interface ILHWatchSupport
    {
        bool IsSupportWatch();
        void StartSession();
        bool CheckWatchPaired();
        void SendUserInfoToWatch();
        void SendLogoutToWatch();
    }
}
