/*
 * Maps a named group as an EF Core entity with an int key, a required name of up to 50 characters,
 * a required byte-array rv column and a Guid. Four navigation collections hold the membership and
 * permission rows, and each of those rows points back through its Group property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrarix.CMS.DataAccess.Models
{
    public class Group: IRealIdentifier
    {
        public Group()
        {
            // Every collection starts as an empty HashSet, so members and permissions can be added
            // to a newly built group without a null check, before it is ever saved or loaded.
            GroupCloudBaseCollectionPermission = new HashSet<GroupCloudBaseCollectionPermission>();
            GroupMembers = new HashSet<GroupMembers>();
            GroupPbxappPermission = new HashSet<GroupPbxappPermission>();
            GroupVoiceServicePermission = new HashSet<GroupVoiceServicePermission>();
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
        public Guid Guid { get; set; }

        [InverseProperty("Group")]
        public virtual ICollection<GroupCloudBaseCollectionPermission> GroupCloudBaseCollectionPermission { get; set; }
        [InverseProperty("Group")]
        public virtual ICollection<GroupMembers> GroupMembers { get; set; }
        [InverseProperty("Group")]
        public virtual ICollection<GroupPbxappPermission> GroupPbxappPermission { get; set; }
        [InverseProperty("Group")]
        public virtual ICollection<GroupVoiceServicePermission> GroupVoiceServicePermission { get; set; }
    }
}
