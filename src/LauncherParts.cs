/*
 * Small data types for launcher settings: mobile-agent links, per-provider URI regex lists,
 * secondary authentication entries, and a URI paired with an external-open flag. GameCatalog
 * builds all of them from the catalog XML.
 */
namespace Fenberia.Data
{
    using Annotations;
    using Enums;
    using System.Collections.Generic;

    public class MPlayerAgent
    {
        public string ServiceInfoUri { get; set; }

        public string MaintenanceUri { get; set; }

        public string PlayStoreImageUri { get; set; }

        public string AppStoreImageUri { get; set; }

        public string PlayStoreUri { get; set; }

        public string AppStoreUri { get; set; }

        public string QRCodeUri { get; set; }
    }


    public class ThirdPartyServiceProvider
    {
        /// <summary>
        /// NotNull is only an annotation and is not enforced at runtime. GetThirdPartyUriRegexList
        /// passes the XML values straight in, and the properties are read-only after construction.
        /// </summary>
        public ThirdPartyServiceProvider(
            [NotNull] ThirdPartyServiceProviders providerName,
            [NotNull] List<string> uriRegexList)
        {
            Name = providerName;
            UriRegexList = uriRegexList;
        }

        public ThirdPartyServiceProviders Name { get; }

        public List<string> UriRegexList { get; }
    }

    public class AuthInfo
    {
        public SecondaryAuthType Type { get; set; }
        public UriInfo Register { get; set; }
        public UriInfo Unregister { get; set; }
        public UriInfo Guide { get; set; }
        public UriInfo BackupAuth { get; set; }
    }

    public class SecondaryAuthentication
    {
        public UriInfo Title { get; set; }
        public IEnumerable<AuthInfo> AuthInfos { get; set; }
    }

    /// <summary>
    /// IsExternal is false whenever GameCatalog finds no matching XML element.
    /// </summary>
    public class UriInfo
    {
        public string Uri { get; set; }

        public bool IsExternal { get; set; }
    }
}
