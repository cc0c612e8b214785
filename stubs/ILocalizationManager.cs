// Stub: stand-in for the host's localization contract, which lives in another assembly that is
// not available here. Only the member that this library calls is declared.
using System.Resources;

namespace Reliable.CrossCuttingServices.ApplicationLocalization
{
    public interface ILocalizationManager
    {
        string GetResource(ResourceManager resources, string key);
    }
}
