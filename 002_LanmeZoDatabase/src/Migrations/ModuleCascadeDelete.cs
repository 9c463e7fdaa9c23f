/*
 * Migration that makes ModuleLinks.Module_Type required, so deleting a module also deletes its
 * links.
 */
namespace LanmeZo.Database.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class ModuleCascadeDelete : DbMigration
    {
        public override void Up()
        {
            // The foreign key and the index must be removed before the column can change, and then
            // they are rebuilt.
            DropForeignKey("dbo.ModuleLinks", "Module_Type", "dbo.Modules");
            DropIndex("dbo.ModuleLinks", new[] { "Module_Type" });
            // Any existing row with a null Module_Type makes this change to non-null fail.
            AlterColumn("dbo.ModuleLinks", "Module_Type", c => c.Int(nullable: false));
            CreateIndex("dbo.ModuleLinks", "Module_Type");
            AddForeignKey("dbo.ModuleLinks", "Module_Type", "dbo.Modules", "Type", cascadeDelete: true);
        }
        
        public override void Down()
        {
            DropForeignKey("dbo.ModuleLinks", "Module_Type", "dbo.Modules");
            DropIndex("dbo.ModuleLinks", new[] { "Module_Type" });
            // Reverting makes the column nullable again and recreates the foreign key without
            // cascade delete.
            AlterColumn("dbo.ModuleLinks", "Module_Type", c => c.Int());
            CreateIndex("dbo.ModuleLinks", "Module_Type");
            AddForeignKey("dbo.ModuleLinks", "Module_Type", "dbo.Modules", "Type");
        }
    }
}
