/*
 * Checks the ServiceRegions lookups, region equality and the language lists built for a region.
 * Lookup by id, by ServiceRegionType and by name each returns the shared static instance, and
 * unknown input gives null rather than throwing. Equality is decided by Id alone, so a new
 * ServiceRegion with a matching Id counts as the same region, both for Equals and == and for
 * hashing in LINQ.
 */
using System.Linq;
using Fenberia.Data;
using Fenberia.Data.AppLanguages;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class ServiceRegionTests
    {
        [Fact]
        public void FindRegionsByIdTypeAndName()
        {
            Assert.Same(ServiceRegions.NCW, ServiceRegions.FindById(12));
            Assert.Same(ServiceRegions.NCJ, ServiceRegions.FindByType(ServiceRegionType.NCJ));
            // "nCt" is in mixed case, which shows that name matching ignores case.
            Assert.Same(ServiceRegions.NCT, ServiceRegions.FindByName("nCt"));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("NCX")]
        public void FindByName_UnknownOrEmpty_GivesNull(string name)
        {
            // Null, empty and unmatched names all take the same path and give null.
            Assert.Null(ServiceRegions.FindByName(name));
        }

        [Fact]
        public void FindById_Unknown_GivesNull()
        {
            // No region has Id 3, so FindById returns null.
            Assert.Null(ServiceRegions.FindById(3));
        }

        [Fact]
        public void RegionsAreEqualById()
        {
            // RegistryRoot differs from the static NCW on purpose; the equal results below show it
            // takes no part in equality.
            var copy = new ServiceRegion { Id = 12, RegistryRoot = "Other" };

            Assert.True(copy.Equals(ServiceRegions.NCW));
            Assert.True(copy == ServiceRegions.NCW);
            Assert.False(copy.Equals(ServiceRegions.NCS));
            Assert.False(copy.Equals(null));
            Assert.True(copy != null);
            // The left operand is null here, so the == operator has to handle a null operand on
            // either side.
            Assert.True(ServiceRegions.FindById(3) == null);
            // Distinct groups items by GetHashCode and then Equals, so a single result means the
            // hash follows Id just as Equals does.
            Assert.Single(new[] { copy, ServiceRegions.NCW }.Distinct());
        }

        [Theory]
        [InlineData(ServiceRegionType.NCS, "ko,zh-TW,ja")]
        [InlineData(ServiceRegionType.NCJ, "ja,ko,zh-TW")]
        [InlineData(ServiceRegionType.NCT, "zh-TW,ko,ja")]
        [InlineData(ServiceRegionType.NCW, "en-US,en-GB,de,fr,pt-BR")]
        public void GetSupportedLauncherLanguages_LeadLanguageFirst(ServiceRegionType type, string codes)
        {
            var languages = AppLanguages.AppLanguages.GetSupportedLauncherLanguages(ServiceRegions.FindByType(type));

            // The expected order is significant: each region's lead language comes first, then the
            // others in a fixed order, for example ko before zh-TW and ja for NCS.
            Assert.Equal(codes, string.Join(",", languages.Select(x => x.Code)));
        }

        [Fact]
        public void GetAllLanguages_GivesFourteenDistinctLanguagesKoreanFirst()
        {
            var languages = AppLanguages.AppLanguages.GetAllLanguages();

            Assert.Equal(14, languages.Count);
            Assert.Equal(14, languages.Select(x => x.Code).Distinct().Count());
            Assert.Equal("ko", languages[0].Code);
        }
    }
}
