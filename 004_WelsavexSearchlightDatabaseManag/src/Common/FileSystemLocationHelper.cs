using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Welsavex.Searchlight.DTO;

namespace Welsavex.Searchlight.Common
{
    /// <summary>
    /// Locations of a file-system document library: folders.
    /// </summary>
    public class FileSystemLocationHelper(LocationTarget target, List<LocationModel> deletedLocations, DocumentLibraryModel library)
        : LocationHelper(null, target, deletedLocations, library)
    {
        /// <summary>
        /// Adds each location to the updated list; with validation on, only the folders that exist.
        /// </summary>
        /// <returns>True when a location failed validation (see GetValidationResult).</returns>
        public Task<bool> ValidateLocations(List<string> locations, bool validate)
        {
            bool failed = false;

            foreach (string path in locations)
            {
                if (validate && !Directory.Exists(path))
                {
                    AddValidationError($"Location '{path}' does not exist or is not accessible.");
                    failed = true;
                    continue;
                }

                AddLocationToUpdatedList(path);
            }

            return Task.FromResult(failed);
        }
    }
}
