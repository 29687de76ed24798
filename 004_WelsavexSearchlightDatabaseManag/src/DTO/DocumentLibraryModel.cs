/*
 * Holds one document library row with its locations; the library type is kept as the stored
 * integer and read as an enum through DocumentLibraryTypeAsEnum.
 */
using System.Collections.Generic;

namespace Welsavex.Searchlight.DTO
{
    public class DocumentLibraryModel
    {
        public int DocumentLibraryID { get; set; }
        public string DocumentLibraryName { get; set; }
        public int DocumentLibraryType { get; set; }
        /// <summary>
        /// A plain cast with no range check: 1 gives SharePointOnline, while 7 gives an unnamed
        /// LocationType and makes both Is flags false.
        /// </summary>
        public LocationType DocumentLibraryTypeAsEnum => (LocationType)DocumentLibraryType;
        public bool IsOffice365 => DocumentLibraryTypeAsEnum == LocationType.SharePointOnline;
        public bool IsAzureBlobStorage => DocumentLibraryTypeAsEnum == LocationType.AzureBlobStorage;
        public List<LocationModel> LibraryLocations { get; set; } = [];
    }
}
