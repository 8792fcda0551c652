using System;
using System.Text;

namespace ERP.Menu.Classic.Tests
{
    /// <summary>
    /// A small menu whose table order differs from its OrderIndex order:
    /// TA (subsystems SA1, SA2 and SNOFOLDER), TB (SB1) and TEMPTY (none). SA1 holds folders F0
    /// and F1; F0 holds X1, a "-" row and X2.
    /// </summary>
    internal static class MenuData
    {
        public static MenuDataClass Build()
        {
            MenuDataClass data = new MenuDataClass();
            Top(data, "TA", 2);
            Top(data, "TB", 1);
            Top(data, "TEMPTY", 3);
            Sub(data, "SA2", "TA", 2);
            Sub(data, "SNOFOLDER", "TA", 3);
            Sub(data, "SA1", "TA", 1);
            Sub(data, "SB1", "TB", 1);
            Function(data, "F1", "SA1", null, 2);
            Function(data, "F0", "SA1", null, 1);
            Function(data, "F2", "SA2", null, 1);
            Function(data, "FB", "SB1", null, 1);
            Function(data, "X2", "SA1", "F0", 3);
            Function(data, "SEP", "SA1", "F0", 2)["Name"] = "-";
            Function(data, "X1", "SA1", "F0", 1);
            Function(data, "X3", "SA1", "F1", 1);
            Function(data, "X4", "SA2", "F2", 1);
            Function(data, "XB", "SB1", "FB", 1);
            return data;
        }

        public static System.Data.DataRow Top(MenuDataClass data, string code, short order)
        {
            return data.Tables["MenuTopClass"].Rows.Add(Guid(code), code, "Name " + code, null, null, order, true);
        }

        public static System.Data.DataRow Sub(MenuDataClass data, string code, string top, short order)
        {
            return data.Tables["MenuSubSystem"].Rows.Add(Guid(code), code, "Name " + code, Guid(top), null, null, order, true);
        }

        /// <summary>A function row with launch data made from its code; IsCheckInit "1".</summary>
        public static System.Data.DataRow Function(MenuDataClass data, string code, string sub, string parent, short order)
        {
            return data.Tables["MenuSubFunction"].Rows.Add(Guid(code), code, "Name " + code, Guid(sub),
                parent == null ? null : Guid(parent), null, null, order, true, null, null,
                Encoding.UTF8.GetBytes("info " + code), code + ".exe", "report " + code, "1");
        }

        public static string Guid(string code)
        {
            return "guid-" + code;
        }
    }
}
