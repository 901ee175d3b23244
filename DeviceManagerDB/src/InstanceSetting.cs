/*
 * Maps one key/value setting row of m_instance_settings, belonging to an Instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_instance_settings")]
    public class InstanceSetting
    {
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        [Column(TypeName = "int unsigned")]
        public long ID_INSTANCE { get; set; }
        /// <summary>
        /// AddOrUpdateSetting compares this key ignoring case, so "Mode" and "MODE" reach the same
        /// row there.
        /// </summary>
        [Required, StringLength(45)]
        public string KEY1 { get; set; }
        [StringLength(45)]
        public string VALUESTRING { get; set; }
        [Column(TypeName = "int unsigned")]
        public virtual Instance Instance { get; set; }
    }
}
