/*
 * Entity storing the last eTag string for each SyncComponent, one row per component.
 */
using System.ComponentModel.DataAnnotations;

namespace LanmeZo.Database.Data.Synchronization
{
    public class eTagSync
    {
        public string eTag { get; set; }
        [Key]
        public SyncComponent Component { get; set; }
    }
}
