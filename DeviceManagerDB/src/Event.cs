using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    /// <summary>
    /// Event seen on a device; CheckAndCreateDBAsync indexes DEVICE_ID and CREATED_ON.
    /// </summary>
    [Table("events")]
    public class Event
    {
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        [Column(TypeName = "int unsigned")]
        public long DEVICE_ID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CREATED_ON { get; set; }
    }
}
