using System;
using System.Reflection;
using System.Resources;

[assembly: AssemblyCompany("Velrarix Limited")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCopyright("Copyright © Velrarix 2021")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyVersion("4.400.4.0")]
[assembly: AssemblyFileVersion("4.400.4.0")]
[assembly: CLSCompliant(true)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Velrarix.CMS.Business.Tests")]
