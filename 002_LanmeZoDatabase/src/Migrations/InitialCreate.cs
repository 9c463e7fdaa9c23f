/*
 * Builds the whole first schema. It creates seventeen tables, and the only relationship between
 * them is a foreign key from ModuleLinks to Modules. The rest link by plain integer columns such
 * as BannerID and MessageID, which the database does not check. Down undoes Up in exact reverse
 * order. The migration's Id and compressed Target model come from the other part of this partial
 * class, so the history table can record it by that Id.
 */
namespace LanmeZo.Database.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class InitialCreate : DbMigration
    {
        /// <summary>
        /// Creates the tables as they stood before ModuleCascadeDelete: Events.ID is an identity,
        /// MessageViewLogs has no Duration and ModuleLinks.Module_Type is nullable.
        /// </summary>
        public override void Up()
        {
            // The key is DateCode alone, with no identity. The caller supplies it, and inserting a
            // second row with the same DateCode fails with a key violation. So each DateCode value
            // has at most one activity row.
            CreateTable(
                "dbo.ActivityLogs",
                c => new
                    {
                        DateCode = c.DateTime(nullable: false),
                        Start = c.DateTime(nullable: false),
                        Time = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.DateCode);
            
            // The composite key allows one Count per pair. With DateCode d, Function 3 and
            // Function 5 are two rows, but a second Function 3 row for d collides with the first.
            CreateTable(
                "dbo.AppFunctionLogs",
                c => new
                    {
                        DateCode = c.DateTime(nullable: false),
                        Function = c.Int(nullable: false),
                        Count = c.Int(nullable: false),
                    })
                .PrimaryKey(t => new { t.DateCode, t.Function });
            
            // The ID is an identity the database assigns on insert. BannerID has no foreign key,
            // so a log row can name a banner that was never stored or has since been deleted.
            CreateTable(
                "dbo.BannerBrowseLogs",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        BannerID = c.Int(nullable: false),
                        Navigated = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The layout matches MessageRatingLogs, with BannerID in place of MessageID. Nothing
            // in the schema limits Rating to a range.
            CreateTable(
                "dbo.BannerRatingLogs",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        BannerID = c.Int(nullable: false),
                        Rated = c.DateTime(nullable: false),
                        Rating = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The ID is not an identity, so the inserting code must supply unique values. Content
            // has no length cap, unlike the string columns capped at 4000.
            CreateTable(
                "dbo.Banners",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        Subject = c.String(maxLength: 4000),
                        Content = c.String(),
                        ImagePath = c.String(maxLength: 4000),
                        Time = c.Double(nullable: false),
                        Rating = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Each open gets its own identity row, with a Duration that the message view log
            // lacks.
            CreateTable(
                "dbo.BannerViewLogs",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        BannerID = c.Int(nullable: false),
                        Opened = c.DateTime(nullable: false),
                        UserRedirected = c.Boolean(nullable: false),
                        Duration = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Keyed by Component, this holds at most one eTag per component. Updating a component
            // means replacing its row, not adding one.
            CreateTable(
                "dbo.eTagSyncs",
                c => new
                    {
                        Component = c.Int(nullable: false),
                        eTag = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.Component);
            
            // End is not constrained to fall after Start, and Viewed starts as whatever the
            // inserting code sets.
            CreateTable(
                "dbo.Events",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Start = c.DateTime(nullable: false),
                        End = c.DateTime(nullable: false),
                        Title = c.String(maxLength: 4000),
                        Url = c.String(maxLength: 4000),
                        MapUrl = c.String(maxLength: 4000),
                        Viewed = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Date alone is the key, so Location takes no part in uniqueness. Two forecasts for
            // the same DateTime but different locations cannot both be stored.
            CreateTable(
                "dbo.Forecasts",
                c => new
                    {
                        Date = c.DateTime(nullable: false),
                        Temperature = c.Double(nullable: false),
                        WeatherType = c.Int(nullable: false),
                        Location = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.Date);
            
            // Module is a plain integer with no foreign key to Modules, so the database does not
            // check that the module exists.
            CreateTable(
                "dbo.LornezaNews",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Module = c.Int(nullable: false),
                        Date = c.DateTime(nullable: false),
                        Text = c.String(maxLength: 4000),
                        BaseUrl = c.String(maxLength: 4000),
                        NewsUrl = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.ID);
            
            // Every rating is a new identity row, so a message rated twice keeps both entries
            // rather than one updated value.
            CreateTable(
                "dbo.MessageRatingLogs",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        MessageID = c.Int(nullable: false),
                        Rated = c.DateTime(nullable: false),
                        Rating = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Like Banners, the ID comes from the inserting code, and Content is the one uncapped
            // column.
            CreateTable(
                "dbo.Messages",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        Subject = c.String(maxLength: 4000),
                        Content = c.String(),
                        HighPriority = c.Boolean(nullable: false),
                        Rating = c.Int(nullable: false),
                        Date = c.DateTime(nullable: false),
                        Viewed = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // MessageID is unchecked, and Opened records each separate open as its own identity
            // row.
            CreateTable(
                "dbo.MessageViewLogs",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        MessageID = c.Int(nullable: false),
                        Opened = c.DateTime(nullable: false),
                        UserRedirected = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Type is both the key and a value the caller supplies, so one row exists per module
            // type. Order is an ordinary column, not a constraint.
            CreateTable(
                "dbo.Modules",
                c => new
                    {
                        Type = c.Int(nullable: false),
                        UrlLink = c.String(maxLength: 4000),
                        Order = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Type);
            
            // Because Module_Type is nullable, a link may belong to no module. The foreign key
            // uses the default of no cascade, so deleting a module that still has links fails. The
            // index speeds lookups of a module's links.
            CreateTable(
                "dbo.ModuleLinks",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        Text = c.String(maxLength: 4000),
                        TextColor = c.String(maxLength: 4000),
                        BackgroundColor = c.String(maxLength: 4000),
                        ImagePath = c.String(maxLength: 4000),
                        Url = c.String(maxLength: 4000),
                        Order = c.Int(nullable: false),
                        Module_Type = c.Int(),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Modules", t => t.Module_Type)
                .Index(t => t.Module_Type);
            
            // One row per Type holds its state. LastChange is stored as an integer, not a date.
            CreateTable(
                "dbo.News",
                c => new
                    {
                        Type = c.Int(nullable: false),
                        LastChange = c.Int(nullable: false),
                        Handled = c.Boolean(nullable: false),
                        Notified = c.Boolean(nullable: false),
                        Url = c.String(maxLength: 4000),
                    })
                .PrimaryKey(t => t.Type);
            
            // One integer Timestamp per Component, mirroring eTagSyncs for components tracked by
            // number instead of tag.
            CreateTable(
                "dbo.TimestampSyncs",
                c => new
                    {
                        Component = c.Int(nullable: false),
                        Timestamp = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Component);
            
        }
        
        /// <summary>
        /// The drops run in exact reverse of creation order. A table cannot be dropped while a
        /// foreign key still points at it.
        /// </summary>
        public override void Down()
        {
            // The key and its index go first, before ModuleLinks and then Modules are dropped.
            DropForeignKey("dbo.ModuleLinks", "Module_Type", "dbo.Modules");
            DropIndex("dbo.ModuleLinks", new[] { "Module_Type" });
            DropTable("dbo.TimestampSyncs");
            DropTable("dbo.News");
            DropTable("dbo.ModuleLinks");
            DropTable("dbo.Modules");
            DropTable("dbo.MessageViewLogs");
            DropTable("dbo.Messages");
            DropTable("dbo.MessageRatingLogs");
            DropTable("dbo.LornezaNews");
            DropTable("dbo.Forecasts");
            DropTable("dbo.Events");
            DropTable("dbo.eTagSyncs");
            DropTable("dbo.BannerViewLogs");
            DropTable("dbo.Banners");
            DropTable("dbo.BannerRatingLogs");
            DropTable("dbo.BannerBrowseLogs");
            DropTable("dbo.AppFunctionLogs");
            DropTable("dbo.ActivityLogs");
        }
    }
}
