/*
 * Report result made of a title, ordered column names and rows of name-value items; Title can only
 * be set from within this assembly.
 */
using System;
using System.Collections.Generic;

namespace Velrarix.CMS.DataAccess.Models
{
    public class ReportContents
    {
        public Guid Id { get; set; }

        public string[] Columns { get; set; }

        public List<ReportContentsRow> Rows { get; set; }

        public string Title { get; internal set; }
    }
}
