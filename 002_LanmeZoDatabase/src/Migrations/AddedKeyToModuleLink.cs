/*
 * Migration whose Up and Down are both empty, so applying or reverting it leaves the schema
 * unchanged.
 */
namespace LanmeZo.Database.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class AddedKeyToModuleLink : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
