/*
 * Maps one m_status row: a string value with a timestamp, filed under up to three keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DeviceManagerDB
{
    [Table("m_status")]
    public class DeviceStatus
    {
        /// <summary>
        /// This is uint, matching int unsigned exactly, unlike the long IDs in sibling classes.
        /// </summary>
        [Column("ID", TypeName = "int unsigned")]
        public uint Id { get; set; }
        /// <summary>
        /// Each key column is limited to 32 characters.
        /// </summary>
        [StringLength(32), Column("KEY1")]
        public string Key1 { get; set; }
        [StringLength(32), Column("KEY2")]
        public string Key2 { get; set; }
        [StringLength(32), Column("KEY3")]
        public string Key3 { get; set; }
        /// <summary>
        /// There is no length limit here, unlike the keys.
        /// </summary>
        [Column("STRING_VALUE")]
        public string StringValue { get; set; }
        [Column("TIMESTAMP", TypeName = "datetime")]
        public DateTime Timestamp { get; set; }
    }
}
