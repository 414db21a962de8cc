/*
 * Checks that Serilog events sent through IikoSink reach the till's log, which prints to the
 * console, with each level mapped to a till level and values formatted in the given culture.
 */
namespace Plugin.Extension.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using Serilog;
    using Xunit;

    public class IikoSinkTests
    {
        [Fact]
        public void EventsReachTheTillLogByLevelInTheGivenCulture()
        {
            var output = new StringWriter();
            // Console.SetOut is process-wide, so every line the till log prints lands in output.
            Console.SetOut(output);
            // Verbose lets the Debug event through so its mapping can be checked too.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();

            logger.Information("Total {Sum}", 1.5);
            logger.Error(new Exception("boom"), "Failed");
            logger.Error("Failed plainly");
            logger.Warning(new Exception("lost"), "Slow");
            logger.Debug("Detail");
            logger.Fatal(new Exception("disk full"), "Stopped");

            // Debug lands as WARN and Fatal as ERROR, the warning's exception is not printed,
            // de-DE renders 1.5 as 1,5, and replacing \r\n lets the check pass with either newline
            // style.
            Assert.Equal(
                "INFO Total 1,5\nERROR Failed\nSystem.Exception: boom\nERROR Failed plainly\n" +
                "WARN Slow\nWARN Detail\nERROR Stopped\nSystem.Exception: disk full\n",
                output.ToString().Replace("\r\n", "\n"));
        }
    }
}
