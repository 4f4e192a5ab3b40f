/*
 * Maps a named file-server row with a port, a type, optional credentials and a collection of
 * FileServerAddress rows that point back to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class FileServer
    {
        public FileServer()
        {
            FileServerAddress = new HashSet<FileServerAddress>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        public int ServerPort { get; set; }
        public int Type { get; set; }
        [StringLength(128)]
        public string Username { get; set; }
        /// <summary>
        /// The password is held as a byte array of at most 144 bytes beside a separate stamp of at
        /// most 16 bytes. This class neither encodes nor checks them, and both are optional.
        /// </summary>
        [MaxLength(144)]
        public byte[] Password { get; set; }
        [MaxLength(16)]
        public byte[] PasswordSecurityStamp { get; set; }

        [InverseProperty("FileServer")]
        public virtual ICollection<FileServerAddress> FileServerAddress { get; set; }
    }
}
