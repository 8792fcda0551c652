using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ERP.Menu.Classic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ERP.Menu.Classic.Tests
{
    /// <summary>
    /// A shown form holding one menu, as a host puts it on screen, with the events it raised.
    /// </summary>
    internal sealed class Host<TMenu> : IDisposable where TMenu : Control
    {
        public readonly Form Form = new Form();
        public readonly TMenu Menu;
        public readonly List<string> Events = new List<string>();
        public readonly Dictionary<string, ClickedArgs> Last = new Dictionary<string, ClickedArgs>();

        public Host(TMenu menu)
        {
            this.Menu = menu;
            this.Form.ClientSize = menu.Size;
            this.Form.Controls.Add(menu);
            this.Form.Show();
            Application.DoEvents();
        }

        public void Record(string name, ClickedArgs e)
        {
            this.Events.Add(name + ":" + e.Guid);
            this.Last[name] = e;
        }

        /// <summary>The visible child of the menu that carries this Name (a row's Code).</summary>
        public Control Find(string name)
        {
            return this.Menu.Controls.Find(name, true).Single(c => c.Visible);
        }

        /// <summary>Selects the button as a mouse press does: focus, then the queued events.</summary>
        public void Press(string code)
        {
            this.Find(code).Select();
            Application.DoEvents();
        }

        /// <summary>The Codes of a column's visible buttons, top to bottom.</summary>
        public string[] Column(string column)
        {
            return this.Menu.Controls.Find(column, false).Single().Controls.Cast<Control>()
                .Where(c => c.Visible).OrderBy(c => c.Left).ThenBy(c => c.Top).Select(c => c.Name).ToArray();
        }

        public void Dispose()
        {
            this.Form.Dispose();
        }
    }

    internal static class Hosts
    {
        public static Host<ERP.Menu.Classic.MainMenu> Classic(MenuDataClass data, Action<ERP.Menu.Classic.MainMenu> setup = null)
        {
            ERP.Menu.Classic.MainMenu menu = new ERP.Menu.Classic.MainMenu();
            menu.MainMenuData = data;
            if (setup != null)
                setup(menu);
            Host<ERP.Menu.Classic.MainMenu> host = new Host<ERP.Menu.Classic.MainMenu>(menu);
            menu.ItemClick += (s, e) => host.Record("Item", e);
            menu.MenuTopItemClick += (s, e) => host.Record("Top", e);
            menu.MenuSubSystemClick += (s, e) => host.Record("Sub", e);
            menu.CreateItems();
            menu.ShowControls();
            return host;
        }

        public static Host<NewMainMenu> Second(MenuDataClass data, Action<NewMainMenu> setup = null)
        {
            NewMainMenu menu = new NewMainMenu();
            menu.MainMenuData = data;
            if (setup != null)
                setup(menu);
            Host<NewMainMenu> host = new Host<NewMainMenu>(menu);
            menu.ItemClick += (s, e) => host.Record("Item", e);
            menu.MenuTopItemClick += (s, e) => host.Record("Top", e);
            menu.MenuSubSystemClick += (s, e) => host.Record("Sub", e);
            menu.CreateItems();
            menu.ShowControls();
            return host;
        }

        /// <summary>In double-click mode, a click on function X1 launches nothing and a double click does.</summary>
        public static void AssertOnlyADoubleClickLaunches<TMenu>(Host<TMenu> host) where TMenu : Control
        {
            host.Press("TA");
            Control caption = host.Find("X1").Controls["lblCaption"];
            Raise(caption, "OnClick", EventArgs.Empty);
            Assert.False(host.Last.ContainsKey("Item"));
            Raise(caption, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("X1.exe", host.Last["Item"].ExePath);
        }

        /// <summary>Raises a protected On... method of a control, as the mouse or keyboard would.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>Runs the action while a timer closes each modal dialog it opens; gives their captions.</summary>
        public static List<string> ClosingDialogs(Action action)
        {
            List<string> captions = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }
    }
}
