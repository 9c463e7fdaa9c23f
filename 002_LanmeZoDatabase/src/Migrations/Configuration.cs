/*
 * Migrations configuration for LanmeZoContext that disables automatic migrations and seeds a
 * default welcome banner.
 */
using LanmeZo.Database.Data.Banners;
using System.Data.Entity.Migrations;
using System.Linq;

namespace LanmeZo.Database.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<LanmeZoContext>
    {
        public Configuration()
        {
            // With automatic migrations off, every model change must go through an explicit
            // migration class such as the ones here.
            AutomaticMigrationsEnabled = false;
        }

        protected override void Seed(LanmeZoContext context)
        {
            // Seed runs after migrations are applied, so this check adds the banner only to an
            // empty table and keeps any existing banners.
            if (!context.Banners.Any())
            {
                // With no identifier given, AddOrUpdate matches on the key, so the row with ID 1
                // is inserted or overwritten.
                context.Banners.AddOrUpdate(
                    new Banner()
                    {
                        ID = 1,
                        Subject = "ZENVARO solutions s.r.o.",
                        Content = "<p>Vítejte v aplikaci LanmeZo!\r\n\r\nJsme rádi, že aplikace LanmeZo běží právě u Vás, a pevně doufáme, že Vám bude užitečným pomocníkem pro Vaši lékařskou praxi.\r\n\r\nPokud nám budete chtít cokoliv sdělit, zprávy můžete zasílat na náš kontaktní email info@northwind.example.\r\n\r\nDěkujeme za Vaši důvěru,\r\nZENVARO solutions</p>",
                        ImagePath = "pack://application:,,,/Resources/Images/default_banner.png",
                        Time = 10
                    }
                );
            }
        }
    }
}
