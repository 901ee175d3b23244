using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    /// <summary>
    /// Available tap for automation purposes
    /// </summary>
    [Table("m_device_tags")]
    public class DeviceTag
    {
        /// <summary>
        /// Unique auto-incremental id for the tag
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID { get; set; }
        /// <summary>
        /// What should be tag name when requested by the api or query params
        /// </summary>
        [Required, StringLength(45)]
        public string ID_UNIVERSAL { get; set; }
        /// <summary>
        /// User notes
        /// </summary>
        [StringLength(45), Required]
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// Dissabled tags will be disconsidered when running autoamtions
        /// </summary>
        public bool ENABLED { get; set; }
        /// <summary>
        /// Instance that this tag belongs to
        /// </summary>
        [Column(TypeName = "int unsigned")]
        public long ID_INSTANCE { get; set; }

        /// <summary>
        /// Actions this tag runs, linked by DeviceTagDetail.ID_TAG.
        /// </summary>
        public virtual ICollection<DeviceTagDetail> DeviceTagDetails { get; set; }
        /// <summary>
        /// Owning instance, linked by ID_INSTANCE.
        /// </summary>
        public virtual Instance Instance { get; set; }
    }
}
