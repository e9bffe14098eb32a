namespace GARMEVIO.CoreApi.Client
{
    /// <summary>
    /// What this assembly was built as: a Debug or Test build talks to a local API.
    /// </summary>
    public static class BuildConfiguration
    {
#if DEBUG || TEST
        public static bool IsDebugOrTestMode => true;
#else
        public static bool IsDebugOrTestMode => false;
#endif
    }
}
