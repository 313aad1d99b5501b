/*
 * Scans the directory given as the first argument into a DirInfo tree, recursing through Load,
 * then prints one tab-separated summary line per directory, parents before children.
 */
using System;
using System.IO;

namespace FileTree
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var root = new DirInfo { DirName = Path.GetFullPath(args[0]) };
            Load(root, new DirectoryInfo(args[0]));
            Print(root);
        }

        private static void Load(DirInfo dir, DirectoryInfo disk)
        {
            foreach (var sub in disk.GetDirectories())
            {
                // ParentDirName copies the parent's Path, which is why the root gets a full path
                // first.
                var child = new DirInfo { ParentDirInfo = dir, ParentDirName = dir.Path, DirName = sub.Name };
                dir.Dirs.Add(child);
                Load(child, sub);
            }

            foreach (var file in disk.GetFiles())
            {
                // The zero-padded, fixed-width format makes text order match time order.
                var stamp = file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                dir.Files.Add(new FileInfo { ByteSize = file.Length, TimeStamp = stamp });
            }
        }

        private static void Print(DirInfo dir)
        {
            Console.WriteLine("{0}\t{1}\t{2}\t{3}", dir.Path, dir.FileNum, dir.ByteSize, dir.TimeStamp);
            dir.Dirs.ForEach(Print);
        }
    }
}
