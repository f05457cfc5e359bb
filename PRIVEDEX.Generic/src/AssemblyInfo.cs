using System.Reflection;
using System.Runtime.CompilerServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

[assembly: AssemblyTitle("PRIVEDEX")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("the PRIVEDEX Corporation")]
[assembly: AssemblyProduct("PRIVEDEX")]
[assembly: AssemblyCopyright("PRIVEDEX CORPORATION")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]		

// The assembly version has the format "{Major}.{Minor}.{Build}.{Revision}"

[assembly: AssemblyVersion("6.5.2")] 
