using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Serilog.Events;
using Xunit;

public class IikoSinkTests
{
    // The host's stand-in log writes to standard output, so each test reads what the sink sent it.
    private static string Log(Action<ILogger> write, IFormatProvider formatProvider = null)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
            .WriteTo.IikoSink(formatProvider).CreateLogger())
        {
            write(logger);
        }
        // TrimEnd drops the newline that Console.WriteLine adds.
        return output.ToString().TrimEnd();
    }

    [Fact]
    public void WriteToIikoSinkSendsRenderedMessageToHostLog()
    {
        // Serilog quotes the string property, while :l prints the version unquoted.
        Assert.Equal("Info \"Plugin.BeInTouch\" 3.3.0.1",
            Log(l => l.Information("{Plugin} {Version:l}", Consts.PluginName, Consts.ReleaseVersion)));
    }

    /// <summary>
    /// Fatal with "boom" gives "Warn m": only Error keeps the exception.
    /// </summary>
    [Theory]
    [InlineData(LogEventLevel.Error, true, "Error m Exception: boom")]
    [InlineData(LogEventLevel.Error, false, "Error m")]
    [InlineData(LogEventLevel.Fatal, true, "Warn m")]
    [InlineData(LogEventLevel.Debug, false, "Warn m")]
    public void MapsLevelsAndPassesExceptionOnlyWithError(LogEventLevel level, bool withException, string expected)
    {
        Assert.Equal(expected, Log(l => l.Write(level, withException ? new Exception("boom") : null, "m")));
    }

    [Fact]
    public void RendersWithGivenFormatProvider()
    {
        var commaDecimals = new NumberFormatInfo { NumberDecimalSeparator = "," };
        // A shown comma proves the sink used the given provider.
        Assert.Equal("Info 1,5", Log(l => l.Information("{Value}", 1.5), commaDecimals));
    }
}
