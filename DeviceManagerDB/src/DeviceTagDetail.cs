using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    /// <summary>
    /// Actions to be executed when a tag is requested
    /// </summary>
    [Table("m_device_tag_details")]
    public class DeviceTagDetail
    {
        /// <summary>
        /// Auto id of the action row.
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        /// <summary>
        /// Tag this action belongs to.
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID_TAG { get; set; }
        /// <summary>
        /// Action for the tag
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID_DETAIL { get; set; }
        /// <summary>
        /// Required key, capped at 45 characters.
        /// </summary>
        [Required, StringLength(45)]
        /// <summary>
        /// Device that will be impacted
        /// </summary>
        public string KEY1 { get; set; }
        /// <summary>
        /// Value to set if ID_DETAIL does not require parameters
        /// </summary>
        [StringLength(512)]
        public string VALUESTRING { get; set; }

        /// <summary>
        /// Navigation to the owning tag through ID_TAG.
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public virtual DeviceTag DeviceTag { get; set; }
    }
}
