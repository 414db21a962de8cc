/*
 * Holds compile-time constants for the plugin: a license module id, a user PIN, logging endpoints,
 * release version and type, and naming values.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// As const fields, these values are copied into referencing assemblies at their compile
        /// time, so changing one needs those rebuilt.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/65";
        public const string ElkUrl = "https://logs.example";
        public const string ReleaseVersion = "0.2.9";
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-contoso";
        public const string SourceName = "plugin";
        public const string PluginName = "Contoso";
    }
}
