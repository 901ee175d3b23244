using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    /// <summary>
    /// Device registered to an instance; its settings point back here through ID_DEVICE.
    /// </summary>
    [Table("m_devices")]
    public class Device
    {
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        /// <summary>
        /// Instance that this device belongs to
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID_INSTANCE { get; set; }
        /// <summary>
        /// Owning instance, linked by ID_INSTANCE.
        /// </summary>
        public virtual Instance Instance { get; set; }
        /// <summary>
        /// Key/value settings, linked by DeviceSetting.ID_DEVICE.
        /// </summary>
        public virtual ICollection<DeviceSetting> DeviceSettings { get; set; }
    }
}
