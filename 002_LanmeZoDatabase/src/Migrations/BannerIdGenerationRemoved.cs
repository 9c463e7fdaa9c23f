/*
 * Migration that switches dbo.Events between a caller-assigned ID and a database identity ID. Both
 * directions drop the table and create it again rather than altering the column. All other columns
 * stay the same.
 */
namespace LanmeZo.Database.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class BannerIdGenerationRemoved : DbMigration
    {
        public override void Up()
        {
            // Dropping the table discards every stored event, and no rows are copied into the new
            // table.
            DropTable("dbo.Events");
            // ID has no identity here, which matches Event's DatabaseGeneratedOption.None, so
            // every insert must supply it.
            CreateTable(
                "dbo.Events",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        Start = c.DateTime(nullable: false),
                        End = c.DateTime(nullable: false),
                        Title = c.String(maxLength: 4000),
                        Url = c.String(maxLength: 4000),
                        MapUrl = c.String(maxLength: 4000),
                        Viewed = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        /// <summary>
        /// Reverting makes ID an identity column again and, as in Up, leaves the table empty.
        /// </summary>
        public override void Down()
        {
            DropTable("dbo.Events");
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
        }
    }
}
