/*
 * Gathers the program's seventeen entity sets into one Entity Framework context. Before any
 * instance exists, the static constructor registers an initializer that brings the database up to
 * the newest migration in the Configuration type. The tables it expects are the ones the
 * migrations create.
 */
using System.Data.Entity;
using LanmeZo.Database.Data;
using LanmeZo.Database.Data.Banners;
using LanmeZo.Database.Data.Messages;
using LanmeZo.Database.Data.Synchronization;
using LanmeZo.Database.Migrations;

namespace LanmeZo.Database
{
    public class LanmeZoContext : DbContext
    {
        /// <summary>
        /// Being static, this runs once per application domain, before the first instance is built.
        /// So every context created anywhere in the process gets the same initializer, whatever
        /// constructor is used.
        /// </summary>
        static LanmeZoContext()
        {
            // The first use of the context applies the pending migrations, then Configuration.Seed.
            System.Data.Entity.Database.SetInitializer(new MigrateDatabaseToLatestVersion<LanmeZoContext, Configuration>());
        }

        /// <summary>
        /// The connection comes from the caller's config: by convention the connection string named
        /// LanmeZoContext.
        /// </summary>
        public LanmeZoContext()
        {
        }

        /// <summary>
        /// Each set exposes one entity type for queries and inserts. The table behind it and its
        /// key are set by the migrations, not by the property name.
        /// </summary>
        public DbSet<ActivityLog> ActivityLogs { get; set; }
        public DbSet<AppFunctionLog> AppFunctionLogs { get; set; }
        public DbSet<Banner> Banners { get; set; }
        public DbSet<BannerBrowseLog> BannerBrowseLogs { get; set; }
        public DbSet<BannerRatingLog> BannerRatingLogs { get; set; }
        public DbSet<BannerViewLog> BannerViewLogs { get; set; }
        public DbSet<Event> Events { get; set; }
        public DbSet<Forecast> Forecasts { get; set; }
        public DbSet<LornezaNews> LornezaNews { get; set; }
        public DbSet<Message> Messages { get; set; }
        public DbSet<MessageRatingLog> MessageRatingLogs { get; set; }
        public DbSet<MessageViewLog> MessageViewLogs { get; set; }
        public DbSet<Module> Modules { get; set; }
        public DbSet<ModuleLink> ModuleLinks { get; set; }
        public DbSet<News> News { get; set; }
        public DbSet<TimestampSync> TimestampSyncs { get; set; }
        public DbSet<eTagSync> eTagSyncs { get; set; }
    }
}
