using System.Runtime.CompilerServices;

// The tests call the core logic (internal MainLogic) as the program's own screens do.
[assembly: InternalsVisibleTo("Tests")]
