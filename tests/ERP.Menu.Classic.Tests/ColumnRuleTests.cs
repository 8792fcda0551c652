/*
 * Checks how the menus lay out and reuse the buttons in their columns. Each test builds the
 * MenuData sample, changes a few rows and puts the menu on a shown form through Hosts. Presses and
 * raised clicks drive the menu, and the tests read back the visible buttons.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ERP.Menu.Classic.Tests
{
    public class ColumnRuleTests
    {
        [Fact]
        public void MoreThanSixTopClassesSplitIntoTwoColumns()
        {
            // The sample has three top classes; T4 to T7, with OrderIndex 4 to 7, bring the count
            // to seven.
            MenuDataClass data = MenuData.Build();
            for (short i = 4; i <= 7; i++)
                MenuData.Top(data, "T" + i, i);
            using (var host = Hosts.Classic(data))
            {
                Control[] buttons = host.Menu.Controls["menuTopItems1"].Controls.Cast<Control>().ToArray();
                Assert.Equal(7, buttons.Length);
                // Seven buttons split as three in the left column and four in a column 23 pixels
                // to the right, and the fourth sits above the third because the second column
                // starts again at the top.
                Assert.All(buttons.Take(3), b => Assert.Equal(buttons[0].Left, b.Left));
                Assert.All(buttons.Skip(3), b => Assert.Equal(buttons[0].Left + 23, b.Left));
                Assert.True(buttons[3].Top < buttons[2].Top);
            }
        }

        [Fact]
        public void AShorterListAfterALongerOneHidesTheLeftoverButtons()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                // TA gives three subsystems, and its first folder F0 gives X1, a separator and X2;
                // TB needs one of each, yet every column still holds three controls, so buttons
                // are reused and the extras only hidden.
                host.Press("TA");
                host.Press("TB");
                Assert.Equal(new[] { "SB1" }, host.Column("subSystemItems1"));
                Assert.Equal(3, host.Menu.Controls["subSystemItems1"].Controls.Count);
                Assert.Equal(new[] { "FB" }, host.Column("functionItems1"));
                Assert.Equal(new[] { "XB" }, host.Column("functionItems2"));
                Assert.Equal(3, host.Menu.Controls["functionItems2"].Controls.Count);
            }
        }

        [Fact]
        public void ASecondCreateItemsBuildsEachTopClassOnce()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                // A second CreateItems on either menu type must not add another set of top
                // buttons: the column still shows three codes, not six.
                host.Menu.CreateItems();
                host.Menu.ShowControls();
                Assert.Equal(new[] { "TA", "TB", "TEMPTY" }, host.Column("menuTopItems1"));
            }
            using (var host = Hosts.Second(MenuData.Build()))
            {
                host.Menu.CreateItems();
                host.Menu.ShowControls();
                Assert.Equal(new[] { "TA", "TB", "TEMPTY" }, host.Column("menuTopItems1"));
            }
        }

        [Fact]
        public void ARebuiltFunctionColumnHoldsTheKindThatEachRowAsksFor()
        {
            MenuDataClass data = MenuData.Build();
            // F1 now lists a "-" row at OrderIndex 0, then X3 and X5, so the slots that held X1,
            // separator and X2 for F0 need other kinds.
            MenuData.Function(data, "SEP1", "SA1", "F1", 0)["Name"] = "-";
            MenuData.Function(data, "X5", "SA1", "F1", 2);
            using (var host = Hosts.Classic(data))
            {
                // Each modal dialog opened inside is closed and its caption kept; the empty list
                // at the end shows that no message was raised.
                var captions = Hosts.ClosingDialogs(() =>
                {
                    host.Press("TA");
                    host.Press("F1");
                    Control[] rows = MainMenuTests.Visible(host.Menu.Controls["functionItems2"]);
                    Assert.IsType<SplitterItem>(rows[0]);
                    Assert.Equal(new[] { "X3", "X5" }, rows.Skip(1).Select(r => r.Name));
                    // This slot was the separator under F0; a click must now launch X3, so the row
                    // was replaced by a working function.
                    Hosts.Raise(rows[1].Controls["lblCaption"], "OnClick", EventArgs.Empty);
                    Assert.Equal("X3.exe", host.Last["Item"].ExePath);

                    // Back on F0, the slot that was a separator must hold X1 again, and the new
                    // separator shows no caption and launches nothing.
                    host.Press("F0");
                    rows = MainMenuTests.Visible(host.Menu.Controls["functionItems2"]);
                    Assert.Equal(new[] { "X1", "X2" }, new[] { rows[0].Name, rows[2].Name });
                    Assert.IsNotType<SplitterItem>(rows[0]);
                    Assert.IsType<SplitterItem>(rows[1]);
                    Assert.Equal("", rows[1].Controls["lblCaption"].Text);
                    host.Last.Remove("Item");
                    Hosts.Raise(rows[1].Controls["lblCaption"], "OnClick", EventArgs.Empty);
                    Assert.False(host.Last.ContainsKey("Item"));
                });
                Assert.Empty(captions);
            }
        }

        [Fact]
        public void ASubsystemWithNoImageShowsTheDesignersIconOnAReusedButton()
        {
            MenuDataClass data = MenuData.Build();
            MemoryStream png = new MemoryStream();
            // A 20 by 10 PNG as SA1's image tells its icon apart from the 45 by 40 default.
            new Bitmap(20, 10).Save(png, ImageFormat.Png);
            data.Tables["MenuSubSystem"].Select("Code = 'SA1'")[0]["FImage"] = png.ToArray();
            using (var host = Hosts.Classic(data))
            {
                host.Press("TA");
                host.Press("TB");
                // SB1 takes the button that showed SA1, yet shows the default icon, so the
                // previous row's image must not stay behind.
                Assert.Equal(new Size(45, 40), ((PictureBox)host.Find("SB1").Controls["picCenter"]).Image.Size);
            }
        }

        [Fact]
        public void ASubsystemImageBecomesItsIconAndBytesThatAreNoImageShowAMessage()
        {
            MenuDataClass data = MenuData.Build();
            MemoryStream png = new MemoryStream();
            new Bitmap(20, 10).Save(png, ImageFormat.Png);
            data.Tables["MenuSubSystem"].Select("Code = 'SA1'")[0]["FImage"] = png.ToArray();
            data.Tables["MenuSubSystem"].Select("Code = 'SA2'")[0]["FImage"] = new byte[] { 1, 2, 3 };
            using (var host = Hosts.Classic(data))
            {
                var captions = Hosts.ClosingDialogs(() => host.Press("TA"));

                // Bytes that are no image cost one message box but not the row: SA2 is still
                // listed with the default icon.
                Assert.Single(captions);
                Assert.Equal(new[] { "SA1", "SA2", "SNOFOLDER" }, host.Column("subSystemItems1"));
                Assert.Equal(new Size(20, 10), ((PictureBox)host.Find("SA1").Controls["picCenter"]).Image.Size);
                Assert.Equal(new Size(45, 40), ((PictureBox)host.Find("SA2").Controls["picCenter"]).Image.Size);
            }
        }

        [Fact]
        public void AFunctionRowWithNoNameGetsAnEmptyCaption()
        {
            MenuDataClass data = MenuData.Build();
            // A null Name must give an empty caption without dropping the row; F0 still lists
            // three rows.
            data.Tables["MenuSubFunction"].Select("Code = 'X2'")[0]["Name"] = DBNull.Value;
            using (var host = Hosts.Classic(data))
            {
                host.Press("TA");
                Assert.Equal("", host.Find("X2").Controls["lblCaption"].Text);
                Assert.Equal(3, host.Column("functionItems2").Length);
            }
        }
    }
}
