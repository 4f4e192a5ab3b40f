using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Velrarix.CMS;

[assembly: AssemblyTitle("CMSCommsLibrary")]
[assembly: AssemblyCompany(SBVersionInfo.CompanyName)]
[assembly: AssemblyCopyright(SBVersionInfo.CopyrightDescription)]
[assembly: AssemblyVersion(SBVersionInfo.CurrentVersionString)]
[assembly: AssemblyFileVersion(SBVersionInfo.CurrentVersionString)]
// CMSAssemblyMutex names its single-instance mutex after this Guid.
[assembly: Guid("61BD694B-A2D9-4895-96B2-6E4D80333186")]
[assembly: InternalsVisibleTo("CMSCommsLibrary.Tests")]
