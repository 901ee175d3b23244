using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    /// <summary>
    /// Automatic action to be executed  when an event is ddetected
    /// </summary>
    [Table("m_device_triggers")]
    public class DeviceTrigger
    {
        /// <summary>
        /// Ids here are uint in C#, unlike the long ids used by other tables.
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public uint ID { get; set; }
        /// <summary>
        /// No column type is given, so this maps to the provider's default for long, not uint like
        /// ID_INSTANCE elsewhere.
        /// </summary>
        public long ID_INSTANCE { get; set; }
        /// <summary>
        /// Column names in this table are lower case, unlike the upper-case names in other tables.
        /// </summary>
        [Column("name")]
        public string Name { get; set; }
        /// <summary>
        /// Event that will be caught
        /// </summary>
        [Column("event_type", TypeName = "int unsigned")]
        public uint EventType { get; set; }
        /// <summary>
        /// Value for the event caught
        /// </summary>
        [Column("event_value")]
        public string EventValue { get; set; }
        /// <summary>
        /// Device that will trigger the event
        /// </summary>
        [Column("id_device", TypeName = "int unsigned")]
        public uint EventDevice { get; set; }
        /// <summary>
        /// Tags to be executed when the event gets triggered
        /// </summary>
        [Column("id_tag_event", TypeName = "int unsigned")]
        public uint TagToExecute { get; set; }
        /// <summary>
        /// Owning instance, linked by ID_INSTANCE.
        /// </summary>
        public virtual Instance Instance { get; set; }
    }
}
