using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Principal;

namespace Velrarix.CMS.DataAccess.Models
{
    /// <summary>
    /// Report definition keyed both by Id and by Guid.
    /// </summary>
    public  class Report : IRealIdentifier

    {


        /// <summary>Gets or sets the GUID.
        /// 
        /// Defined by DB schema Report.GUID uniqueidentifier .
        /// </summary>
        /// <value>The GUID.</value>
        public Guid Guid { get; set; }


        /// <summary>Gets or sets the name.
        /// 
        /// Defined by DB schema Report.Name nvarchar(255) .
        /// </summary>
        /// <value>The name.</value>
        [Required]
        [StringLength(maximumLength: 255)]
        public String Name { get; set; }


        /// <summary>Gets or sets the identifier.
        /// 
        /// Defined by DB schema Report.ID int .
        /// </summary>
        /// <value>The identifier.</value>
        public Int32 Id { get; set; }


        /// <summary>Gets or sets the description.
        /// 
        /// Defined by DB schema Report.Description nvarchar(255) .
        /// </summary>
        /// <value>The description.</value>
        [Required]
        [StringLength(maximumLength: 255)]
        public String Description { get; set; }


        /// <summary>Gets or sets the culture.
        /// 
        /// Defined by DB schema Report.Culture nvarchar(10) .
        /// </summary>
        /// <value>The culture.</value>
        [Required]
        [StringLength(maximumLength: 10)]
        public String Culture { get; set; }


        /// <summary>Gets or sets the name of the report.
        /// 
        /// Defined by DB schema Report.ReportName nvarchar(4000) .
        /// </summary>
        /// <value>The name of the report.</value>
        [Required]
        [StringLength(maximumLength: 4000)]
        public String ReportName { get; set; }
    }
}
