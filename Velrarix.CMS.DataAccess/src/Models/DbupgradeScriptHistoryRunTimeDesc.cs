/*
 * Holds the same version and run time columns as DbupgradeScriptHistory, but has no key attribute
 * and no table name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public partial class DbupgradeScriptHistoryRunTimeDesc
    {
		[Column("DBVersion")]
		public int Dbversion { get; set; }
		[Column(TypeName = "datetime")]
		public DateTime ScriptRunTime { get; set; }
    }
}
