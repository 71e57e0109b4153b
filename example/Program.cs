// Does the host's part: configures Serilog with the plugin's sink and logs a few events through it.
using System;
using Plugin.Extension;
using Serilog;

Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin} {Version} ({Type}) started", Consts.PluginName, Consts.ReleaseVersion, Consts.ReleaseType);
Log.Debug("Licence module {Module}", Consts.PluginLicenseModuleId);
Log.Error("{Project} lost its order", Consts.ProjectName);
Log.Error(new InvalidOperationException("terminal is offline"), "{Source} failed", Consts.SourceName);
Log.CloseAndFlush();
