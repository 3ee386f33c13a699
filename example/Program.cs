/*
 * Fills a log capped at args[0] lines, then prints the kept count and text.
 */
using System;
using NamedPipeExample;
using superfreevpn;

var log = new RollingLogBuffer(int.Parse(args[0]));
log.AddLine("Transport: " + Transport.WireGuard);
log.AddLine("Wintun: " + WintunState.Success);
// Skips args[0], which holds the capacity.
foreach (var line in args[1..])
    log.AddLine(line);
Console.WriteLine(log.Count);
Console.Write(log.GetCombined());
