/*
 * Entity Framework Core context for the device-manager database, with one DbSet per table.
 * OnModelCreating wires up the one-to-many links between instances, devices, tags and their child
 * rows. Table and column names come from attributes on the entity classes; this class only adds
 * the relationships.
 */
using Microsoft.EntityFrameworkCore;

namespace DeviceManagerDB
{
    /// <summary>
    /// The database; the caller builds the options (provider and connection string).
    /// </summary>
    public class DeviceManagerContext : DbContext
    {
        public DeviceManagerContext(DbContextOptions<DeviceManagerContext> options) : base(options)
        {
        }

        public DbSet<Instance> Instances { get; set; }
        public DbSet<InstanceSetting> InstanceSettings { get; set; }
        public DbSet<Device> Devices { get; set; }
        public DbSet<DeviceSetting> DeviceSettings { get; set; }
        public DbSet<DeviceTag> DeviceTags { get; set; }
        public DbSet<DeviceTagDetail> DeviceTagDetails { get; set; }
        public DbSet<DeviceTrigger> DeviceTriggers { get; set; }
        public DbSet<DeviceStatus> DeviceStatuses { get; set; }
        public DbSet<TableLastUpdate> TableLastUpdates { get; set; }
        public DbSet<MobileTask> MobileTasks { get; set; }
        public DbSet<MobileTaskHistory> MobileTaskHistories { get; set; }
        public DbSet<Event> Events { get; set; }

        /// <summary>
        /// Each navigation follows the ID_* column its comment names.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The foreign-key columns are named ID_INSTANCE, ID_DEVICE and ID_TAG, which EF Core's
            // naming conventions would not find, so each link names its column explicitly. Without
            // these lines EF would add shadow key columns of its own.
            modelBuilder.Entity<InstanceSetting>().HasOne(m => m.Instance).WithMany(m => m.InstanceSettings).HasForeignKey(m => m.ID_INSTANCE);
            modelBuilder.Entity<Device>().HasOne(m => m.Instance).WithMany(m => m.Devices).HasForeignKey(m => m.ID_INSTANCE);
            modelBuilder.Entity<DeviceTag>().HasOne(m => m.Instance).WithMany(m => m.DeviceTags).HasForeignKey(m => m.ID_INSTANCE);
            modelBuilder.Entity<DeviceTrigger>().HasOne(m => m.Instance).WithMany(m => m.DeviceTriggers).HasForeignKey(m => m.ID_INSTANCE);
            modelBuilder.Entity<DeviceSetting>().HasOne(m => m.Device).WithMany(m => m.DeviceSettings).HasForeignKey(m => m.ID_DEVICE);
            // Details hang off a tag through ID_TAG, not off an instance.
            modelBuilder.Entity<DeviceTagDetail>().HasOne(m => m.DeviceTag).WithMany(m => m.DeviceTagDetails).HasForeignKey(m => m.ID_TAG);
        }
    }
}
