using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    /// <summary>
    /// Past task row for a device; CheckAndCreateDBAsync indexes ID_DEVICE and CREATED_ON.
    /// </summary>
    [Table("mobile_tasks_history")]
    public class MobileTaskHistory
    {
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        [Column(TypeName = "int unsigned")]
        public long ID_DEVICE { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CREATED_ON { get; set; }
    }
}
