using System.Reflection;
using System.Runtime.InteropServices;
using Velrarix.CMS;

[assembly: AssemblyTitle("iCMS Maintenance")]
[assembly: AssemblyCompany(SBVersionInfo.CompanyName)]
[assembly: AssemblyCopyright(SBVersionInfo.CopyrightDescription)]
[assembly: AssemblyVersion(SBVersionInfo.CurrentVersionString)]
[assembly: AssemblyFileVersion(SBVersionInfo.CurrentVersionString)]
[assembly: ComVisible(false)]
// The log4net section of the program's .config file sets up MaintenanceApplicationLogger's output.
[assembly: log4net.Config.XmlConfigurator()]
