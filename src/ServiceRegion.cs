/*
 * Defines service regions as objects identified solely by an integer Id that maps onto
 * ServiceRegionType, plus a static catalogue of four built-in regions. Equality, hashing and the
 * == and != operators all compare Id alone, so two separately built instances with the same Id
 * match in comparisons and as dictionary keys. ServiceRegions builds its instances once in the
 * static constructor, and its Find methods search that list, returning null on no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenberia.Data.Enums;

namespace Fenberia.Data
{
    public class ServiceRegion : IEquatable<ServiceRegion>
    {
        public int Id { get; set; }

        /// <summary>
        /// Name is the enum member's name, for example "NCJ" for the NCJ region; an Id with no
        /// matching member still casts, and Name then reads as the number, e.g. "99".
        /// </summary>
        public ServiceRegionType RegionType => (ServiceRegionType)Id;

        public string Name => RegionType.ToString();

        public string RegistryRoot { get; set; }

        public string PrimaryNationalCode { get; set; }

        #region Operator Overloading

        /// <summary>
        /// Null equals only null, so x == null reports a missing region.
        /// </summary>
        public static bool operator == (ServiceRegion left, ServiceRegion right)
        {
            if(ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return ReferenceEquals(left, right);

            return left.Id == right.Id;
        }

        public static bool operator !=(ServiceRegion left, ServiceRegion right)
        {
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return !ReferenceEquals(left, right);

            return left.Id != right.Id;
        }

        #endregion

        #region Implements for IEquatable<T>

        public bool Equals(ServiceRegion other)
        {
            if (ReferenceEquals(other, null)) return false;
            if (ReferenceEquals(this, other)) return true;

            return this.Id == other.Id;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match is required, so an instance of a derived class never equals a
            // plain ServiceRegion through this overload, even with the same Id.
            if (obj.GetType() != this.GetType()) return false;

            return Equals((ServiceRegion)obj);
        }

        public override int GetHashCode() => Id;

        #endregion
    }

    public static class ServiceRegions
    {
        static ServiceRegions()
        {
            NCS = new ServiceRegion(){Id = Convert.ToInt32(ServiceRegionType.NCS), RegistryRoot = "WelveLio", PrimaryNationalCode = "KR"};
            NCW = new ServiceRegion(){Id = Convert.ToInt32(ServiceRegionType.NCW), RegistryRoot = "RalvaVia", PrimaryNationalCode = "US"};
            NCJ = new ServiceRegion(){Id = Convert.ToInt32(ServiceRegionType.NCJ), RegistryRoot = "SyleLin", PrimaryNationalCode = "JP"};
            NCT = new ServiceRegion(){Id = Convert.ToInt32(ServiceRegionType.NCT), RegistryRoot = "CyreNor", PrimaryNationalCode = "TW"};

            // All holds these instances as built; reassigning a public field such as NCS later
            // changes neither All nor what the Find methods return.
            All = new List<ServiceRegion>(){NCS, NCW, NCJ, NCT};
        }

        public static IEnumerable<ServiceRegion> All { get; private set; }

        public static ServiceRegion FindById(int id)
            => All.FirstOrDefault(c => c.Id == id);

        public static ServiceRegion FindByType(ServiceRegionType regionType)
            => All.FirstOrDefault(c => c.RegionType == regionType);

        public static ServiceRegion FindByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;

            // Matching ignores case through ToLower on both sides, so "ncw" finds NCW.
            return All.FirstOrDefault(c => c.Name.ToLower() == name.ToLower());
        }

        public static ServiceRegion NCS;
        public static ServiceRegion NCW;
        public static ServiceRegion NCJ;
        public static ServiceRegion NCT;
    }
}
