/*
 * Holds a report record with a Guid and an integer Id, plus required name, description, culture
 * and report name text, each capped by a StringLength limit.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Velrarix.CMS.DataAccess.Models
{
	public class Report : IRealIdentifier
	{
		public Guid Guid { get; set; }
		[Required]
		[StringLength(255)]
		public string Name { get; set; }
		public int Id { get; set; }
		[Required]
		[StringLength(255)]
		public string Description { get; set; }
		[Required]
		[StringLength(10)]
		public string Culture { get; set; }
		[Required]
		[StringLength(4000)]
		public string ReportName { get; set; }
	}
}
