/*
 * Migration that adds a non-null double Duration column to dbo.MessageViewLogs and drops it on
 * revert.
 */
namespace LanmeZo.Database.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class MessageDetailDuration : DbMigration
    {
        public override void Up()
        {
            AddColumn("dbo.MessageViewLogs", "Duration", c => c.Double(nullable: false));
        }
        
        public override void Down()
        {
            // Dropping the column discards every stored duration.
            DropColumn("dbo.MessageViewLogs", "Duration");
        }
    }
}
