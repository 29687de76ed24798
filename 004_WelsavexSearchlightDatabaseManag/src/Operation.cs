/*
 * Lists the two operations a run can perform, selected by name.
 */
namespace Welsavex.Searchlight.DatabaseManager
{
    internal enum Operation
    {
        UpdateLibraryLocations = 0,
        DeleteLocationsFromLibrary = 1,
    }
}
