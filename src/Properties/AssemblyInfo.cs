using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("CopyScreen")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("ExampleWorks")]
[assembly: AssemblyProduct("CopyScreen")]
[assembly: AssemblyCopyright("Copyright © 2019 Pat Example")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: ComVisible(false)]
[assembly: Guid("0c7d5b1e-3f42-4a8e-9d16-5e2b7a9c4f80")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]

// The tests reach the internal class Global.
[assembly: InternalsVisibleTo("CopyScreen.Tests")]
