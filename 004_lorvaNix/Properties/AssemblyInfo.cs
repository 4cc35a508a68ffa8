using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("lorvaNix.Tests")]
