/*
 * Maps one key/value setting row of m_device_settings to a Device.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_device_settings")]
    public class DeviceSetting
    {
        /// <summary>
        /// An int unsigned column peaks at 4294967295, which fits in long.
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        [Column(TypeName = "int unsigned")]
        public long ID_DEVICE { get; set; }
        /// <summary>
        /// KEY1 is required and VALUESTRING is optional, and both allow at most 45 characters.
        /// </summary>
        [Required, StringLength(45)]
        public string KEY1 { get; set; }
        [StringLength(45)]
        public string VALUESTRING { get; set; }
        [Column(TypeName = "int unsigned")]
        public virtual Device Device { get; set; }

    }
}
