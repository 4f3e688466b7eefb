namespace CynoRen
{
    /// <summary>
    /// Written for SlideModeSettingPageViewModel: shared texts the device pages fall back to.
    /// </summary>
    public static class ConfigManager
    {
        public static readonly ConfigViewModel configViewModel = new ConfigViewModel();
    }

    public class ConfigViewModel
    {
        public string DefaultError => LHDeviceResources.Unknown_Error_Retry_Later;
    }
}
