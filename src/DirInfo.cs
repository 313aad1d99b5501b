/*
 * Represents one directory as a tree node with child directories and files. It derives its path,
 * file count, total size and latest time stamp on every read. The counts and time stamp recurse
 * through the whole subtree, and nothing is cached.
 */
#region using

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace FileTree
{
    public class DirInfo
    {
        public DirInfo()
        {
            // The lists start empty rather than null so the recursive sums and Max below work on a
            // leaf directory.
            this.Dirs = new List<DirInfo>();
            this.Files = new List<FileInfo>();
        }

        public DirInfo ParentDirInfo { get; set; }
        public string ParentDirName { get; set; }
        public string DirName { get; set; }
        public List<DirInfo> Dirs { get; set; }
        public List<FileInfo> Files { get; set; }

        public string Path
        {
            get
            {
                var result = "";

                // With no parent name the directory name stands alone; with parent "C:\a" and name
                // "b" the result is "C:\a\b".
                if (string.IsNullOrEmpty(ParentDirName))
                {
                    result = DirName;
                }
                else
                {
                    result = ParentDirName + "\\" + DirName;
                }

                return result;
            }
        }

        public long FileNum
        {
            get
            {
                // Recursion adds files at every depth, so a directory with two files and one
                // subdirectory of three files gives 5.
                var result = Dirs.Sum(x => x.FileNum) + Files.Count();

                return result;
            }
        }

        public long ByteSize
        {
            get
            {
                var result = Dirs.Sum(x => x.ByteSize) + Files.Sum(x => x.ByteSize);

                return result;
            }
        }

        public string TimeStamp
        {
            get
            {
                var list1 = Dirs.Select(x => x.TimeStamp).ToList();
                var list2 = Files.Select(x => x.TimeStamp).ToList();
                list1.AddRange(list2);

                // Max on strings compares text, returns null for an empty directory, and skips
                // null values from empty subdirectories.
                var result = list1.Max(x => x);

                return result;
            }
        }
    }
}
