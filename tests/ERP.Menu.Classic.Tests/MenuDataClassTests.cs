/*
 * Checks that MenuDataClass holds the three menu tables, in a fixed order, with the column names
 * and types that the menu controls read. It also checks that a filled instance survives a
 * BinaryFormatter round trip with its rows and cell values intact. MenuData.Build supplies the
 * sample rows, and the private AssertColumns helper checks names and string types table by table.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace ERP.Menu.Classic.Tests
{
    public class MenuDataClassTests
    {
        [Fact]
        public void HoldsTheThreeTablesWithTheColumnsAndTypesThatTheControlsRead()
        {
            MenuDataClass data = new MenuDataClass();

            // Table order is part of the check: Cast keeps the order of the Tables collection, so
            // a table that is added or moved fails here even if its columns are right.
            Assert.Equal(new[] { "MenuTopClass", "MenuSubSystem", "MenuSubFunction" }, data.Tables.Cast<DataTable>().Select(t => t.TableName));
            AssertColumns(data.Tables[data.Table_MenuTopClass], "Guid", "Code", "Name", "IsVisible");
            AssertColumns(data.Tables[data.Table_MenuSubSystem], "Guid", "Code", "Name", "IsVisible", "MenuTopClassGuid", "FImage");
            AssertColumns(data.Tables[data.Table_MenuSubFunction], "Guid", "Code", "Name", "IsVisible", "MenuSubSystemGuid", "ParentGuid",
                "OtherInformation", "ExePath", "ReportGuid", "IsCheckInit");
            // OrderIndex is checked on its own because it is a short, and AssertColumns would
            // demand a string for it.
            Assert.Equal(typeof(short), data.Tables[data.Table_MenuSubFunction].Columns["OrderIndex"].DataType);
            Assert.Equal(typeof(byte[]), data.Tables[data.Table_MenuSubSystem].Columns["FImage"].DataType);
            Assert.Equal(typeof(byte[]), data.Tables[data.Table_MenuSubFunction].Columns["OtherInformation"].DataType);
            Assert.Equal(typeof(bool), data.Tables[data.Table_MenuSubSystem].Columns["IsVisible"].DataType);
        }

        [Fact]
        public void SurvivesBinarySerializationWithItsRows()
        {
            MenuDataClass data = MenuData.Build();
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();

            formatter.Serialize(stream, data);
            // Serialize leaves the stream at its end, so it must be rewound or Deserialize finds
            // no data.
            stream.Position = 0;
            MenuDataClass copy = (MenuDataClass)formatter.Deserialize(stream);

            foreach (DataTable table in data.Tables)
            {
                Assert.Equal(table.Rows.Count, copy.Tables[table.TableName].Rows.Count);
            }
            // Single fails if the filter matches no row or more than one, so the Code X1 must be
            // unique in the copy.
            DataRow x1 = copy.Tables[copy.Table_MenuSubFunction].Select("Code = 'X1'").Single();
            Assert.Equal(MenuData.Guid("F0"), x1["ParentGuid"]);
            Assert.Equal((short)1, x1["OrderIndex"]);
            // The byte array must come back whole: decoded as UTF-8 it has to read "info X1".
            Assert.Equal("info X1", System.Text.Encoding.UTF8.GetString((byte[])x1["OtherInformation"]));
        }

        private static void AssertColumns(DataTable table, params string[] names)
        {
            foreach (string name in names)
            {
                Assert.True(table.Columns.Contains(name), table.TableName + " lacks " + name);
                // These three columns are not strings (IsVisible is bool, FImage and
                // OtherInformation are byte arrays), so only their presence is checked here.
                if (name != "IsVisible" && name != "FImage" && name != "OtherInformation")
                    Assert.Equal(typeof(string), table.Columns[name].DataType);
            }
        }
    }
}
