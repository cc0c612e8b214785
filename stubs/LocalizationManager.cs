// Stub: a small working localization manager for the library's callers (tests, example), in place
// of the host's own. It reads the resource set in the current UI culture.
using System.Globalization;
using System.Resources;

namespace Reliable.CrossCuttingServices.ApplicationLocalization
{
    public class LocalizationManager : ILocalizationManager
    {
        /// <summary>
        /// A key with no entry in the set, such as a user's custom state label, comes back as given.
        /// </summary>
        public string GetResource(ResourceManager resources, string key)
        {
            return resources.GetString(key, CultureInfo.CurrentUICulture) ?? key;
        }
    }
}
