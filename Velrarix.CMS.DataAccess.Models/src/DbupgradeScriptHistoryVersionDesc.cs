/*
 * Same two columns as the upgrade history table, again with no key declared in this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DbupgradeScriptHistoryVersionDesc
    {
        [Column("DBVersion")]
        public int Dbversion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ScriptRunTime { get; set; }
    }
}
