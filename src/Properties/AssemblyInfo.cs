using System.Reflection;

// mainForm_Load and aboutForm show this version, as in "v. 1.0.0.0 beta".
[assembly: AssemblyVersion("1.0.0.0")]
