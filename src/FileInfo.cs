/*
 * Holds one file's size in bytes and its last-write time as text.
 */
namespace FileTree
{
    public class FileInfo
    {
        public long ByteSize { get; set; }
        public string TimeStamp { get; set; }
    }
}
