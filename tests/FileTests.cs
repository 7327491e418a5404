/*
 * Tests three behaviours: how a plugin's factories factory recognises plugin config files, how
 * CheckForTags strips formatting tags and reports them as flags, and how a report table answers
 * cell lookups outside its rows and columns. The config theory writes each case to its own
 * temporary file named by a new Guid, so cases never share a file. It deletes that file at the
 * end. The other tests build their inputs in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RENDALOR.Toolbox;
using RENDALOR.Toolbox.Interfaces.Predictions.Specific;
using RENDALOR.Toolbox.Predictions.Specific;
using Toolbox.Docking.Api.Objects;
using Toolbox.General.Plugin;
using Xunit;

namespace Tests
{
    public class FileTests
    {
        /// <summary>
        /// A plugin's factories factory as a caller writes one: it handles plugin config files.
        /// </summary>
        private sealed class PluginFactories : FileConfigurableFactoriesFactory
        {
            /// <summary>
            /// Filled through the out argument of IsPluginConfig; the theory expects it to be
            /// non-null exactly when the file is accepted.
            /// </summary>
            public PluginConfigHeader Header;

            public override bool CanHandleThis(string filename, out string caption)
            {
                var handles = IsPluginConfig(filename, out Header);
                // The caption is the bare file name only for an accepted file; a rejected file
                // gets null, which the theory checks too.
                caption = handles ? Path.GetFileNameWithoutExtension(filename) : null;
                return handles;
            }

            /// <summary>
            /// The tests only call CanHandleThis, so producing factories is not supported here.
            /// </summary>
            public override IEnumerable<ITbObjectFactory> GetFactories(string filename) => throw new NotSupportedException();
        }

        /// <summary>
        /// Cases: a header nested under Settings, a header placed directly under a namespaced
        /// Plugin, a Plugin with no header, plain non-XML text, and null, which writes no file at
        /// all.
        /// </summary>
        [Theory]
        [InlineData("<Plugin><Settings><PluginConfigHeader><Name>Qsars</Name></PluginConfigHeader></Settings></Plugin>", true)]
        [InlineData("<Plugin xmlns=\"urn:plugins\"><PluginConfigHeader /></Plugin>", true)]
        [InlineData("<Plugin><Settings /></Plugin>", false)]
        [InlineData("Name=Qsars", false)]
        [InlineData(null, false)]
        public void PluginConfigIsAFileWithAHeader(string content, bool isConfig)
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
            // With null content the path never exists, so CanHandleThis is expected to return
            // false for a missing file rather than throw.
            if (content != null)
                File.WriteAllText(file, content);
            var factories = new PluginFactories();

            Assert.Equal(isConfig, factories.CanHandleThis(file, out var caption));
            Assert.Equal(isConfig, factories.Header != null);
            Assert.Equal(isConfig ? Path.GetFileNameWithoutExtension(file) : null, caption);
            File.Delete(file);
        }

        [Fact]
        public void TagsAreRemovedWithTheirFlags()
        {
            Assert.Equal("toxic", "<b><I> toxic </I></b>".CheckForTags(out var bold, out var italic, out var underlined));
            Assert.Equal((true, true, false), (bold, italic, underlined));
            Assert.Equal("x", "<u>x</u>".CheckForTags(out _, out _, out underlined));
            Assert.True(underlined);
        }

        [Fact]
        public void ShortTextIsLeftAsItIs()
        {
            // Null comes back as null. "<b" is too short to hold a whole tag, so it is returned
            // unchanged with every flag false.
            Assert.Null(((string)null).CheckForTags(out _, out _, out _));
            Assert.Equal("<b", "<b".CheckForTags(out var bold, out var italic, out var underlined));
            Assert.Equal((false, false, false), (bold, italic, underlined));
        }

        [Fact]
        public void TableCellIsNullBeyondRowsAndRefusedBeyondBoth()
        {
            var cell = new ReportExplainTextItem("LC50");
            var table = new ReportExplainTableItem(1, 0, 2, new List<List<IReportExplainItem>>
            {
                new List<IReportExplainItem> { new ReportExplainTextItem("Endpoint"), cell }
            });

            // The single row holds two cells, so (0,1) is the second cell. A column past the row's
            // end or a row past the last row gives null. Only when both are out of range does the
            // lookup throw.
            Assert.Same(cell, table.Cell(0, 1));
            Assert.Null(table.Cell(0, 2));
            Assert.Null(table.Cell(1, 0));
            Assert.Throws<ArgumentException>(() => table.Cell(1, 2));
        }
    }
}
