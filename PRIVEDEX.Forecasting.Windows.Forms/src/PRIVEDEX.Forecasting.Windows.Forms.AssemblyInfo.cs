using System.Reflection;
using System.Resources;

[assembly: AssemblyTitle("PRIVEDEX.Forecasting.Windows.Forms")]
[assembly: AssemblyDescription("A Windows Forms library to perform manual input and adjustments of best estimate forecast volume.")]
[assembly: AssemblyCompany("ZalraDex-LLC")]
[assembly: AssemblyProduct("PRIVEDEX")]
[assembly: AssemblyCopyright("Copyright © 2008 - 2015 ZalraDex LLC All Rights Reserved.")]
[assembly: AssemblyTrademark("PRIVEDEX")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyFileVersion("6.5.0.0")]
[assembly: AssemblyInformationalVersion("6.5.0.0")]

#if DEBUG

[assembly: AssemblyConfiguration("Debug")]

#else

[assembly: AssemblyConfiguration("Release")]

#endif

[assembly: NeutralResourcesLanguage("en-US")]

[assembly: AssemblyVersion("6.5.2.0")]
