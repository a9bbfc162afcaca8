using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("AlteTia.Tests")]
