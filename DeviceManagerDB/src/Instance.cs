/*
 * Maps one m_instances row, the parent of the tags, triggers, devices and settings listed below.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace DeviceManagerDB
{
    [Table("m_instances")]
    public class Instance
    {
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        /// <summary>
        /// NAME and DESCRIPTION are both required and each allows at most 45 characters.
        /// </summary>
        [Required, StringLength(45)]
        public string NAME { get; set; }
        [StringLength(45), Required]
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// The collections are virtual, so Entity Framework proxies can override them for lazy
        /// loading.
        /// </summary>
        public virtual ICollection<DeviceTag> DeviceTags { get; set; }
        /// <summary>
        /// Automations that the user wants to be atempted to execute
        /// </summary>
        public virtual ICollection<DeviceTrigger> DeviceTriggers { get; set; }
        public  virtual ICollection<Device> Devices { get; set; }
        public virtual ICollection<InstanceSetting> InstanceSettings { get; set; }
    }
}
