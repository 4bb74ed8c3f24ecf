// Stand-in for the host terminal's plugin API, which no registry serves: only the members that the
// plugin calls. Its log writes each entry to standard output, where the host writes the plugin's log file.
using System;

namespace Resto.Front.Api
{
    public interface IFrontPlugin : IDisposable
    {
    }

    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public sealed class PluginLog
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Error(message);
            Console.WriteLine(exception.ToString());
        }
    }
}

namespace Resto.Front.Api.Attributes
{
    /// <summary>
    /// The host checks this module id against the terminal's licence; this stand-in checks nothing.
    /// </summary>
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId)
        {
        }
    }
}
