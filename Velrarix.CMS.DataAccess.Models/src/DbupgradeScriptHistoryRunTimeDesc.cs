/*
 * Has the same DBVersion and ScriptRunTime columns as the upgrade history table. No key is
 * declared in this class, and Dbversion is not named in the Id pattern that convention would pick.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class DbupgradeScriptHistoryRunTimeDesc
    {
        [Column("DBVersion")]
        public int Dbversion { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime ScriptRunTime { get; set; }
    }
}
