/*
 * Drives the second menu layout through Hosts.Second, pressing items by name and reading back each
 * column's visible item names. Pressing a top item fills the sub-system and first function
 * columns. Pressing a function item with children opens a second function column. Clicking or
 * pressing Return on a row records that row's item in host.Last. A second host sets IsDoubleClick
 * so that only a double click launches, and a third host built from null data must show an empty
 * top column.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ERP.Menu.Classic.Tests
{
    public class NewMainMenuTests
    {
        [Fact]
        public void BuildsAndRunsTheColumnsInItsOwnLayout()
        {
            // The using block disposes each host before the next one is built.
            using (var host = Hosts.Second(MenuData.Build()))
            {
                Assert.Equal(new[] { "TA", "TB", "TEMPTY" }, host.Column("menuTopItems1"));
                // Both function columns fit between the first column's Left and the right edge.
                Assert.InRange(host.Menu.Width - host.Menu.Controls["functionItems2"].Right, 0, 1);

                host.Press("TA");
                Assert.Equal(new[] { "SA1", "SA2", "SNOFOLDER" }, host.Column("subSystemItems1"));
                Assert.Equal(new[] { "F0", "F1" }, host.Column("functionItems1"));
                // One press of TA raises the sub-system event for the first sub-system before the
                // top event.
                Assert.Equal(new[] { "Sub:guid-SA1", "Top:guid-TA" }, host.Events);

                host.Press("SA2");
                Assert.Equal(new[] { "F2" }, host.Column("functionItems1"));
                Assert.Equal("Sub:guid-SA2", host.Events.Last());

                host.Press("SA1");
                host.Press("F0");
                Control[] rows = MainMenuTests.Visible(host.Menu.Controls["functionItems2"]);
                // Index 1 is a SplitterItem, so X2 is the first row after the splitter.
                Assert.IsType<SplitterItem>(rows[1]);
                Assert.Equal("X2", rows[2].Name);

                // The click is raised on the row's lblCaption child, not on the row itself, and
                // must still select the row's item.
                Hosts.Raise(rows[2].Controls["lblCaption"], "OnClick", EventArgs.Empty);
                Assert.Equal("X2.exe", host.Last["Item"].ExePath);
                Assert.Equal("report X2", host.Last["Item"].ReportGuid);
                // Return on the row reports the same item, which carries IsCheckInit "1".
                Hosts.Raise(rows[2], "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("1", host.Last["Item"].IsCheckInit);
            }

            using (var host = Hosts.Second(MenuData.Build(), m => m.IsDoubleClick = true))
            {
                Hosts.AssertOnlyADoubleClickLaunches(host);
            }

            using (var host = Hosts.Second(null))
            {
                Assert.Empty(host.Menu.Controls["menuTopItems1"].Controls);
            }
        }
    }
}
