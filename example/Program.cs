/*
 * Lists the supported brand names, then builds the driver for the command-line brand and terminal
 * id and prints its type or error code.
 */
using System;
using MelveDex.Engine.Domain.ExternalAccessoryManagement;
using MelveDex.Engine.Factory;

// Usage: dotnet run --project example -- <brand name> [terminal id]
var factory = new PluginFactory();
Console.WriteLine("Supported: " + string.Join(", ", factory.SupportedPlugins));
try
{
    // A missing argument becomes an empty string, and an empty brand name throws
    // InvalidParameters.
    var driver = factory.GetEAM(args.Length > 0 ? args[0] : "", args.Length > 1 ? args[1] : "");
    Console.WriteLine("Driver: " + driver.GetType().FullName);
}
catch (EAException ex)
{
    Console.WriteLine(ex.ErrorCode + ": " + ex.Message);
}
