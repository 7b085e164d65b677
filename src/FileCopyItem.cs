/*
 * Pairs a copy source with its destination; both are set in the constructor and stay writable.
 */
namespace MsxMiniManager
{
    public class FileCopyItem
    {
        public string CopyFrom { get; set; }
        public string CopyTo { get; set; }

        public FileCopyItem(string copyfrom, string copyto)
        {
            CopyFrom = copyfrom;
            CopyTo = copyto;
        }
    }
}
