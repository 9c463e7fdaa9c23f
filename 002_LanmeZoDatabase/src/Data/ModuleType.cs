/*
 * Numbers the app's modules from zero; AppFunction's ModuleHome through ModuleSettings are these
 * values plus one.
 */
namespace LanmeZo.Database.Data
{
    public enum ModuleType
    {
        Home = 0,
        Messages = 1,
        LornezaCz = 2,
        LornezaSk = 3,
        Ecme = 4,
        ProfessionalContent = 5,
        Services = 6,
        Calendar = 7,
        Settings = 8,
        Weather = 9,
        Contact = 10,
        Eldarix = 11,
        Jaltedex = 12,
    }
}
