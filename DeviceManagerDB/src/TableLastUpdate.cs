/*
 * Maps the table_last_update table to an entity whose rows each hold a table name, an update name
 * and an update time; attributes set the column names, SQL types and 100-character limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

#nullable disable
namespace DeviceManagerDB
{
    [Table("table_last_update")]
    public class TableLastUpdate
    {

        [Column("ID", TypeName = "int unsigned")]
        public uint Id { get; set; }
        [Column("TABLE_NAME")]
        [StringLength(100)]
        public string TableName { get; set; }
        [Column("UPDATE_NAME")]
        [StringLength(100)]
        public string UpdateName { get; set; }
        [Column("UPDATE_TIME", TypeName = "datetime")]
        public DateTime UpdateTime { get; set; }
    }
}
