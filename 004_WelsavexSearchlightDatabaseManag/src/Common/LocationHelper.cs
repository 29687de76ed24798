using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Welsavex.Searchlight.DTO;

namespace Welsavex.Searchlight.Common
{
    /// <summary>
    /// What the location helpers of every library type share: reading the locations text, collecting
    /// the locations to save (each a copy of the given location: the library's type and the user's credentials)
    /// and the validation messages.
    /// </summary>
    public abstract class LocationHelper
    {
        private static readonly Regex underscoreHexEncoding = new(@"_x([0-9A-Fa-f]{4})_", RegexOptions.Compiled);

        protected readonly LocationModel location;
        protected readonly LocationTarget target;
        protected readonly List<LocationModel> deletedLocations;
        protected readonly DocumentLibraryModel library;
        private readonly List<LocationModel> updatedLocations = [];
        private readonly StringBuilder validationResult = new();
        protected List<string> decodedLocations = [];

        protected LocationHelper(LocationModel location, LocationTarget target, List<LocationModel> deletedLocations, DocumentLibraryModel library)
        {
            this.location = location ?? new LocationModel(target) { LocationType = library.DocumentLibraryType };
            this.target = target;
            this.deletedLocations = deletedLocations;
            this.library = library;
        }

        public IEnumerable<LocationModel> UpdatedLocationsList => updatedLocations;

        public List<LocationModel> GetUpdatedLocationsList() => updatedLocations;

        /// <summary>
        /// One location per line of the text, with _xHHHH_ escapes decoded to their characters.
        /// </summary>
        public List<string> DecodeUnderscoreHexEncoding(string text)
        {
            return decodedLocations = text.Split(["\r\n", "\n", "\r"], StringSplitOptions.RemoveEmptyEntries)
                .Select(line => underscoreHexEncoding.Replace(line.Trim(), m => ((char)int.Parse(m.Groups[1].Value, NumberStyles.HexNumber)).ToString()))
                .Where(line => line.Length > 0)
                .ToList();
        }

        public void AddLocationToUpdatedList(string url)
        {
            updatedLocations.Add(location.ForPath(url));
        }

        /// <summary>
        /// The validation messages since the last call.
        /// </summary>
        public string GetValidationResult()
        {
            string result = validationResult.ToString().TrimEnd();
            validationResult.Clear();
            return result;
        }

        protected void AddValidationError(string message)
        {
            validationResult.AppendLine(message);
        }

        /// <summary>
        /// An http(s) URL; a '#' (decoded from _x0023_) belongs to the path, not a fragment.
        /// </summary>
        protected static bool TryCreateHttpUri(string url, out Uri uri)
            => Uri.TryCreate(url.Replace("#", "%23"), UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
    }
}
