/*
 * Defines a DataSet that starts with three empty tables for a three-level menu: MenuTopClass, then
 * MenuSubSystem with a MenuTopClassGuid column, then MenuSubFunction with MenuSubSystemGuid and
 * ParentGuid columns. The default constructor builds them in that order, so Tables holds
 * MenuTopClass at index 0, MenuSubSystem at 1 and MenuSubFunction at 2. The linking columns are
 * plain strings. No DataRelation, primary key or constraint is defined, so a row may name a Guid
 * that no other row has. Every public name field is used as exactly one column or table name.
 */
namespace ERP.Menu.Classic
{
    using System;
    using System.Data;
    using System.Runtime.Serialization;

    [Serializable()]
    public class MenuDataClass : DataSet
    {
        /// <summary>
        /// Column names for MenuSubFunction; BuildMenuSubFunction uses all 15. They are readonly
        /// instance fields, not constants. The same text recurs across tables (Guid, Code, Name and
        /// others), so a column name alone does not tell which table it belongs to.
        /// </summary>
        public readonly string Field_MenuSubFunction_ChtName = "ChtName";
        public readonly string Field_MenuSubFunction_Code = "Code";
        public readonly string Field_MenuSubFunction_EnglishName = "EnglishName";
        public readonly string Field_MenuSubFunction_ExePath = "ExePath";
        public readonly string Field_MenuSubFunction_Guid = "Guid";
        public readonly string Field_MenuSubFunction_HelpFileName = "HelpFileName";
        public readonly string Field_MenuSubFunction_IsCheckInit = "IsCheckInit";
        public readonly string Field_MenuSubFunction_IsVisible = "IsVisible";
        public readonly string Field_MenuSubFunction_Name = "Name";
        public readonly string Field_MenuSubFunction_Notes = "Notes";
        public readonly string Field_MenuSubFunction_MenuSubSystemGuid = "MenuSubSystemGuid";
        public readonly string Field_MenuSubFunction_OrderIndex = "OrderIndex";
        public readonly string Field_MenuSubFunction_OtherInformation = "OtherInformation";
        public readonly string Field_MenuSubFunction_ParentGuid = "ParentGuid";
        public readonly string Field_MenuSubFunction_ReportGuid = "ReportGuid";
        /// <summary>
        /// Column names for MenuSubSystem; BuildMenuSubSystem uses all 11, and FImage exists only
        /// in this table.
        /// </summary>
        public readonly string Field_MenuSubSystem_ChtName = "ChtName";
        public readonly string Field_MenuSubSystem_Code = "Code";
        public readonly string Field_MenuSubSystem_EnglishName = "EnglishName";
        public readonly string Field_MenuSubSystem_FImage = "FImage";
        public readonly string Field_MenuSubSystem_Guid = "Guid";
        public readonly string Field_MenuSubSystem_HelpFileName = "HelpFileName";
        public readonly string Field_MenuSubSystem_IsVisible = "IsVisible";
        public readonly string Field_MenuSubSystem_Name = "Name";
        public readonly string Field_MenuSubSystem_Notes = "Notes";
        public readonly string Field_MenuSubSystem_OrderIndex = "OrderIndex";
        public readonly string Field_MenuSubSystem_MenuTopClassGuid = "MenuTopClassGuid";
        /// <summary>
        /// Column names for MenuTopClass; BuildMenuDataClass uses all 11, and only this table has
        /// the three tooltip columns.
        /// </summary>
        public readonly string Field_MenuTopClass_ChtName = "ChtName";
        public readonly string Field_MenuTopClass_ChtToolTips = "ChtToolTips";
        public readonly string Field_MenuTopClass_Code = "Code";
        public readonly string Field_MenuTopClass_EnglishName = "EnglishName";
        public readonly string Field_MenuTopClass_EnglishToolTips = "EnglishToolTips";
        public readonly string Field_MenuTopClass_Guid = "Guid";
        public readonly string Field_MenuTopClass_IsVisible = "IsVisible";
        public readonly string Field_MenuTopClass_Name = "Name";
        public readonly string Field_MenuTopClass_Notes = "Notes";
        public readonly string Field_MenuTopClass_OrderIndex = "OrderIndex";
        public readonly string Field_MenuTopClass_ToolTips = "ToolTips";
        /// <summary>
        /// Table names, which are also the keys for Tables[name] lookups on this DataSet.
        /// </summary>
        public readonly string Table_MenuSubFunction = "MenuSubFunction";
        public readonly string Table_MenuSubSystem = "MenuSubSystem";
        public readonly string Table_MenuTopClass = "MenuTopClass";
        /// <summary>
        /// Typed references to the tables the Build methods add; after the default constructor they
        /// are the same objects as Tables[0] to Tables[2].
        /// </summary>
        private DataTable tableMenuSubFunction;
        private DataTable tableMenuSubSystem;
        private DataTable tableMenuTopClass;

        public MenuDataClass()
        {
            this.tableMenuTopClass = new DataTable();
            this.tableMenuSubSystem = new DataTable();
            this.tableMenuSubFunction = new DataTable();
            // DataSet.Tables.Add throws DuplicateNameException for a second table with the same
            // name, so each Build method may run only once per instance.
            this.BuildMenuDataClass();
            this.BuildMenuSubSystem();
            this.BuildMenuSubFunction();
        }

        /// <summary>
        /// Deserialization constructor for this serializable DataSet subclass. The base constructor
        /// restores the tables from info and the Build methods are not called. The three fields
        /// then hold new unnamed tables that are not in Tables.
        /// </summary>
        public MenuDataClass(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.tableMenuTopClass = new DataTable();
            this.tableMenuSubSystem = new DataTable();
            this.tableMenuSubFunction = new DataTable();
        }

        /// <summary>
        /// Builds MenuTopClass and adds it to Tables first. Guid and Code lead the column order,
        /// OrderIndex is short, IsVisible is bool, and every other column is a string.
        /// </summary>
        private void BuildMenuDataClass()
        {
            this.tableMenuTopClass = new DataTable(this.Table_MenuTopClass);
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_Guid, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_Code, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_Name, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_EnglishName, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_ChtName, typeof(string));
            // Int16 storage, so a value set through a DataRow must fit in -32768 to 32767 or the
            // conversion fails.
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_OrderIndex, typeof(short));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_IsVisible, typeof(bool));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_ToolTips, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_ChtToolTips, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_EnglishToolTips, typeof(string));
            this.tableMenuTopClass.Columns.Add(this.Field_MenuTopClass_Notes, typeof(string));
            this.tableMenuTopClass.TableName = this.Table_MenuTopClass;
            this.Tables.Add(this.tableMenuTopClass);
        }

        /// <summary>
        /// Builds MenuSubFunction, the widest table at 15 columns; it is called last, so it is
        /// Tables[2].
        /// </summary>
        private void BuildMenuSubFunction()
        {
            this.tableMenuSubFunction = new DataTable(this.Table_MenuSubFunction);
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_Guid, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_Code, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_Name, typeof(string));
            // Both link columns are unconstrained strings, so they accept any text, and an unset
            // cell reads as DBNull.Value.
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_MenuSubSystemGuid, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_ParentGuid, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_EnglishName, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_ChtName, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_OrderIndex, typeof(short));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_IsVisible, typeof(bool));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_HelpFileName, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_Notes, typeof(string));
            // A byte[] column, the same type as ClickedArgs.OtherInformation; IsCheckInit further
            // down is text, like its ClickedArgs field.
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_OtherInformation, typeof(byte[]));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_ExePath, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_ReportGuid, typeof(string));
            this.tableMenuSubFunction.Columns.Add(this.Field_MenuSubFunction_IsCheckInit, typeof(string));
            this.tableMenuSubFunction.TableName = this.Table_MenuSubFunction;
            this.Tables.Add(this.tableMenuSubFunction);
        }

        /// <summary>
        /// Builds MenuSubSystem; the constructor calls it second, so it sits at Tables[1].
        /// </summary>
        private void BuildMenuSubSystem()
        {
            this.tableMenuSubSystem = new DataTable(this.Table_MenuSubSystem);
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_Guid, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_Code, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_Name, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_MenuTopClassGuid, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_EnglishName, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_ChtName, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_OrderIndex, typeof(short));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_IsVisible, typeof(bool));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_HelpFileName, typeof(string));
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_Notes, typeof(string));
            // The image is kept as raw bytes of the same type as ClickedArgs.FImage; the table
            // holds no decoded Image.
            this.tableMenuSubSystem.Columns.Add(this.Field_MenuSubSystem_FImage, typeof(byte[]));
            this.tableMenuSubSystem.TableName = this.Table_MenuSubSystem;
            this.Tables.Add(this.tableMenuSubSystem);
        }
    }
}
