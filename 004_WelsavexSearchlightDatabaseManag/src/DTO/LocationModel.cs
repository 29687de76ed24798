/*
 * Defines the location kinds and the location record whose readable and writable properties
 * SearchlightDatabase maps, one by one, onto DocumentLibraryLocation columns of the same name.
 */
namespace Welsavex.Searchlight.DTO
{
    public enum LocationType
    {
        FileSystem = 0,
        SharePointOnline = 1,
        WebApplication = 2,
        AzureBlobStorage = 3,
        AzureFileStorage = 4,
    }

    /// <summary>
    /// FileSystem, with value 0, is the only named target.
    /// </summary>
    public enum LocationTarget
    {
        FileSystem = 0,
    }

    /// <summary>
    /// One location of a document library, with the credentials used to reach it.
    /// </summary>
    public class LocationModel(LocationTarget locationTarget)
    {
        public LocationTarget LocationTarget { get; set; } = locationTarget;
        /// <summary>
        /// Kept as int rather than as LocationType, so it is written and read as a plain integer.
        /// </summary>
        public int LocationType { get; set; }
        public string LocationPath { get; set; }
        public bool AccessLocationsLocal { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool UseAdfs { get; set; }
        public string AdfsHost { get; set; }
        public string AdfsRelyingPartyIdentifier { get; set; }
        public bool UseModernAuthentication { get; set; }
        public string AzureAppId { get; set; }
        public string TenantUrl { get; set; }
        public string CertificatePath { get; set; }
        public string CertificatePassword { get; set; }
        public bool UseWebAuthentication { get; set; }
        public bool UseAppOnlyAuth { get; set; }

        /// <summary>
        /// A copy of this location (type and credentials) for another path.
        /// </summary>
        public LocationModel ForPath(string locationPath)
        {
            // MemberwiseClone copies every property. All of them are value types or strings, so
            // changing the copy never changes the original.
            var copy = (LocationModel)MemberwiseClone();
            copy.LocationPath = locationPath;
            return copy;
        }
    }
}
