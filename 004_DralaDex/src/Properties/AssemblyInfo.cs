using System.Runtime.CompilerServices;

// GenerateAssemblyInfo is off (Directory.Build.props), so the csproj's InternalsVisibleTo item makes no attribute.
[assembly: InternalsVisibleTo("Tests")]
