using System.Reflection;
using System.Runtime.InteropServices;
using Velrarix.CMS;

[assembly: AssemblyVersion(Global.AssemblyVersion)]
[assembly: AssemblyFileVersion(Global.AssemblyVersion)]
// CMSAssemblyMutex names its single-instance mutex after this Guid.
[assembly: Guid("13108AF8-691A-4C26-A5A8-64D1058F97F2")]
