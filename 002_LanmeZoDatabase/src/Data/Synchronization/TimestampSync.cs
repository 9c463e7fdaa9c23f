/*
 * Entity storing the last integer timestamp for each SyncComponent, which is the key.
 */
using System.ComponentModel.DataAnnotations;

namespace LanmeZo.Database.Data.Synchronization
{
    public class TimestampSync
    {
        public int Timestamp { get; set; }
        [Key]
        public SyncComponent Component { get; set; }
    }
}
