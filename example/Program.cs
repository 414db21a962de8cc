using System;
using Plugin.Extension;
using Serilog;

// Sets Serilog up as a till plugin does; each event lands in the till's log.
Log.Logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
Log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
Log.Debug("Checking the order queue");
Log.Warning("Order {Id} is late", 42);
Log.Fatal(new InvalidOperationException("disk full"), "Plugin stopped");
