/*
 * Checks DirInfo's derived properties on a small tree: root "C:" holding a 10-byte file, child "a"
 * with two files, and empty child "b".
 */
using Xunit;

namespace FileTree
{
    public class DirInfoTests
    {
        private readonly DirInfo root = new DirInfo { DirName = "C:" };
        private readonly DirInfo full;
        private readonly DirInfo empty;

        public DirInfoTests()
        {
            root.Files.Add(new FileInfo { ByteSize = 10, TimeStamp = "2024-05-01 09:00:00" });
            full = new DirInfo { ParentDirInfo = root, ParentDirName = root.Path, DirName = "a" };
            full.Files.Add(new FileInfo { ByteSize = 20, TimeStamp = "2024-12-01 08:00:00" });
            full.Files.Add(new FileInfo { ByteSize = 30, TimeStamp = "2024-09-30 23:59:59" });
            empty = new DirInfo { ParentDirInfo = root, ParentDirName = root.Path, DirName = "b" };
            root.Dirs.Add(full);
            root.Dirs.Add(empty);
        }

        [Fact]
        public void PathJoinsParentAndName()
        {
            Assert.Equal("C:", root.Path);
            Assert.Equal("C:\\a", full.Path);
            // An empty ParentDirName yields the bare DirName, with no leading separator.
            Assert.Equal("x", new DirInfo { ParentDirName = "", DirName = "x" }.Path);
        }

        [Fact]
        public void FileNumCountsSubtree()
        {
            // One file in root plus two in full.
            Assert.Equal(3, root.FileNum);
            Assert.Equal(0, empty.FileNum);
        }

        [Fact]
        public void ByteSizeSumsSubtree()
        {
            // Sums 10 + 20 + 30 from root and full.
            Assert.Equal(60, root.ByteSize);
            Assert.Equal(0, empty.ByteSize);
        }

        [Fact]
        public void TimeStampIsLatestOfSubtree()
        {
            // The December stamp is the newest of the three, so it wins over root's own.
            Assert.Equal("2024-12-01 08:00:00", root.TimeStamp);
            // An empty subtree yields null, not an empty string.
            Assert.Null(empty.TimeStamp);
        }
    }
}
