/*
 * Entity mapped to DBUpgradeScriptHistory, recording each database version number, which is the
 * primary key, with the time its upgrade script ran.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [Table("DBUpgradeScriptHistory")]
    public class DbupgradeScriptHistory
    {
        [Key]
        [Column("DBVersion")]
        public int Dbversion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ScriptRunTime { get; set; }
    }
}
