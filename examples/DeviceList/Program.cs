// Opens the local database at args[0], adds an iTunes device named by each further argument,
// and prints the schema version and every stored iTunes device.
using System;
using System.Linq;
using BackupExtractor.UI.Data;

if (args.Length == 0)
{
    Console.Error.WriteLine("usage: DeviceList DATABASE [DEVICE_NAME ...]");
    return 1;
}

using var context = new BackupExtractorContext(args[0]);
foreach (var name in args.Skip(1))
{
    context.iTunesDevices.Add(new iTunesDevice { Name = name });
}
context.SaveChanges();

Console.WriteLine($"Schema version: {context.DbVersions.Max(v => v.VersionNumber)}");
foreach (var device in context.iTunesDevices)
{
    Console.WriteLine($"{device.Name}: MissingEncryptionKey={device.MissingEncryptionKey}, DaysToSyncMedia={device.CalculateDaysToSyncMedia()}");
}
return 0;
