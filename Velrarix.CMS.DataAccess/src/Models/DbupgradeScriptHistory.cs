/*
 * Entity for table DBUpgradeScriptHistory recording when the upgrade script for each database
 * version ran. Rows are keyed by version, so each version appears once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    [System.ComponentModel.DataAnnotations.Schema.Table("DBUpgradeScriptHistory")]
    public partial class DbupgradeScriptHistory
    {
		[Key]
		[Column("DBVersion")]
		public int Dbversion { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime ScriptRunTime { get; set; }
    }
}
