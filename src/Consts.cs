/*
 * Compile-time constants for the plugin: a license module number, a user PIN, logging endpoints,
 * and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Because these are const fields, their values are compiled into the callers, so changing
        /// one means rebuilding those callers.
        /// </summary>
        public const int PluginLicenseModuleId = 61040018;

        public const string IikoUserPin = "YOUR_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/0";

        public const string ElkUrl = "https://logs.example";

        public const string ReleaseVersion = "3.3.0.1";

        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-bit";

        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}
