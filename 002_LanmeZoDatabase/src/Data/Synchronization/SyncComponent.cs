/*
 * Parts of the data that synchronization works on, numbered from zero.
 */
namespace LanmeZo.Database.Data.Synchronization
{
    public enum SyncComponent
    {
        Messages = 0,
        Banners = 1,
        Modules = 2,
        Events = 3,
    }
}
