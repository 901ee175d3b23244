/*
 * Integration tests for the DeviceManagerDB library against a real MySQL server. The constructor
 * fixes the connection options, NewContext opens a context on them, and Dispose drops the database
 * once the test ends. Tests that touch the database first prepare it through
 * Util.CheckAndCreateDBAsync. Several of them write through one context and read through a second,
 * so the asserts see what reached the database rather than entities tracked in memory. Two tests
 * open no context and only check Util's conversion of setting and tag values to and from text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DeviceManagerDB;
using Microsoft.EntityFrameworkCore;
using MySqlConnector;
using Xunit;

namespace DeviceManager.Tests
{
    /// <summary>
    /// Each test gets a new database on the server that DEVICEMANAGER_TEST_DB points at, and drops it.
    /// </summary>
    public class DeviceManagerDBTests : IDisposable
    {
        private readonly DbContextOptions<DeviceManagerContext> options;

        public DeviceManagerDBTests()
        {
            // DEVICEMANAGER_TEST_DB names the server and account; when it is unset, a local server
            // on the default MySQL port is used.
            var builder = new MySqlConnectionStringBuilder(Environment.GetEnvironmentVariable("DEVICEMANAGER_TEST_DB")
                ?? "Server=127.0.0.1;Port=3306;User=devicemanager;Password=devicemanager;AllowUserVariables=true");
            // A GUID in format N is 32 hex digits with no hyphens, so the database name differs
            // per test and needs no quoting.
            builder.Database = "devicemanager_test_" + Guid.NewGuid().ToString("N");
            var cs = builder.ConnectionString;
            // AutoDetect connects to the server to read its version, so constructing the class
            // already needs a reachable server.
            options = new DbContextOptionsBuilder<DeviceManagerContext>().UseMySql(cs, ServerVersion.AutoDetect(cs)).Options;
        }

        private DeviceManagerContext NewContext() => new DeviceManagerContext(options);

        public void Dispose()
        {
            using var db = NewContext();
            // xUnit calls Dispose after each test, so the test's database is dropped whether or
            // not the test passed.
            db.Database.EnsureDeleted();
        }

        /// <summary>
        /// AsEnumerable makes Single run in memory, so the SQL is sent as written and not wrapped
        /// in a subquery. Each query names its column Value, the name EF Core uses for a raw scalar
        /// result.
        /// </summary>
        private static long Count(DeviceManagerContext db, string sql) => db.Database.SqlQueryRaw<long>(sql).AsEnumerable().Single();

        [Fact]
        public void CheckAndCreateDB_CreatesSchemaAndRunsItsScriptOncePerCall()
        {
            using var db = NewContext();
            Util.CheckAndCreateDBAsync(db);
            // The second call runs on a database that already has the schema; the asserts below
            // say what it must and must not repeat.
            Util.CheckAndCreateDBAsync(db);

            var tables = db.Database.SqlQueryRaw<string>("SELECT table_name AS Value FROM information_schema.tables WHERE table_schema = database()").ToList();
            // Expected tables: one per entity type in the model, plus table_version, which has no
            // entity.
            var expected = db.Model.GetEntityTypes().Select(t => t.GetTableName()).Append("table_version");
            Assert.Equal(expected.OrderBy(t => t), tables.OrderBy(t => t));
            // Exactly one version row after two calls.
            Assert.Equal(1, Count(db, "SELECT COUNT(*) AS Value FROM table_version WHERE NAME = 'Database' AND VERSION = '2.0.0'"));
            // information_schema.statistics has one row per index column, so six single-column
            // indexes give 6.
            Assert.Equal(6, Count(db, "SELECT COUNT(*) AS Value FROM information_schema.statistics WHERE table_schema = database() AND index_name IN ('IX_Mobile_Tasks_CreatedOn', 'IX_Mobile_Task_DeviceID', 'IX_Mobile_TaskHistory_DeviceID', 'IX_Mobile_TaskHistory_CreatedOn', 'IX_Event_DeviceID', 'IX_Event_CreatedOn')"));
            // Two rows after two calls: this marker row is added on each call, unlike the version
            // row.
            Assert.Equal(2, db.TableLastUpdates.Count(t => t.TableName == "SYSTEM" && t.UpdateName == "CACHE_CONTENT_LOADING"));
        }

        [Fact]
        public void GetInstanceId_FindsTheInstanceByNameInAnyCase()
        {
            using var db = NewContext();
            Util.CheckAndCreateDBAsync(db);
            // Other is saved first, so taking the first instance would give the wrong ID.
            db.Instances.AddRange(new Instance { NAME = "Other", DESCRIPTION = "" }, new Instance { NAME = "Studio", DESCRIPTION = "" });
            db.SaveChanges();

            // The name is passed in a different case from the stored one.
            Assert.Equal(db.Instances.Single(i => i.NAME == "Studio").ID, Util.GetInstanceId("sTUDIO", db));
        }

        [Fact]
        public void AddOrUpdateSetting_AddsThenUpdatesTheSameKeyInAnyCase()
        {
            using (var db = NewContext())
            {
                Util.CheckAndCreateDBAsync(db);
                db.Instances.Add(new Instance { NAME = "Studio", DESCRIPTION = "" });
                db.SaveChanges();
                var id = Util.GetInstanceId("Studio", db);
                db.AddOrUpdateSetting(db.InstanceSettings.Where(s => s.ID_INSTANCE == id), "Mode", "day", id);
                db.SaveChanges();
                // The same key in another case should update the saved row, not add a second one.
                db.AddOrUpdateSetting(db.InstanceSettings.Where(s => s.ID_INSTANCE == id), "MODE", "night", id);
                db.SaveChanges();
            }
            // A new context reads from the database, not from entities the first context still
            // tracks.
            using (var db = NewContext())
            {
                var setting = Assert.Single(db.InstanceSettings);
                // The key keeps its first spelling; only the value changes.
                Assert.Equal(("Mode", "night"), (setting.KEY1, setting.VALUESTRING));
            }
        }

        [Fact]
        public void DeviceSettings_AreStoredAsTextAndReadBackTyped()
        {
            // The third argument is the device ID, stored as ID_DEVICE.
            var text = Util.CreateDeviceSettings<string>("volume", "loud", 7);
            Assert.Equal(("volume", "loud", 7L), (text.KEY1, text.VALUESTRING, text.ID_DEVICE));
            Assert.Equal("42", Util.CreateDeviceSettings<long>("level", 42, 7).VALUESTRING);
            Assert.Equal("1.5", Util.CreateDeviceSettings<float>("gain", 1.5f, 7).VALUESTRING);
            // A null value gives null text rather than an empty string.
            Assert.Null(Util.CreateDeviceSettings<long>("level", null, 7).VALUESTRING);
            Assert.Null(Util.CreateDeviceSettings<int>("level", 42, 7).VALUESTRING);

            var settings = new List<DeviceSetting> {
                text,
                Util.CreateDeviceSettings<long>("level", 42, 7),
                Util.CreateDeviceSettings<float>("gain", 1.5f, 7) };
            Assert.Equal("loud", Util.GetDeviceSettingsKeyValue<string>("volume", settings));
            Assert.Equal(42L, Util.GetDeviceSettingsKeyValue<long?>("level", settings));
            Assert.Equal(1.5f, Util.GetDeviceSettingsKeyValue<float>("gain", settings));
            Assert.Null(Util.GetDeviceSettingsKeyValue<string>("missing", settings));
            // A missing key read as long? gives 0, not null.
            Assert.Equal(0L, Util.GetDeviceSettingsKeyValue<long?>("missing", settings));
            // Text that is not a number, here loud, makes a numeric read throw FormatException.
            Assert.Throws<FormatException>(() => Util.GetDeviceSettingsKeyValue<long?>("volume", settings));
        }

        [Fact]
        public void DeviceTagDetails_AreReadTyped()
        {
            // GroupBy then Single gives the one IGrouping, keyed by ID_TAG 3, that the tag readers
            // take.
            var tag = new[] {
                new DeviceTagDetail { ID_TAG = 3, KEY1 = "device", VALUESTRING = "12" },
                new DeviceTagDetail { ID_TAG = 3, KEY1 = "gain", VALUESTRING = "2.5" },
                new DeviceTagDetail { ID_TAG = 3, KEY1 = "name", VALUESTRING = "main" } }.GroupBy(d => d.ID_TAG).Single();

            Assert.Equal(12, Util.GetDeviceTagDetailAsLong("device", tag));
            // A missing key gives the default 0.
            Assert.Equal(0, Util.GetDeviceTagDetailAsLong("missing", tag));
            // A value that is not a number, here main, gives the passed default -1.
            Assert.Equal(-1, Util.GetDeviceTagDetailAsLong("name", tag, -1));
            Assert.Equal("main", Util.GetDeviceTagDetailKeyValue<string>("name", tag));
            Assert.Equal(12L, Util.GetDeviceTagDetailKeyValue<long?>("device", tag));
            Assert.Equal(2.5f, Util.GetDeviceTagDetailKeyValue<float>("gain", tag));
            Assert.Equal(0L, Util.GetDeviceTagDetailKeyValue<long?>("missing", tag));
        }

        [Fact]
        public void Model_JoinsEachNavigationThroughItsIdColumn()
        {
            using (var db = NewContext())
            {
                Util.CheckAndCreateDBAsync(db);
                // An earlier instance shifts Studio's ID, so a child joined to the wrong ID would
                // not match it by accident.
                db.Instances.Add(new Instance { NAME = "Other", DESCRIPTION = "" });
                db.SaveChanges();
                var instance = new Instance { NAME = "Studio", DESCRIPTION = "main room" };
                instance.InstanceSettings = new List<InstanceSetting> { new InstanceSetting { KEY1 = "Mode", VALUESTRING = "day" } };
                // The device ID 0 given here is replaced on save: EF fills ID_DEVICE from the
                // generated device key through the navigation, which the assert on ID_DEVICE below
                // checks.
                instance.Devices = new List<Device> { new Device { DeviceSettings = new List<DeviceSetting> { Util.CreateDeviceSettings<long>("level", 42, 0) } } };
                instance.DeviceTags = new List<DeviceTag> { new DeviceTag { ID_UNIVERSAL = "mute", DESCRIPTION = "", ENABLED = true,
                    DeviceTagDetails = new List<DeviceTagDetail> { new DeviceTagDetail { ID_DETAIL = 1, KEY1 = "device", VALUESTRING = "1" } } } };
                instance.DeviceTriggers = new List<DeviceTrigger> { new DeviceTrigger { Name = "on start", EventType = 2 } };
                db.Instances.Add(instance);
                db.DeviceStatuses.Add(new DeviceStatus { Key1 = "way", StringValue = "on", Timestamp = new DateTime(2026, 1, 2) });
                db.SaveChanges();
            }
            using (var db = NewContext())
            {
                // Include and ThenInclude load the collections along with the instance, so the
                // asserts see rows joined through each ID column.
                var instance = db.Instances.Include(i => i.InstanceSettings).Include(i => i.Devices).ThenInclude(d => d.DeviceSettings)
                    .Include(i => i.DeviceTags).ThenInclude(t => t.DeviceTagDetails).Include(i => i.DeviceTriggers).Single(i => i.NAME == "Studio");
                Assert.Equal("day", Assert.Single(instance.InstanceSettings).VALUESTRING);
                var device = Assert.Single(instance.Devices);
                // Each ID_* column on a child must equal its parent's generated ID.
                Assert.Equal(instance.ID, device.ID_INSTANCE);
                Assert.Equal(42L, Util.GetDeviceSettingsKeyValue<long?>("level", device.DeviceSettings));
                Assert.Equal(device.ID, device.DeviceSettings.Single().ID_DEVICE);
                var tag = Assert.Single(instance.DeviceTags);
                Assert.Equal(tag.ID, Assert.Single(tag.DeviceTagDetails).ID_TAG);
                Assert.Equal(instance.ID, Assert.Single(instance.DeviceTriggers).ID_INSTANCE);
                Assert.Equal("on", db.DeviceStatuses.Single(s => s.Key1 == "way").StringValue);
            }
        }
    }
}
