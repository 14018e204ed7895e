using System.Reflection;

[assembly: AssemblyTitle("scriptlet")]
[assembly: AssemblyVersion("1.0.0.0")]
