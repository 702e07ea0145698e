/*
 * Plain value containers for memory and storage figures, with no logic. HeapInfo holds total and
 * free amounts for two heaps, and StorageInfo holds private and shared space plus one entry for
 * each removable medium.
 */
namespace PineCone.Helper
{
    public struct HeapInfo
    {
        public long TotalVMHeap { get; set; }
        public long FreeVMHeap { get; set; }
        public long TotalSystemHeap { get; set; }
        public long FreeSystemHeap { get; set; }
    }

    public struct StorageInfo
    {

        public long TotalPrivateSpace { get; set; }
        public long FreePrivateSpace { get; set; }
        public long TotalSharedNonRemovableSpace { get; set; }
        public long FreeSharedNonRemovableSpace { get; set; }
        public RemovableStorageInfo[] SharedRemovableMedia { get; set; }
        public struct RemovableStorageInfo
        {
            public string Name { get; set; }
            public long TotalSpace { get; set; }
            public long FreeSpace { get; set; }
        }
    }
}
