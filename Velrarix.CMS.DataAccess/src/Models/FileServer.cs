/*
 * Entity for a named file server with a port, a type code, an optional username and password
 * bytes. It owns a collection of FileServerAddress rows that point back to it through
 * FileServerId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models;

public partial class FileServer
{
    [Key]
    [Column("ID")]
    public int Id { get; set; }

    [Required]
    [StringLength(50)]
    public string Name { get; set; } = null!;

    [Required]
    [Column("rv")]
    public byte[] Rv { get; set; }

    public int ServerPort { get; set; }

    public int Type { get; set; }

    [StringLength(128)]
    public string Username { get; set; }

    /// <summary>
    /// The password is stored as bytes rather than text, capped at 144 bytes.
    /// </summary>
    [MaxLength(144)]
    public byte[] Password { get; set; }

    /// <summary>
    /// A separate byte array of at most 16 bytes that is stored next to Password.
    /// </summary>
    [MaxLength(16)]
    public byte[] PasswordSecurityStamp { get; set; }

    [InverseProperty("FileServer")]
    public virtual ICollection<FileServerAddress> FileServerAddress { get; set; } = new HashSet<FileServerAddress>();
}
