/*
 * Maps one personal directory entry owned by a SipUser, with required long and short labels of up
 * to 40 and 20 characters. Its key entries and sub-entries are held in the two collections, which
 * the constructor starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class PersonalDirectory
    {
        public PersonalDirectory()
        {
            PersonalDirectoryKeyEntry = new HashSet<PersonalDirectoryKeyEntry>();
            PersonalDirectorySubEntry = new HashSet<PersonalDirectorySubEntry>();
        }

        [Key]
        [Column("ID")]
        public int Id { get; set; }
        /// <summary>
        /// A plain int that no navigation here uses, so nothing in this class links it to a
        /// sub-entry row.
        /// </summary>
        [Column("DefaultSubEntryID")]
        public int DefaultSubEntryId { get; set; }
        [Required]
        [StringLength(40)]
        public string LongLabel { get; set; }
        [Required]
        [StringLength(20)]
        public string ShortLabel { get; set; }
        /// <summary>
        /// EntryId and ExternalId are plain ints with no navigations in this class.
        /// </summary>
        [Column("EntryID")]
        public int EntryId { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        [Column("rv")]
        public byte[] Rv { get; set; }
        [Column("ExternalID")]
        public int ExternalId { get; set; }

        /// <summary>
        /// Because UserId is non-nullable, every entry must have an owning SipUser.
        /// </summary>
        [ForeignKey("UserId")]
        [InverseProperty("PersonalDirectory")]
        public virtual SipUser User { get; set; }
        [InverseProperty("PersonalDirectory")]
        public virtual ICollection<PersonalDirectoryKeyEntry> PersonalDirectoryKeyEntry { get; set; }
        [InverseProperty("PersonalDirectory")]
        public virtual ICollection<PersonalDirectorySubEntry> PersonalDirectorySubEntry { get; set; }
    }
}
