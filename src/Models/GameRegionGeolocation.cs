/*
 * Maps two-letter country codes to a country name, a region code and a language label, all held in
 * one shared inventory. The inventory is built lazily on the first read of Lookup, under a lock
 * with a second null check, and Initialize fills it before it is published. Get then returns the
 * entry for a code, or a fallback entry when the code is unknown. The entries are fixed in code,
 * and every region code is either "NA" or "EU".
 */
using Fenberia.Data.Annotations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenberia.Data.Models
{
    /// <summary>
    /// Read-only record of one country's data. All four values are set only by the constructor and
    /// are not checked, so null arguments stay null.
    /// </summary>
    public class GameRegionGeolocation
    {
        public GameRegionGeolocation(string countryCode, string countryName, string regionCode, string language)
        {
            CountryCode = countryCode;
            CountryName = countryName;
            RegionCode = regionCode;
            Language = language;
        }

        public string CountryCode { get; }

        public string CountryName { get; }

        public string RegionCode { get; }

        public string Language { get; }  
    }

    /// <summary>
    /// Singleton table of GameRegionGeolocation entries keyed by country code.
    /// </summary>
    public class GameRegionGeolocationInventory
    {
        private static readonly object SyncObj = new object();
        /// <summary>
        /// Volatile because the first null check in Lookup reads this field without the lock, and
        /// that read must not see a stale reference.
        /// </summary>
        private static volatile GameRegionGeolocationInventory _Instance;

        /// <summary>
        /// Uses the default case-sensitive string comparer, so "us" does not match "US". The field
        /// is internal and mutable, so code in the same assembly can add or remove entries after
        /// Initialize has run.
        /// </summary>
        internal IDictionary<string, GameRegionGeolocation> Repository = new Dictionary<string, GameRegionGeolocation>();
        
        /// <summary>
        /// Private, so Lookup is the only way to obtain an instance.
        /// </summary>
        private GameRegionGeolocationInventory() { }

        public static GameRegionGeolocationInventory Lookup
        {
            get
            {
                // Fast path: once the instance is published, later reads return it without taking
                // the lock.
                if (_Instance == null)
                {
                    // The second null check inside the lock stops two threads that both saw null
                    // from each building an instance. The instance is published only once filled.
                    lock (SyncObj)
                    {
                        if (_Instance == null)
                        {
                            var instance = new GameRegionGeolocationInventory();
                            Initialize(instance);
                            _Instance = instance;
                        }
                    }
                }
                return _Instance;
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key. A duplicated code here would make the Lookup
        /// getter throw, and since _Instance would stay null, every later read would retry and
        /// throw again. Central and South American countries also use region "NA". The United
        /// Kingdom is keyed "UK", so a lookup with "GB" gets the fallback.
        /// </summary>
        private static void Initialize(GameRegionGeolocationInventory inventory) 
        {
            inventory.Repository.Add("US", new GameRegionGeolocation("US", "US", "NA", "English"));
            inventory.Repository.Add("CA", new GameRegionGeolocation("CA", "Canada", "NA", "English"));
            inventory.Repository.Add("MX", new GameRegionGeolocation("MX", "Mexico", "NA", "Spanish"));
            inventory.Repository.Add("CL", new GameRegionGeolocation("CL", "Chile", "NA", "Spanish"));
            inventory.Repository.Add("AR", new GameRegionGeolocation("AR", "Argentina", "NA", "Spanish"));
            inventory.Repository.Add("VE", new GameRegionGeolocation("VE", "Venezuela", "NA", "Spanish"));
            inventory.Repository.Add("CO", new GameRegionGeolocation("CO", "Colombia", "NA", "Spanish"));
            inventory.Repository.Add("PE", new GameRegionGeolocation("PE", "Peru", "NA", "Spanish"));
            inventory.Repository.Add("UY", new GameRegionGeolocation("UY", "Uruguay", "NA", "Spanish"));
            inventory.Repository.Add("EC", new GameRegionGeolocation("EC", "Ecuador", "NA", "Spanish"));
            inventory.Repository.Add("BO", new GameRegionGeolocation("BO", "Bolivia", "NA", "Spanish"));
            inventory.Repository.Add("PY", new GameRegionGeolocation("PY", "Paraguay", "NA", "Spanish"));
            inventory.Repository.Add("BR", new GameRegionGeolocation("BR", "Brazil", "NA", "BR Portuguese"));
            inventory.Repository.Add("ES", new GameRegionGeolocation("ES", "Spain", "EU", "Spanish"));
            inventory.Repository.Add("PT", new GameRegionGeolocation("PT", "Portugal", "EU", "BR Portuguese"));
            inventory.Repository.Add("PL", new GameRegionGeolocation("PL", "Poland", "EU", "Polish"));
            inventory.Repository.Add("TR", new GameRegionGeolocation("TR", "Turkey", "EU", "Turkish"));
            inventory.Repository.Add("IT", new GameRegionGeolocation("IT", "Italy", "EU", "Italian"));
            inventory.Repository.Add("UK", new GameRegionGeolocation("UK", "United Kingdom", "EU", "UK English"));
            inventory.Repository.Add("IE", new GameRegionGeolocation("IE", "Ireland", "EU", "UK English"));
            inventory.Repository.Add("DE", new GameRegionGeolocation("DE", "Germany", "EU", "German"));
            inventory.Repository.Add("FR", new GameRegionGeolocation("FR", "France", "EU", "French"));
            inventory.Repository.Add("BE", new GameRegionGeolocation("BE", "Belgium", "EU", "French"));
            inventory.Repository.Add("CZ", new GameRegionGeolocation("CZ", "Czech Republic", "EU", "UK English"));
            inventory.Repository.Add("DK", new GameRegionGeolocation("DK", "Denmark", "EU", "UK English"));
            inventory.Repository.Add("EE", new GameRegionGeolocation("EE", "Estonia", "EU", "UK English"));
            inventory.Repository.Add("GR", new GameRegionGeolocation("GR", "Greece", "EU", "UK English"));
            inventory.Repository.Add("HR", new GameRegionGeolocation("HR", "Croatia", "EU", "UK English"));
            inventory.Repository.Add("CY", new GameRegionGeolocation("CY", "Cyprus", "EU", "UK English"));
            inventory.Repository.Add("LV", new GameRegionGeolocation("LV", "Latvia", "EU", "UK English"));
            inventory.Repository.Add("LT", new GameRegionGeolocation("LT", "Lithuania", "EU", "UK English"));
            inventory.Repository.Add("LU", new GameRegionGeolocation("LU", "Luxembourg", "EU", "UK English"));
            inventory.Repository.Add("HU", new GameRegionGeolocation("HU", "Hungary", "EU", "UK English"));
            inventory.Repository.Add("MT", new GameRegionGeolocation("MT", "Malta", "EU", "UK English"));
            inventory.Repository.Add("NL", new GameRegionGeolocation("NL", "Netherlands", "EU", "UK English"));
            inventory.Repository.Add("AT", new GameRegionGeolocation("AT", "Austria", "EU", "German"));
            inventory.Repository.Add("RO", new GameRegionGeolocation("RO", "Romania", "EU", "UK English"));
            inventory.Repository.Add("SI", new GameRegionGeolocation("SI", "Slovenia", "EU", "UK English"));
            inventory.Repository.Add("SK", new GameRegionGeolocation("SK", "Slovakia", "EU", "UK English"));
            inventory.Repository.Add("FI", new GameRegionGeolocation("FI", "Finland", "EU", "UK English"));
            inventory.Repository.Add("SE", new GameRegionGeolocation("SE", "Sweden", "EU", "UK English"));
            inventory.Repository.Add("BG", new GameRegionGeolocation("BG", "Bulgaria", "EU", "UK English"));
            inventory.Repository.Add("NO", new GameRegionGeolocation("NO", "Norway", "EU", "UK English"));
            inventory.Repository.Add("CH", new GameRegionGeolocation("CH", "Switzerland", "EU", "German"));
        }

        /// <summary>
        /// Returns the matching entry, or a fallback instead of null. For example, Get("JP") finds
        /// no key and returns the value of the first pair the dictionary enumerates. The result can
        /// be null only if Repository has been emptied, because FirstOrDefault then yields a
        /// default pair.
        /// </summary>
        public GameRegionGeolocation Get([NotNull]string countryCode)
        {
            // Rejects a null key up front, since the dictionary lookup would otherwise throw from
            // inside the dictionary.
            if (countryCode == null) throw new ArgumentNullException("countryCode");
            return Repository.ContainsKey(countryCode) ? Repository[countryCode] : Repository.FirstOrDefault().Value;
        }
    }
}
