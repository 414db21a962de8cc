// Stand-in for the till's plugin API, which no registry serves: the till's log writes each entry
// to the console as one line, with the exception's text on the lines after it.
namespace Resto.Front.Api
{
    using System;

    /// <summary>
    /// What the till hands its plugins; here only its log.
    /// </summary>
    public static class PluginContext
    {
        public static readonly TillLog Log = new TillLog();
    }

    /// <summary>
    /// The till's own log.
    /// </summary>
    public class TillLog
    {
        public void Error(string message, Exception exception) => Write("ERROR", message, exception);

        public void Error(string message) => Write("ERROR", message, null);

        public void Info(string message) => Write("INFO", message, null);

        public void Warn(string message) => Write("WARN", message, null);

        private static void Write(string level, string message, Exception exception)
        {
            Console.WriteLine(level + " " + message);
            if (exception != null)
            {
                Console.WriteLine(exception);
            }
        }
    }
}
