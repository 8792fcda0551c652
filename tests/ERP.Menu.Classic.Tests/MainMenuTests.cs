/*
 * Checks the classic menu from load to launch. Each test puts a MainMenu on a shown form through
 * Hosts and moves focus with Press or raises mouse and key handlers. It reads results from the
 * visible buttons and from the events Host records as "name:Guid". The cases follow the chain:
 * SoftType picks the skin, and a top class fills subsystems, which fill folders, which fill
 * functions. A function then raises ItemClick with its launch data, and SetFocus and the
 * RefreshScreen freeze are checked alone.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Skin = ERPRes.Properties.Resources;

namespace ERP.Menu.Classic.Tests
{
    public class MainMenuTests
    {
        /// <summary>
        /// The four columns that CreateItems builds hidden and ShowControls shows.
        /// </summary>
        private static readonly string[] Columns = { "menuTopItems1", "subSystemItems1", "functionItems1", "functionItems2" };

        [Theory]
        [InlineData("1")]
        [InlineData("6")]
        [InlineData("0")]
        public void SoftTypePicksTheSkinAtLoadAndTheColumnsFollowTheWidth(string softType)
        {
            using (var host = Hosts.Classic(MenuData.Build(), m => m.SoftType = softType))
            {
                Func<string, PictureBox> box = name => (PictureBox)host.Menu.Controls[name];
                // SoftType "1" switches every checked image to the G set, "6" changes only the
                // logo in Menu_1, and "0" keeps the default skin.
                AssertImage(softType == "1" ? Skin.Menu_G1 : softType == "6" ? Skin.Menu_C1 : Skin.Menu_1, box("Menu_1").Image);
                AssertImage(softType == "1" ? Skin.Menu_G2 : Skin.Menu_2, box("Menu_2").Image);
                AssertImage(softType == "1" ? Skin.Menu_G8 : Skin.Menu_8, box("Menu_8").Image);

                int width = host.Menu.Width;
                Control folders = host.Menu.Controls["functionItems1"];
                Control functions = host.Menu.Controls["functionItems2"];
                // The width right of the folder column's left edge is halved between the two
                // columns: with width 801 and Left 200 each gets 300, so the function column ends
                // at 800, which is why the right gap may be 0 or 1.
                Assert.Equal((width - folders.Left) / 2, folders.Width);
                Assert.Equal((width - folders.Left) / 2, functions.Width);
                Assert.Equal(folders.Right, functions.Left);
                Assert.InRange(width - functions.Right, 0, 1);
                // The bar images follow the folder column: Menu_8 takes its width less Menu_6,
                // Menu_7 starts one pixel past Menu_8, and Menu_9 reaches the right edge.
                Assert.Equal(folders.Width - box("Menu_6").Width, box("Menu_8").Width);
                Assert.Equal(box("Menu_8").Right + 1, box("Menu_7").Left);
                Assert.Equal(width, box("Menu_9").Right);
            }
        }

        [Fact]
        public void CreateItemsBuildsATopButtonPerRowInTableOrderAndShowControlsShowsTheColumns()
        {
            ERP.Menu.Classic.MainMenu menu = new ERP.Menu.Classic.MainMenu();
            menu.MainMenuData = MenuData.Build();
            // The host is built by hand so that visibility can be checked between CreateItems and
            // ShowControls.
            using (var host = new Host<ERP.Menu.Classic.MainMenu>(menu))
            {
                menu.CreateItems();
                Assert.All(Columns, c => Assert.False(menu.Controls[c].Visible));
                menu.ShowControls();
                Assert.All(Columns, c => Assert.True(menu.Controls[c].Visible));
                // Top classes keep table order TA, TB, TEMPTY, although their OrderIndex values
                // are 2, 1 and 3.
                Assert.Equal(new[] { "TA", "TB", "TEMPTY" }, host.Column("menuTopItems1"));
            }

            // With no MainMenuData set, CreateItems adds no buttons and every column stays hidden.
            ERP.Menu.Classic.MainMenu empty = new ERP.Menu.Classic.MainMenu();
            using (var host = new Host<ERP.Menu.Classic.MainMenu>(empty))
            {
                empty.CreateItems();
                Assert.All(Columns, c => Assert.False(empty.Controls[c].Visible));
                Assert.Empty(empty.Controls["menuTopItems1"].Controls);
            }
        }

        [Fact]
        public void ChoosingATopClassFillsTheSubsystemsAndTakesTheFirst()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                host.Press("TA");
                // Subsystems follow OrderIndex, not table order SA2, SNOFOLDER, SA1, and the first
                // is taken at once, filling F0 and F1 and raising Sub before Top.
                Assert.Equal(new[] { "SA1", "SA2", "SNOFOLDER" }, host.Column("subSystemItems1"));
                Assert.Equal(new[] { "F0", "F1" }, host.Column("functionItems1"));
                Assert.Equal(new[] { "Sub:guid-SA1", "Top:guid-TA" }, host.Events);
                Assert.Equal("Name TA", host.Last["Top"].Caption);

                // A top class with no subsystems empties all three lower columns and raises only
                // its Top event.
                host.Press("TEMPTY");
                Assert.Empty(host.Column("subSystemItems1"));
                Assert.Empty(host.Column("functionItems1"));
                Assert.Empty(host.Column("functionItems2"));
                Assert.Equal("Top:guid-TEMPTY", host.Events.Last());

                // A click on a top class's caption raises the button's own ItemClick.
                Control ta = host.Find("TA");
                // The button's ItemClick is reached by reflection and bound through
                // CreateDelegate, so the test never names the button's handler type.
                EventInfo itemClick = ta.GetType().GetEvent("ItemClick");
                Action<object, ClickedArgs> record = (s, e) => host.Record("TopButton", e);
                itemClick.AddEventHandler(ta, Delegate.CreateDelegate(itemClick.EventHandlerType, record.Target, record.Method));
                Hosts.Raise(ta.Controls["lblCaption"], "OnClick", EventArgs.Empty);
                Assert.Equal(MenuData.Guid("TA"), host.Last["TopButton"].Guid);
            }
        }

        [Fact]
        public void ChoosingASubsystemFillsItsFirstLevelFoldersAndTakesTheFirst()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                host.Press("TA");
                // Each subsystem press refills the folders and takes the first folder: SA2 gives
                // F2 and X4. Skip(2) drops the events from pressing TA.
                host.Press("SA2");
                Assert.Equal(new[] { "F2" }, host.Column("functionItems1"));
                Assert.Equal(new[] { "X4" }, host.Column("functionItems2"));
                host.Press("SA1");
                Assert.Equal(new[] { "F0", "F1" }, host.Column("functionItems1"));
                Assert.Equal("X1", host.Column("functionItems2").First());
                Assert.Equal(new[] { "Sub:guid-SA2", "Sub:guid-SA1" }, host.Events.Skip(2));
                Assert.Equal("Name SA1", host.Last["Sub"].Caption);

                // A subsystem with no folders empties both function columns but still raises Sub.
                host.Press("SNOFOLDER");
                Assert.Empty(host.Column("functionItems1"));
                Assert.Empty(host.Column("functionItems2"));
                Assert.Equal("Sub:guid-SNOFOLDER", host.Events.Last());
            }
        }

        [Fact]
        public void ChoosingAFolderFillsTheFunctionsWithASeparatorForADashRow()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                host.Press("TA");
                host.Press("F1");
                Assert.Equal(new[] { "X3" }, host.Column("functionItems2"));
                // F0's rows appear by OrderIndex as X1, separator, X2, though the table holds them
                // as X2, separator, X1.
                host.Press("F0");

                Control[] rows = Visible(host.Menu.Controls["functionItems2"]);
                Assert.Equal(3, rows.Length);
                Assert.Equal("X1", rows[0].Name);
                Assert.IsType<SplitterItem>(rows[1]);
                Assert.Equal("", rows[1].Controls["lblCaption"].Text);
                Assert.Equal("X2", rows[2].Name);
                // Only TA's two events exist, so choosing a folder raises none.
                Assert.Equal(2, host.Events.Count);
            }
        }

        [Fact]
        public void PressingAFunctionRaisesItemClickWithWhatTheHostLaunches()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                host.Press("TA");
                Control x1 = host.Find("X1");
                // In the default mode a double click does not launch.
                Hosts.Raise(x1.Controls["lblCaption"], "OnDoubleClick", EventArgs.Empty);
                Assert.False(host.Last.ContainsKey("Item"));

                Hosts.Raise(x1.Controls["lblCaption"], "OnClick", EventArgs.Empty);
                ClickedArgs click = host.Last["Item"];
                Assert.Equal(MenuData.Guid("X1"), click.Guid);
                Assert.Equal("Name X1", click.Caption);
                Assert.Equal("X1.exe", click.ExePath);
                Assert.Equal("report X1", click.ReportGuid);
                Assert.Equal("info X1", Encoding.UTF8.GetString(click.OtherInformation));

                // Return on the row launches too; IsCheckInit is the "1" MenuData stores, and the
                // count of two shows the double click added none.
                Hosts.Raise(x1, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("1", host.Last["Item"].IsCheckInit);
                Assert.Equal(MenuData.Guid("X1"), host.Last["Item"].Guid);
                Assert.Equal(2, host.Events.Count(e => e.StartsWith("Item:")));
            }

            using (var host = Hosts.Classic(MenuData.Build(), m => m.IsDoubleClick = true))
            {
                Hosts.AssertOnlyADoubleClickLaunches(host);
            }
        }

        [Fact]
        public void SetFocusGivesTheFirstVisibleTopClassAndSubsystem()
        {
            // SetFocus needs only the data, not a form or CreateItems. Rows[0] is TA, so with it
            // hidden TB and its only subsystem SB1 are given.
            MenuDataClass data = MenuData.Build();
            ERP.Menu.Classic.MainMenu menu = new ERP.Menu.Classic.MainMenu();
            menu.MainMenuData = data;
            ClickedArgs top = new ClickedArgs();
            ClickedArgs sub = new ClickedArgs();
            data.Tables["MenuTopClass"].Rows[0]["IsVisible"] = false;

            Assert.True(menu.SetFocus(top, sub));
            Assert.Equal(MenuData.Guid("TB"), top.Guid);
            Assert.Equal("Name TB", top.Caption);
            Assert.Equal(MenuData.Guid("SB1"), sub.Guid);

            // With SB1 hidden the top class is still given but the subsystem Guid is empty; with
            // every top class hidden both are empty.
            data.Tables["MenuSubSystem"].Select("Code = 'SB1'")[0]["IsVisible"] = false;
            menu.SetFocus(top, sub);
            Assert.Equal(MenuData.Guid("TB"), top.Guid);
            Assert.Equal("", sub.Guid);

            foreach (System.Data.DataRow row in data.Tables["MenuTopClass"].Rows)
                row["IsVisible"] = false;
            menu.SetFocus(top, sub);
            Assert.Equal("", top.Guid);
            Assert.Equal("", sub.Guid);
        }

        [Fact]
        public void WhileRefreshScreenIsSetEnteringAButtonChangesNothing()
        {
            using (var host = Hosts.Classic(MenuData.Build()))
            {
                host.Press("TA");
                // Events from pressing TA are cleared so only ones raised during the freeze would
                // count.
                host.Events.Clear();
                host.Menu.RefreshScreen = true;
                FunctionItems functions = (FunctionItems)host.Menu.Controls["functionItems2"];
                FunctionItem current = functions.CurrItem;

                // While RefreshScreen is true, entering any button changes no column, raises no
                // event and keeps the current function.
                host.Press("TB");
                host.Press("SA2");
                host.Press("F1");
                host.Press("X2");
                Assert.Empty(host.Events);
                Assert.Equal(new[] { "SA1", "SA2", "SNOFOLDER" }, host.Column("subSystemItems1"));
                Assert.Equal(new[] { "F0", "F1" }, host.Column("functionItems1"));
                Assert.Equal("X1", host.Column("functionItems2").First());
                Assert.Same(current, functions.CurrItem);
                // The folder entered meanwhile takes the normal look again when focus leaves it.
                Control f1 = host.Find("F1");
                // F1's pic1 shows the same image as its picBack1 once focus has moved on to X2.
                Assert.Same(((PictureBox)f1.Controls["picBack1"]).Image, ((PictureBox)f1.Controls["pic1"]).Image);

                // Clearing the flag restores normal behavior: SA2 raises its event and fills F2.
                host.Menu.RefreshScreen = false;
                host.Press("SA2");
                Assert.Equal(new[] { "Sub:guid-SA2" }, host.Events);
                Assert.Equal(new[] { "F2" }, host.Column("functionItems1"));
            }
        }

        /// <summary>
        /// Sorts by Top only, so it suits a single column; ColumnRuleTests uses it too.
        /// </summary>
        internal static Control[] Visible(Control column)
        {
            return column.Controls.Cast<Control>().Where(c => c.Visible).OrderBy(c => c.Top).ToArray();
        }

        /// <summary>
        /// The skin images are plain fills, so their size plus the top-left pixel tells them apart.
        /// </summary>
        private static void AssertImage(Image expected, Image actual)
        {
            Assert.Equal(expected.Size, actual.Size);
            Assert.Equal(((Bitmap)expected).GetPixel(0, 0), ((Bitmap)actual).GetPixel(0, 0));
        }
    }
}
