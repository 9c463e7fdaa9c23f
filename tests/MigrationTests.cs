/*
 * Finds every DbMigration type in the context's assembly. For each, it checks that the Target
 * metadata is Base64 text that, once gzip-decompressed, parses as XML with a root named Edmx. Each
 * migration is built with Activator.CreateInstance, so it needs a public parameterless
 * constructor.
 */
using System;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace LanmeZo.Database.Tests
{
    public class MigrationTests
    {
        [Fact]
        public void EveryMigrationHasATargetThatDecodesToEdmx()
        {
            var migrations = typeof(LanmeZoContext).Assembly.GetTypes()
                .Where(t => typeof(DbMigration).IsAssignableFrom(t))
                .ToList();
            // Without this check, an assembly with no migrations would pass, because the loop
            // would run zero times.
            Assert.NotEmpty(migrations);

            foreach (var type in migrations)
            {
                // The cast throws if a migration does not implement IMigrationMetadata.
                var metadata = (IMigrationMetadata)Activator.CreateInstance(type);
                var compressed = Convert.FromBase64String(metadata.Target);
                using (var gzip = new GZipStream(new MemoryStream(compressed), CompressionMode.Decompress))
                {
                    Assert.Equal("Edmx", XDocument.Load(gzip).Root.Name.LocalName);
                }
            }
        }
    }
}
