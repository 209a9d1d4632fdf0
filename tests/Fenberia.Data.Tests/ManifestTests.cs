/*
 * Tests the update-manifest readers. FileInfoMap reads "name:size:hash:number" lines into entries
 * found by name ignoring case, and PatchInfoMap groups split archive parts under one key.
 * UpdateFileInfo combines a file with its patch to produce download URLs and destination paths,
 * and UpdateFileInfoMap and UpdateInfo hold the results. xUnit makes a new instance for each test,
 * so each test writes its manifests into its own temp folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using Fenberia.Data.Models.Update;
using Xunit;
using FileInfo = Fenberia.Data.Models.Update.FileInfo;

namespace Fenberia.Data.Tests
{
    public class ManifestTests : IDisposable
    {
        private readonly string _Folder = Directory.CreateTempSubdirectory().FullName;

        public void Dispose() => Directory.Delete(_Folder, true);

        private string Write(params string[] lines)
        {
            var path = Path.Combine(_Folder, Guid.NewGuid().ToString("N"));
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void FileInfoMap_ParsesLinesAndFindsIgnoringCase()
        {
            var map = new FileInfoMap();

            // The empty line is skipped. The last field splits into two digits: 37 gives FileLevel
            // 3 and FileHashCheck 7, and 7 gives 0 and 7.
            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS, map.ParseInfoMap(Write("bin/a.dat:120:h1:37", "", "b.dat:5:h2:7")));

            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS, map.Find("BIN/A.DAT", out var a));
            // The lookup ignores case, but FileName keeps the case written in the file.
            Assert.Equal(("bin/a.dat", 120L, "h1", 3, 7), (a.FileName, a.FileSize, a.FileHash, a.FileLevel, a.FileHashCheck));
            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS, map.Find("b.dat", out var b));
            Assert.Equal((0, 7), (b.FileLevel, b.FileHashCheck));
            Assert.Equal(2, map.GetList().Count);
            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_NOT_FIND_KEY, map.Find("c.dat", out _));
        }

        [Fact]
        public void FileInfoMap_MissingFile_IsNotExist()
        {
            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_FILE_NOT_EXIST, new FileInfoMap().ParseInfoMap(Path.Combine(_Folder, "none")));
        }

        [Theory]
        [InlineData("")]
        [InlineData("a.dat:12:h1")]
        [InlineData("a.dat:big:h1:1")]
        [InlineData("a.dat:12:h1:1|A.DAT:12:h1:1")]
        public void FileInfoMap_EmptyFileBadLineOrRepeatedName_IsParseError(string lines)
        {
            // The four rows are an empty file, a line with only three fields, a size that is not a
            // number, and two names that differ only in case. Each one fails the whole parse with
            // ERROR_FILE_INFO_MAP_PARSE, so duplicate names are detected ignoring case.
            // RemoveEmptyEntries turns "" into a file with no lines at all.
            var path = Write(lines.Split('|', StringSplitOptions.RemoveEmptyEntries));

            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE, new FileInfoMap().ParseInfoMap(path));
        }

        [Fact]
        public void PatchInfoMap_GroupsSplitPartsUnderOneEntry()
        {
            var map = new PatchInfoMap();
            // Keys drop the "Patch\" prefix and the extension, so a.z01 and a.z02 share the key
            // "data\a". c.zip, which lacks the prefix, gets no key at all.
            var path = Write(@"Patch\data\a.z01:100:h1:2", @"Patch\data\a.z02:40:h2:2", @"Patch\data\b.zip:10:h3:5", "c.zip:1:h4:5", @"Patch\data\d.z01:7:h5:2");

            Assert.Equal(FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS, map.ParseInfoMap(path));

            Assert.Equal(new[] { @"data\a", @"data\b", @"data\d" }, map.GetList().Select(x => x.Key));
            map.Find(@"data\a", out var a);
            // Part sizes add up (100 + 40 = 140), the count is the number of parts, and the first
            // part's hash is kept.
            Assert.Equal((140L, 2, "h1"), (a.FileSize, a.FileSeparatedCount, a.FileHash));
            Assert.Equal(new[] { @"Patch\data\a.z01", @"Patch\data\a.z02" }, a.ChildFileList.Select(x => x.FileName));
            map.Find(@"data\b", out var b);
            // A .zip is one part with an empty child list, and its trailing 5 reads as
            // UpdateFileLevel.Added here.
            Assert.Equal((10L, 1, UpdateFileLevel.Added), (b.FileSize, b.FileSeparatedCount, b.UpdateType));
            Assert.Empty(b.ChildFileList);
            map.Find(@"data\d", out var d);
            Assert.Equal((7L, 1), (d.FileSize, d.FileSeparatedCount));
            // A lone .z01 still counts as one part but is listed as a child, unlike the .zip
            // above.
            Assert.Single(d.ChildFileList);
        }

        [Fact]
        public void UpdateFileInfo_BuildsDownloadPlanForEveryPart()
        {
            var map = new PatchInfoMap();
            map.ParseInfoMap(Write(@"Patch\data\a.z01:100:h1:2", @"Patch\data\a.z02:40:h2:2"));
            map.Find(@"data\a", out var patch);
            var file = new FileInfo { FileName = "data/a.dat", FileSize = 500, FileHash = "f1", FileHashCheck = 27 };

            var info = new UpdateFileInfo(file, patch, UpdateFileType.Changed, "repo.test", "orion", 42);

            Assert.Equal(@"http://repo.test/orion/42/Patch/Patch\data\a.z01", info.DownloadUrl);
            Assert.Equal((140L, "h1", 2), (info.DownloadFileSize, info.DownloadFileHash, info.CompressedCount));
            // FileHashCheck 27 gives FileLevel 2 and FileHashCheck 7, the same split FileInfoMap
            // makes. FileSize keeps the file's 500, while DownloadFileSize is the patch's 140.
            Assert.Equal((2, 7, 500L), (info.FileLevel, info.FileHashCheck, info.FileSize));
            Assert.Equal(@"Patch\data\a.z01", info.DestinationFilePath);
            Assert.Equal(new[] { @"http://repo.test/orion/42/Patch/Patch\data\a.z01", @"http://repo.test/orion/42/Patch/Patch\data\a.z02" },
                info.ChildFileList.Select(x => x.DownloadUrl));
            // Every part carries the total part count of 2 but its own size.
            Assert.All(info.ChildFileList, x => Assert.Equal(2, x.CompressedCount));
            Assert.Equal(new[] { 100L, 40L }, info.ChildFileList.Select(x => x.DownloadFileSize));

            // Setting null makes the getter derive the path: for a Changed file it is the file
            // name, then ".dlt", then the first part's extension, so "data/a.dat" becomes
            // "data/a.dat.dlt.z01".
            info.DestinationFilePath = null;
            Assert.Equal("data/a.dat.dlt.z01", info.DestinationFilePath);
        }

        [Fact]
        public void UpdateFileInfo_DestinationOfOtherTypesHasNoDlt()
        {
            var info = new UpdateFileInfo(new FileInfo { FileName = "b.dat" }) { UpdateFileType = UpdateFileType.Added, DownloadUrl = "http://repo.test/b.zip" };

            // An Added file gets no ".dlt": its destination is the file name plus the URL's
            // extension, ".zip".
            Assert.Equal("b.dat.zip", info.DestinationFilePath);
        }

        [Fact]
        public void UpdateFileInfoMap_KeysBelowOneActAsOneAndMissingLevelsAreCreated()
        {
            var map = new UpdateFileInfoMap();
            var file = new UpdateFileInfo();

            // Index -3 lands on level 1, and reading a level that is missing creates an empty
            // list, so map[4] adds key 4. ContainsKey(0) is true although the only keys are 1 and
            // 4.
            map[-3].Add(file);

            Assert.Same(file, Assert.Single(map[1]));
            Assert.True(map.ContainsKey(0));
            Assert.Empty(map[4]);
            Assert.Equal(new[] { 1, 4 }, map.Keys);
        }

        [Fact]
        public void AddRecoverList_ReplacesEntryWithSameKey()
        {
            var updateInfo = new Models.Update.UpdateInfo();
            var second = new UpdateFileInfo();

            updateInfo.AddRecoverList("a", new UpdateFileInfo());
            // A second add under the same key replaces the first, leaving only that second entry.
            updateInfo.AddRecoverList("a", second);

            Assert.Same(second, Assert.Single(updateInfo.GetRecoverList()));
        }
    }
}
