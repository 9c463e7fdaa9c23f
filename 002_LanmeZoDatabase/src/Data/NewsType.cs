/*
 * Kinds of news, numbered from zero in the order of AppFunction's NewsEcme to NewsTax.
 */
namespace LanmeZo.Database.Data
{
    public enum NewsType
    {
        Ecme = 0,
        Egdl = 1,
        Legal = 2,
        Tax = 3,
    }
}
