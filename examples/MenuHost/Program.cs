/*
 * Opens a window showing one of the two menu controls, filled from an XML file, and writes each
 * event the menu raises to the console. Main parses the flags and loads a MenuDataClass. It sets
 * SoftType, IsDoubleClick and the data on the chosen menu, attaches the three handlers and docks
 * the menu into a form. It then calls CreateItems, ShowControls and SetFocus in that order, the
 * same order the test hosts use, and prints what SetFocus wrote before Application.Run blocks
 * until the form closes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using ERP.Menu.Classic;

namespace MenuHost
{
    /// <summary>
    /// Example host: shows a MainMenu (or a NewMainMenu with --new) on a form, reads the menu from
    /// an XML file in the form that DataSet.WriteXml writes, and prints the menu's events.
    /// Usage: MenuHost.exe [--new] [--soft-type TYPE] [--double-click] MENU.xml
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            // Without flags the classic menu is used, a single click launches, and SoftType is
            // "0", which the tests pair with the default skin.
            bool useNew = false;
            bool doubleClick = false;
            string softType = "0";
            string file = null;
            // Any argument that is not a known flag becomes the file, so the last such argument
            // wins; a trailing --soft-type with no value after it also falls through and is taken
            // as the file name.
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--new")
                    useNew = true;
                else if (args[i] == "--double-click")
                    doubleClick = true;
                else if (args[i] == "--soft-type" && i + 1 < args.Length)
                    softType = args[++i];
                else
                    file = args[i];
            }
            // Exit code 2 marks a usage error; 0 is returned only after the form has closed.
            if (file == null)
            {
                Console.Error.WriteLine("usage: MenuHost.exe [--new] [--soft-type TYPE] [--double-click] MENU.xml");
                return 2;
            }

            MenuDataClass data = new MenuDataClass();
            data.ReadXml(file);
            Form form = new Form();
            form.Text = "ERP.Menu.Classic example";
            // These two objects are filled by SetFocus after the items exist.
            ClickedArgs top = new ClickedArgs();
            ClickedArgs subSystem = new ClickedArgs();
            if (useNew)
            {
                NewMainMenu menu = new NewMainMenu();
                menu.SoftType = softType;
                menu.IsDoubleClick = doubleClick;
                menu.MainMenuData = data;
                menu.ItemClick += (sender, e) => Print("ItemClick", e);
                menu.MenuTopItemClick += (sender, e) => Print("MenuTopItemClick", e);
                menu.MenuSubSystemClick += (sender, e) => Print("MenuSubSystemClick", e);
                Place(form, menu);
                menu.CreateItems();
                menu.ShowControls();
                menu.SetFocus(top, subSystem);
            }
            else
            {
                ERP.Menu.Classic.MainMenu menu = new ERP.Menu.Classic.MainMenu();
                menu.SoftType = softType;
                menu.IsDoubleClick = doubleClick;
                menu.MainMenuData = data;
                menu.ItemClick += (sender, e) => Print("ItemClick", e);
                menu.MenuTopItemClick += (sender, e) => Print("MenuTopItemClick", e);
                menu.MenuSubSystemClick += (sender, e) => Print("MenuSubSystemClick", e);
                Place(form, menu);
                menu.CreateItems();
                menu.ShowControls();
                menu.SetFocus(top, subSystem);
            }
            // In the tests SetFocus leaves Guid as an empty string when no visible top class or
            // subsystem exists, so blank values here mean nothing could take focus.
            Console.WriteLine("SetFocus: top class Guid={0} Caption={1}; subsystem Guid={2} Caption={3}", top.Guid, top.Caption, subSystem.Guid, subSystem.Caption);
            Application.Run(form);
            return 0;
        }

        /// <summary>
        /// The form's client area is sized from the menu's designed size before docking; once
        /// docked with Fill, the menu follows the form when it is resized.
        /// </summary>
        private static void Place(Form form, Control menu)
        {
            form.ClientSize = menu.Size;
            menu.Dock = DockStyle.Fill;
            form.Controls.Add(menu);
        }

        /// <summary>
        /// Prints the event with each ClickedArgs field that it carries; OtherInformation as text.
        /// </summary>
        private static void Print(string name, ClickedArgs e)
        {
            // Builds one line such as "ItemClick Name=X1 Caption=Name X1 ..." and leaves out null
            // fields; FImage is reported only by its length, never as raw bytes.
            StringBuilder line = new StringBuilder(name);
            Append(line, "Name", e.Name);
            Append(line, "Caption", e.Caption);
            Append(line, "Guid", e.Guid);
            Append(line, "ExePath", e.ExePath);
            Append(line, "ReportGuid", e.ReportGuid);
            Append(line, "IsCheckInit", e.IsCheckInit);
            if (e.OtherInformation != null)
                Append(line, "OtherInformation", Encoding.UTF8.GetString(e.OtherInformation));
            if (e.FImage != null)
                Append(line, "FImage", e.FImage.Length + " bytes");
            Console.WriteLine(line);
        }

        /// <summary>
        /// Only null is skipped; an empty string still prints as "Field=" with nothing after it.
        /// </summary>
        private static void Append(StringBuilder line, string field, string value)
        {
            if (value != null)
                line.Append(' ').Append(field).Append('=').Append(value);
        }
    }
}
