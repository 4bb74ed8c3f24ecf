/*
 * Sets up the process-wide Serilog logger, writing through IikoSink, when the plugin is created,
 * and tears it down in Dispose. Static Log calls from anywhere in the plugin reach that logger
 * between the two.
 */
using Resto.Front.Api;
using Resto.Front.Api.Attributes;
using Serilog;

namespace Plugin.Extension
{
    [PluginLicenseModuleId(Consts.PluginLicenseModuleId)]
    public sealed class IxtanoPlugin : IFrontPlugin
    {
        public IxtanoPlugin()
        {
            Log.Logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink()
                .CreateLogger();
            // The :l specifier renders these string values without quotes.
            Log.Information("{PluginName:l} {ReleaseVersion:l} ({ReleaseType:l}) started", Consts.PluginName,
                Consts.ReleaseVersion, Consts.ReleaseType);
        }

        public void Dispose()
        {
            Log.Information("{PluginName:l} stopped", Consts.PluginName);
            Log.CloseAndFlush();
        }
    }
}
