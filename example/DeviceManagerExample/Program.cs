// Example of both libraries: stores an instance's settings in the database, then asks a device
// for its ways and hot buttons. Arguments: connection string, instance name, device URL, key=value...
using System;
using System.Linq;
using System.ServiceModel;
using BLive.Device.AudioProcessors.API.DolbyCP950;
using DeviceManagerDB;
using Microsoft.EntityFrameworkCore;

// ServerVersion.AutoDetect opens a connection with the same string to read the server version, so
// the database server must be reachable at this point.
var options = new DbContextOptionsBuilder<DeviceManagerContext>().UseMySql(args[0], ServerVersion.AutoDetect(args[0])).Options;
using (var db = new DeviceManagerContext(options))
{
    Util.CheckAndCreateDBAsync(db);
    var instanceId = Util.GetInstanceId(args[1], db);
    // Arguments from the fourth on are key=value pairs. Split with a limit of 2 keeps any later
    // '=' in the value, so a=b=c gives key a and value b=c.
    foreach (var pair in args.Skip(3).Select(a => a.Split('=', 2)))
        db.AddOrUpdateSetting(db.InstanceSettings.Where(s => s.ID_INSTANCE == instanceId), pair[0], pair[1], instanceId);
    // Added and updated settings reach the database only here, before the loop below reads them
    // back.
    db.SaveChanges();
    foreach (var setting in db.InstanceSettings.Where(s => s.ID_INSTANCE == instanceId))
        Console.WriteLine($"setting {setting.KEY1} = {setting.VALUESTRING}");
}

var client = new SystemManagementService_v1_1Client(new BasicHttpBinding(), new EndpointAddress(args[2]));
var count = client.getWayCount(new getWayCountRequest()).count;
Console.WriteLine($"{count} ways");
// Ways are numbered from 1 up to the count.
for (var way = 1; way <= count; way++)
{
    var p = client.EndgetWayParams(client.BegingetWayParams(new getWayParamsRequest { way = way }, null, null));
    Console.WriteLine($"way {way}: {p.name}, gain {p.gain} dB, delay {p.delay} ms, mute {p.mute}");
    foreach (var f in client.getWayFilters(new getWayFiltersRequest { way = way }).filters)
        Console.WriteLine($"  filter {f.index}: {f.type} {f.frequency} Hz, gain {f.gain} dB, q {f.q}");
}
foreach (var assignment in client.getHotButtonAssignments(new getHotButtonAssignmentsRequest()))
    Console.WriteLine($"hot button {assignment.button}: {assignment.assignment}");
client.Close();
