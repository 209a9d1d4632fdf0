/*
 * A Game subtype holding launcher-wide URIs, login, authentication, profile and mobile-agent
 * settings. GameCatalog.GetLauncher fills it from the catalog's launcher element.
 */
using System.Collections.Generic;
using Fenberia.Data.AppLanguages;

namespace Fenberia.Data
{
    public class Launcher : Game
    {
        /// <summary>
        /// Stores the region first, then registers each launcher language returned for that region.
        /// The language list is therefore fixed by the region passed at construction.
        /// </summary>
        public Launcher(ServiceRegion serviceRegion)
        {
            ServiceRegion = serviceRegion;

            foreach (var lang in AppLanguages.AppLanguages.GetSupportedLauncherLanguages(serviceRegion))
                AddLanguage(lang);
        }

        public string LoginWebUri { get; set; }
        public string LoginWebAppId { get; set; }
        public string AccountWebUri { get; set; }
        public string HelpUri { get; set; }
        public Login Login { get; set; }
        public ExternalAuthentication ExternalAuthentication { get; set; }
        public Profile Profile { get; set; }

        public string WelvelioUri { get; set; }
        public string OpenBetaEventUri { get; set; }

        public string BuffToonUri { get; set; }

        public string TeenServiceGamePlayTimeUri { get; set; }

        public string DownloadPageUri { get; set; }
        public string OverrideCss { get; set; }
        public List<string> SsoDomains { get; set; }
        public MPlayerAgent MPlayerAgent { get; set; }

        public SecondaryAuthentication SecondaryAuth { get; set; }

        public List<ThirdPartyServiceProvider> ThirdPartyServiceProviders { get; set; }

        public string ThirdPartyWebUri { get; set; }
        public string SignUpProcessUri { get; set; }

        public string AppId { get; set; }

        public string MaintenanceServiceUri { get; set; }
        public string OpenSourceLicenseUri { get; set; }
    }
}
