// Stand-in for the plugin API of the point-of-sale terminal program that loads the plugin, which
// is not to be had here: only the members the plugin calls. Its log writes each call as one line
// to standard output.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public class PluginLog
    {
        public void Info(string message) => Write("Info", message, null);

        public void Warn(string message) => Write("Warn", message, null);

        public void Error(string message) => Write("Error", message, null);

        public void Error(string message, Exception exception) => Write("Error", message, exception);

        private static void Write(string level, string message, Exception exception) =>
            Console.WriteLine(exception == null
                ? $"{level} {message}"
                : $"{level} {message} {exception.GetType().Name}: {exception.Message}");
    }
}
