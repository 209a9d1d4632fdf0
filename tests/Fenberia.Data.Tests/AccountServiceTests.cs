/*
 * Checks the account-service data models without any network calls: their JSON mapping through
 * Newtonsoft.Json (snake_case names, numbers read as enums, a converter that writes booleans as 1
 * or 0), the equality and ToString helpers, the enum description and resource-key lookups, XML
 * parsing of a Ban, and the fixed ban-code table. Each test builds its input inline, either as a
 * JSON string or as an XmlNode made by the Node helper, and then asserts the resulting property
 * values.
 */
using System;
using System.Xml;
using Fenberia.Data.Consts;
using Fenberia.Data.Enums;
using Fenberia.Data.Models;
using Fenberia.Data.Models.NPData;
using Newtonsoft.Json;
using RestSharp;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class AccountServiceTests
    {
        [Fact]
        public void LoginResult_ReadsSnakeCaseJson()
        {
            // create_status 2 must come out as ExternalAccountCreateStatus.Linked, and expire_at
            // has no offset, so it reads as that plain DateTime.
            var json = @"{""login_name"":""me"",""user_id"":""u1"",""expire_at"":""2026-12-31T00:00:00"",""roles"":[1,5],
                ""external_account"":{""auth_provider_code"":""g"",""create_status"":2}}";

            var result = JsonConvert.DeserializeObject<LoginResult>(json);

            Assert.Equal(("me", "u1"), (result.LoginName, result.UserId));
            Assert.Equal(new DateTime(2026, 12, 31), result.ExpireAt);
            Assert.Equal(new[] { 1, 5 }, result.Roles);
            Assert.Equal(("g", ExternalAccountCreateStatus.Linked), (result.ExternalAccount.AuthProviderCode, result.ExternalAccount.CreateStatus));
        }

        [Fact]
        public void ErrorResult_ReadsItsBan()
        {
            var result = JsonConvert.DeserializeObject<ErrorResult>(@"{""error"":1003,""text"":""banned"",""ban"":{""ban_id"":7,""app_group_id"":6,""user_unban_from"":null}}");

            Assert.Equal((1003, "banned"), (result.Error, result.Text));
            Assert.Equal((7, 6), (result.Ban.BanId, result.Ban.AppGroupId));
            // A JSON null for user_unban_from gives a null property, so that property's type must
            // accept null.
            Assert.Null(result.Ban.UserUnbanFrom);
        }

        [Fact]
        public void JsonBoolConverter_WritesAndReadsOneOrZero()
        {
            // The default request serializes a 0, so the converter writes false as 0 rather than
            // leaving the field out; the two lines below check the reverse direction.
            Assert.Contains(@"""need_realname_check"":1", JsonConvert.SerializeObject(new MarketAgreementByParentRequest { RequireRealName = true }));
            Assert.Contains(@"""need_realname_check"":0", JsonConvert.SerializeObject(new MarketAgreementByParentRequest()));
            Assert.True(JsonConvert.DeserializeObject<MarketAgreementByParentRequest>(@"{""need_realname_check"":1}").RequireRealName);
            Assert.False(JsonConvert.DeserializeObject<MarketAgreementByParentRequest>(@"{""need_realname_check"":0}").RequireRealName);
        }

        [Fact]
        public void PublishContinentData_ComparesByIdAndNull()
        {
            var na = new PublishContinentData { Id = PublishContinent.NA };

            // == compares by Id, not by reference: two separate instances holding NA are equal,
            // and the next two lines show that the operator takes null on either side without
            // throwing.
            Assert.True(na == new PublishContinentData { Id = PublishContinent.NA });
            Assert.True(na != null);
            Assert.True((PublishContinentData)null == null);
        }

        [Fact]
        public void ErrorResultContext_ToStringShowsMethodUriAndJson()
        {
            var context = new ErrorResultContext(Method.POST, "/login", new ErrorResult { Error = 5, Text = "x" });

            // The expected string pins down the whole serialized ErrorResult: the property order,
            // zeros for product, module and line, nulls for ban and ErrorDetail, and ErrorDetail
            // keeping its C# name. Renaming or reordering any ErrorResult property breaks this
            // test.
            Assert.Equal(@"[Method] POST [Uri] /login [Result] {""error"":5,""product"":0,""module"":0,""line"":0,""text"":""x"",""ban"":null,""ErrorDetail"":null}",
                context.ToString());
        }

        /// <summary>
        /// Germany maps to Europe, while both Brazil and Japan land on NorthAmerica in these cases.
        /// </summary>
        [Theory]
        [InlineData("DE", GameRegionCode.Europe)]
        [InlineData("BR", GameRegionCode.NorthAmerica)]
        [InlineData("JP", GameRegionCode.NorthAmerica)]
        public void GeolocationResponse_MapsCountryToGameRegion(string country, GameRegionCode expected)
        {
            Assert.Equal(expected, new GeolocationResponse { Country = country }.GameRegionCode);
        }

        [Fact]
        public void GeolocationResponse_NullCountry_Throws()
        {
            // With no country, the getter throws ArgumentNullException instead of choosing a
            // default region.
            Assert.Throws<ArgumentNullException>(() => new GeolocationResponse().GameRegionCode);
        }

        [Fact]
        public void EnumExtension_DescriptionsAndResourceKeys()
        {
            // "kr" resolves through the member's description text. The line after it shows that
            // "Linked" also resolves for ExternalAccountCreateStatus.
            Assert.Equal(GameRegionCode.Korea, EnumExtension.GetValueFromDescription<GameRegionCode>("kr"));
            Assert.Equal(ExternalAccountCreateStatus.Linked, EnumExtension.GetValueFromDescription<ExternalAccountCreateStatus>("Linked"));
            // The member name "Korea" does not resolve for GameRegionCode, so only its description
            // "kr" works for that enum. A type that is not an enum throws
            // InvalidOperationException instead.
            Assert.Throws<ArgumentException>(() => EnumExtension.GetValueFromDescription<GameRegionCode>("Korea"));
            Assert.Throws<InvalidOperationException>(() => EnumExtension.GetValueFromDescription<string>("kr"));
            Assert.Equal("eu", GameRegionCode.Europe.GetDescription());
            Assert.Equal("GameRegionEurope", GameRegionCode.Europe.GetResourceKey());
            // A member with no resource key gives an empty string, not null.
            Assert.Equal(string.Empty, ExternalAccountCreateStatus.Linked.GetResourceKey());
        }

        /// <summary>
        /// Parses an XML fragment and returns its root element, which is the form Ban.Parse takes.
        /// </summary>
        private static XmlNode Node(string xml)
        {
            var document = new XmlDocument();
            document.LoadXml(xml);
            return document.DocumentElement;
        }

        [Fact]
        public void Ban_ParseReadsChildrenByName()
        {
            // The Unknown child sits between known ones, which shows that children are matched by
            // name and their order does not matter. UserUnbanFrom holds "soon", which is not a
            // date, so it comes back null.
            var ban = Ban.Parse(Node(@"<Ban><AppGroupId>9</AppGroupId><Unknown>x</Unknown><BanId>3</BanId>
                <EffectiveTo>2027-01-02T03:04:05</EffectiveTo><UserUnbanFrom>soon</UserUnbanFrom><IsAccumulative>true</IsAccumulative></Ban>"));

            Assert.Equal((3, 9, true), (ban.BanId, ban.AppGroupId, ban.IsAccumulative));
            Assert.Equal(new DateTime(2027, 1, 2, 3, 4, 5), ban.EffectiveTo);
            Assert.Null(ban.UserUnbanFrom);
        }

        [Fact]
        public void Ban_ParseRejectsOtherNodes()
        {
            Assert.Throws<ArgumentException>(() => Ban.Parse(null));
            // The element name check is case-sensitive: a lower-case <ban> element is rejected,
            // just like null.
            Assert.Throws<ArgumentException>(() => Ban.Parse(Node("<ban><BanId>1</BanId></ban>")));
        }

        [Fact]
        public void KnownBans_GivesFiveGroupsInANewDictionaryEachCall()
        {
            var bans = KnownBans.Bans();
            // Clearing a list in the returned dictionary does not touch the next call's result,
            // which again holds five codes for this group, so each call builds a new dictionary
            // and new lists.
            bans[KnownBans.BnsAppGroupId].Clear();

            Assert.Equal(5, bans.Count);
            Assert.Equal(new[] { 11004, 11024, 11028, 11034, 11035 }, KnownBans.Bans()[KnownBans.LineageAppGroupId]);
            Assert.Equal(5, KnownBans.Bans()[KnownBans.BnsAppGroupId].Count);
        }
    }
}
