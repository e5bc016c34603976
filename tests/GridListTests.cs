/*
 * Grid rows built from plain values, grid event data and the tree-view node templates.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DSkin.Controls;
using DSkin.DirectUI;
using Xunit;

namespace DSkin.Tests
{
    public class GridListTests
    {
        [Fact]
        public void AddRowAndInsertRowKeepTheOrder()
        {
            Collection<DuiGridListRow> rows = new Collection<DuiGridListRow>();
            // Each extra argument becomes one cell, in order. Inserting at index 1 shifts "c" to
            // index 2, so rows[1] holds the cells "b" and 2.
            rows.AddRow("a", 1);
            rows.AddRow("c", 3);
            rows.InsertRow(1, "b", 2);

            Assert.Equal(new object[] { "a", "b", "c" }, rows.Select(r => r.Cells[0].Value));
            Assert.Equal(new object[] { "b", 2 }, rows[1].Cells.Select(c => c.Value));
        }

        [Fact]
        public void InsertRowPastTheEndThrows()
        {
            Collection<DuiGridListRow> rows = new Collection<DuiGridListRow>();
            rows.AddRow("a");
            // With one row, index 2 lies past the end, and InsertRow throws
            // ArgumentOutOfRangeException rather than appending.
            Assert.Throws<ArgumentOutOfRangeException>(() => rows.InsertRow(2, "b"));
        }

        [Fact]
        public void MouseEventDataKeepsItsItem()
        {
            DuiGridListRow row = new DuiGridListRow();
            // The event data keeps the very row it was given, not a copy.
            Assert.Same(row, new DuiGridListMouseEventArgs(row).Item);
        }

        [Fact]
        public void TemplatesKeepAutoOffset()
        {
            DSkinTreeViewNodeTemplate skinTemplate = new DSkinTreeViewNodeTemplate();
            DuiTreeViewNodeTemplate duiTemplate = new DuiTreeViewNodeTemplate();
            // Both templates start with AutoOffset true, and each keeps a false value once it is
            // set.
            Assert.True(skinTemplate.AutoOffset);
            Assert.True(duiTemplate.AutoOffset);

            skinTemplate.AutoOffset = false;
            duiTemplate.AutoOffset = false;
            Assert.False(skinTemplate.AutoOffset);
            Assert.False(duiTemplate.AutoOffset);
        }
    }
}
