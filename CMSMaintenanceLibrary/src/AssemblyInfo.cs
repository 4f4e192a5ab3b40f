using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Velrarix.CMS;

[assembly: AssemblyTitle("CMSMaintenanceLibrary")]
[assembly: AssemblyCompany(SBVersionInfo.CompanyName)]
[assembly: AssemblyCopyright(SBVersionInfo.CopyrightDescription)]
[assembly: AssemblyVersion(SBVersionInfo.CurrentVersionString)]
[assembly: AssemblyFileVersion(SBVersionInfo.CurrentVersionString)]
// CMSAssemblyMutex names its single-instance mutex after this Guid.
[assembly: Guid("AFD0F32B-2438-4052-AACF-FEC7C50E345F")]
[assembly: InternalsVisibleTo("CMSMaintenanceLibrary.Tests")]
