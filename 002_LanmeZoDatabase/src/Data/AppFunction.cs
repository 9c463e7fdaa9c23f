/*
 * Numbers the app's functions from one: nine modules from Home to Settings, then menu expansion,
 * links, news feeds, calendar views and later modules. ModuleHome through ModuleSettings equal the
 * matching ModuleType value plus one (Settings: 8 becomes 9), but ModuleContact, ModuleJaltedex
 * and ModuleEldarix don't follow that offset.
 */
namespace LanmeZo.Database.Data
{
    public enum AppFunction
    {
        ModuleHome = 1,
        ModuleMessages = 2,
        ModuleLornezaCz = 3,
        ModuleLornezaSk = 4,
        ModuleEcme = 5,
        ModuleProfessionalContent = 6,
        ModuleServices = 7,
        ModuleCalendar = 8,
        ModuleSettings = 9,

        MenuExpansion = 10,

        Weather = 11,
        LinkProfessionalContent = 12,
        LinkServices = 13,
        LinkLorneza = 14,
        LornezaNews = 15,
        CalendarSelection = 16,
        CalendarInfo = 17,
        CalendarMap = 18,
        NewsEcme = 19,
        NewsEgdl = 20,
        NewsLegal = 21,
        NewsTax = 22,
        ModuleContact = 23,
        /// <summary>
        /// Order is swapped relative to ModuleType, where Eldarix is 11 and Jaltedex is 12.
        /// </summary>
        ModuleJaltedex = 24,
        ModuleEldarix = 25,
        LinkEldarix = 26,
    }
}
