using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Velrarix.CMS;

[assembly: AssemblyTitle("Velrarix.CMS.CMSIntegrationLibrary")]
[assembly: AssemblyCompany(SBVersionInfo.CompanyName)]
[assembly: AssemblyCopyright(SBVersionInfo.CopyrightDescription)]
[assembly: AssemblyVersion(SBVersionInfo.CurrentVersionString)]
[assembly: AssemblyFileVersion(SBVersionInfo.CurrentVersionString)]
// CMSAssemblyMutex names its single-instance mutex after this Guid.
[assembly: Guid("7422E0DE-073F-481C-8969-069D8C5B68BE")]
[assembly: InternalsVisibleTo("Velrarix.CMS.CMSIntegrationLibrary.Tests")]
