/*
 * Covers small model helpers: mapping a property name to its execute-argument key, parsing a
 * config string for config and account names, matching a path against language package files, and
 * mapping a streamer privacy key with a fallback. Each test builds its object inline, so no test
 * depends on another.
 */
using System.Collections.Generic;
using Fenberia.Data.Models;
using Fenberia.Data.Models.NcStreamer;
using Fenberia.Data.Models.Update;
using Xunit;

namespace Fenberia.Data.Tests
{
    public class SmallJobsTests
    {
        [Fact]
        public void GetExecuteArgKey_GivesTheKeyOfAProperty()
        {
            Assert.Equal("RepotCrashInfo", ExecuteArguments.GetExecuteArgKey("ReportCrashInfo"));
            // The key returned is the one declared for the property, which is not the property
            // name itself; an unknown property name gives null.
            Assert.Null(ExecuteArguments.GetExecuteArgKey("Unknown"));
        }

        [Fact]
        public void ParseKamuseConfigData_ReadsConfigAndAccountName()
        {
            var data = new KamuseConfigData();

            // The "x=1;" text before the tag is skipped, and the two names are read from the tag's
            // attributes.
            Assert.True(data.ParseKamuseConfigData("x=1;<c config_name=\"abc\" account_name=\"me\"/>"));
            Assert.Equal(("abc", "me"), (data.ConfigName, data.AccountName));
        }

        [Fact]
        public void ParseKamuseConfigData_WithoutConfigName_SetsNothing()
        {
            var data = new KamuseConfigData();

            // Parsing still reports success, but without config_name neither field is set, so
            // AccountName stays null.
            Assert.True(data.ParseKamuseConfigData("<c account_name=\"me\"/>"));
            Assert.Null(data.AccountName);
        }

        [Theory]
        [InlineData("/game/lang/zh-CN.pak", true)]
        [InlineData("/game/lang/ko.pak", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void LanguagePackageFiles_Exists(string fileName, bool expected)
        {
            var files = new LanguagePackageFiles { new LanguagePackageFile { Locale = "zh-CN", FileName = "zh-CN.pak" } };

            // Only the file-name part of the path is compared, so "/game/lang/zh-CN.pak" matches
            // "zh-CN.pak"; empty and null paths give false.
            Assert.Equal(expected, files.Exists(fileName));
        }

        [Fact]
        public void GetPrivacy_GivesMappedValueElsePublic()
        {
            var provider = new NCStreamerProvider { Privacies = new List<NCStreamerPrivacy> { new NCStreamerPrivacy { Key = "private", Value = "only_me" } } };

            Assert.Equal("only_me", provider.GetPrivacy("private"));
            Assert.Equal("public", provider.GetPrivacy("friends"));
            // When no Privacies list is set, every key falls back to "public".
            Assert.Equal("public", new NCStreamerProvider().GetPrivacy("private"));
        }
    }
}
