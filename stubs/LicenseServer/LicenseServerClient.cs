// Stand-in for the dealer's licence server, which cannot be had here: it refuses every request.
using School.DbContext.App;

namespace LicenseServer
{
    public static class LicenseServerClient
    {
        /// <summary>
        /// Would fill the licence with the extended terms for the key; the stand-in always refuses.
        /// </summary>
        public static bool Extend(License license, string licenseKey)
        {
            return false;
        }
    }
}
