using System.Text;
using System.Windows;
using JournalModule.Infrastructure;
using Xunit;

namespace Privevex.Noah.JournalModule.Infrastructure.Tests
{
    public class StorageTests
    {
        [Fact]
        public void JournalTemplateRoundTripsAndClones()
        {
            JournalTemplate template = new JournalTemplate
            {
                Description = "Follow-up",
                SortOrder = 3,
                Active = true,
                PublicData = new byte[] { 1, 2, 3 }
            };

            JournalTemplate restored = JournalTemplate.FromBlob(template.ToBlob());
            JournalTemplate clone = template.Clone();

            // Two new templates get different Ids, so an Id is made for each instance rather than
            // left at a shared default.
            Assert.NotEqual(template.Id, new JournalTemplate().Id);
            Assert.Equal(template.Id, restored.Id);
            Assert.Equal(template.LastModified, restored.LastModified);
            Assert.Equal("Follow-up", restored.Description);
            Assert.Equal(3, restored.SortOrder);
            Assert.True(restored.Active);
            Assert.Equal(template.PublicData, restored.PublicData);
            Assert.Equal(template.Id, clone.Id);
            Assert.Equal(template.PublicData, clone.PublicData);
            // Equal compares the arrays' contents, and NotSame proves the clone holds its own
            // copy, so changing one array leaves the other alone.
            Assert.NotSame(template.PublicData, clone.PublicData);
        }

        [Fact]
        public void ModuleConfigurationRoundTripsKeepingNulls()
        {
            ModuleConfiguration full = ModuleConfiguration.FromByteArray(new ModuleConfiguration
            {
                Left = 10,
                Top = 20,
                Height = 600,
                Width = 800,
                WindowState = WindowState.Maximized,
                FontFamily = "Arial",
                FontSize = 12
            }.ToByteArray());
            // Only the font family is set, so every nullable number must come back as null, not as
            // zero.
            ModuleConfiguration fontOnly = ModuleConfiguration.FromByteArray(new ModuleConfiguration { FontFamily = "Arial" }.ToByteArray());

            Assert.Equal(new double?[] { 10, 20, 600, 800, 12 }, new[] { full.Left, full.Top, full.Height, full.Width, full.FontSize });
            Assert.Equal(WindowState.Maximized, full.WindowState);
            Assert.Equal("Arial", full.FontFamily);
            Assert.Equal(1, full.Version);
            Assert.Equal(new double?[] { null, null, null, null, null }, new[] { fontOnly.Left, fontOnly.Top, fontOnly.Height, fontOnly.Width, fontOnly.FontSize });
            Assert.Equal("Arial", fontOnly.FontFamily);
            Assert.Equal(1, fontOnly.Version);
        }

        [Fact]
        public void ModuleConfigurationUpgradesOnlyUnversionedSizes()
        {
            // This is hand-written UTF-8 XML with no Version element; the Height of 0 is expected
            // to become null, while the Width of 800 is kept.
            ModuleConfiguration old = ModuleConfiguration.FromByteArray(Encoding.UTF8.GetBytes(
                "<ModuleConfiguration><Height>0</Height><Width>800</Width></ModuleConfiguration>"));
            // With Version 1 present, the same height of 0 is kept as it is.
            ModuleConfiguration current = ModuleConfiguration.FromByteArray(Encoding.UTF8.GetBytes(
                "<ModuleConfiguration><Version>1</Version><Height>0</Height></ModuleConfiguration>"));

            Assert.Null(old.Height);
            Assert.Equal(800, old.Width);
            Assert.Equal(1, old.Version);
            Assert.Equal(0, current.Height);
        }
    }
}
