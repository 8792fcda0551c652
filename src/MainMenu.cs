/*
 * A WinForms user control that shows a menu in three cascading levels, taken from the tables of a
 * MenuDataClass. The host sets MainMenuData and optionally SoftType and IsDoubleClick, then calls
 * CreateItems to fill the narrow top-class strip, and ShowControls to reveal the columns. Clicking
 * a top class filters the sub-system table into the next column. Clicking a sub-system filters its
 * root functions into the first function column, and clicking one of those lists its child
 * functions in the second. Each level is rebuilt as an ArrayList of Hashtables handed to a child
 * control's Items before that control's CreateItems; clicks in the last column are re-raised as
 * ItemClick.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ixtarix.Common.Win;

namespace ERP.Menu.Classic
{
    /// <summary>
    /// Holds the per-level lists and table references between clicks, so each handler depends on
    /// the one before it having run.
    /// </summary>
    public class MainMenu : ControlBase
    {
        #region Variables
        /// <summary>
        /// One Hashtable per top-class row with Guid, Code and Name as strings; cleared and
        /// refilled by CreateItems and assigned to menuTopItems1.Items, so the same list instance
        /// is reused on every rebuild.
        /// </summary>
        public ArrayList lstTop = new ArrayList();
        /// <summary>
        /// Sub-systems of the last clicked top class; besides Guid, Code and Name each entry
        /// carries the raw FImage cell, which is not converted to a string.
        /// </summary>
        public ArrayList lstLeft = new ArrayList();
        /// <summary>
        /// Root functions of the last clicked sub-system, i.e. rows whose ParentGuid is null or
        /// empty.
        /// </summary>
        public ArrayList lstCenter = new ArrayList();
        /// <summary>
        /// Children of the last clicked root function; the extra keys hold raw cell values, so a
        /// database null arrives as DBNull rather than an empty string.
        /// </summary>
        public ArrayList lstRight = new ArrayList();
        /// <summary>
        /// These three start as empty tables and are replaced by references to mainMenuData's
        /// tables, so setting RowFilter or Sort on their DefaultView changes the shared view that
        /// SetFocus also uses.
        /// </summary>
        DataTable dtTopMenu = new DataTable();
        DataTable dtSubSystemMenu = new DataTable();
        DataTable dtSubFunctionMenu = new DataTable();
        #endregion
        #region Properties
        /// <summary>
        /// Declare A Delegate
        /// </summary>
        /// 
        public delegate void ClickedHandler(object sender, ClickedArgs e);
        /// <summary>
        /// Backing delegate for ItemClick; invoked only from functionItems2_ItemClick, with this
        /// control as sender.
        /// </summary>
        private ClickedHandler _itemClick;
        /// <summary>
        /// Declare the Event
        /// </summary>
        /// 
        public event ClickedHandler ItemClick
        {
            // Explicit accessors store subscribers in the private field so the handlers below can
            // test it for null and invoke it directly.
            add { this._itemClick += value; }
            remove { this._itemClick -= value; }
        }
        /// <summary>
        /// Raised after the sub-system column has been rebuilt for the clicked top class.
        /// </summary>
        private ClickedHandler _menuTopItemClick;
        public event ClickedHandler MenuTopItemClick
        {
            add { this._menuTopItemClick += value; }
            remove { this._menuTopItemClick -= value; }
        }
        /// <summary>
        /// Raised after the first function column has been rebuilt for the clicked sub-system.
        /// </summary>
        private ClickedHandler _menuSubSystemClick;
        public event ClickedHandler MenuSubSystemClick
        {
            add { this._menuSubSystemClick += value; }
            remove { this._menuSubSystemClick -= value; }
        }

        #endregion

        #region Components

        /// <summary>
        /// Read only in MainMenu_Load: "1" selects the Menu_G image set, "6" swaps only the Menu_1
        /// image, and any other value keeps the default set. It must be set before the control
        /// loads to have an effect.
        /// </summary>
        private string softType = "0";
        public string SoftType
        {
            get { return softType; }
            set { softType = value; }
        }

        private string menuInfo = "";
        public string MenuInfo
        {
            get { return menuInfo; }
            set { menuInfo = value; }
        }

        private bool isIxtarix = false;
        public bool IsIxtarix
        {
            get { return isIxtarix; }
            set { isIxtarix = value; }
        }

        /// <summary>
        /// The setter pushes the value into all four item controls at once, so they always match
        /// this property.
        /// </summary>
        private bool refreshScreen = false;
        public bool RefreshScreen
        {
            get { return refreshScreen; }
            set
            {
                refreshScreen = value;
                menuTopItems1.RefreshScreen = value;
                subSystemItems1.RefreshScreen = value;
                functionItems1.RefreshScreen = value;
                functionItems2.RefreshScreen = value;
            }
        }

        #endregion

        /// <summary>
        /// Copied into functionItems2 only when CreateItems runs, so it must be set before that
        /// call.
        /// </summary>
        private bool isDoubleClick = false;
        public bool IsDoubleClick
        {
            get { return isDoubleClick; }
            set { isDoubleClick = value; }
        }

        public MainMenu()
        {
            // These three styles together make the control paint itself double-buffered in
            // WM_PAINT, which reduces flicker on resize.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Handlers are attached after InitializeComponent so the child controls they touch
            // already exist.
            this.Load += new System.EventHandler(this.MainMenu_Load);
            this.Resize += new System.EventHandler(this.MainMenu_Resize);
            this.Leave += new System.EventHandler(this.MainMenu_Leave);
        }

        /// <summary>
        /// When focus leaves the menu, the item columns drop out of the tab order.
        /// </summary>
        private void MainMenu_Leave(object sender, EventArgs e)
        {
            menuTopItems1.TabStop = false;
            functionItems1.TabStop = false;
            functionItems2.TabStop = false;
            subSystemItems1.TabStop = false;
        }

        private void MainMenu_Resize(object sender, EventArgs e)
        {
            try
            {
                // Pins the top-class strip to 47 px inside the 52 px image, giving a Left of 52 -
                // 47 = 5.
                this.Menu_4.Width = 52;
                this.menuTopItems1.Width = 47;
                this.menuTopItems1.Left = this.Menu_4.Width - this.menuTopItems1.Width;
                // The first column's Left (200 at design size) is the fixed left columns: Menu_4
                // (52) plus picLeft1/picLeft2 (148). The rest is split evenly between the two
                // function columns. At the design width of 775, iWidth = (775 - 200) / 2 = 287.
                int iWidth = this.Width - this.functionItems1.Left;
                iWidth /= 2;
                this.functionItems1.Width = iWidth;
                this.functionItems2.Width = iWidth;
                this.functionItems2.Left = this.functionItems1.Left + this.functionItems1.Width;

                // At design size, Menu_8 becomes 287 - 64 = 223 wide, so the header bar over the
                // first column ends where that column ends.
                this.Menu_8.Width = this.functionItems1.Width - this.Menu_6.Width;
                this.picSplitter.Height = this.Height;
                // The splitter sits at 264 + 223 = 487, which matches functionItems2.Left = 200 +
                // 287 = 487.
                this.picSplitter.Left = this.Menu_8.Left + this.Menu_8.Width;

                // Menu_7 starts 1 px past the splitter (488). Menu_9 then fills the rest: 775 -
                // 488 - 78 = 209 at design width.
                this.Menu_7.Left = this.Menu_8.Left + this.Menu_8.Width + 1;
                this.Menu_9.Left = this.Menu_7.Left + this.Menu_7.Width;
                this.Menu_9.Width = this.Width - this.Menu_7.Left - this.Menu_7.Width;
                this.functionItems1.Width = iWidth;
                this.functionItems1.Height = this.Height;

                this.functionItems2.Height = this.Height;
                this.functionItems2.Width = iWidth;
            }
            catch (System.Exception ex)
            {
                // Layout errors are reported through ShowMessage instead of escaping the Resize
                // event.
                ShowMessage(ex.Message);
            }
        }

        private void MainMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Chooses the image set before layout runs, because the autosized header images
                // (such as Menu_7) feed the widths computed in MainMenu_Resize.
                if (SoftType == "1")
                {
                    Menu_1.Image = ERPRes.Properties.Resources.Menu_G1;
                    Menu_2.Image = ERPRes.Properties.Resources.Menu_G2;
                    this.Menu_3.Image = ERPRes.Properties.Resources.Menu_G3;
                    this.Menu_4.Image = ERPRes.Properties.Resources.Menu_G4;
                    this.menuTopItems1.BackgroundImage = ERPRes.Properties.Resources.Menu_G4;
                    this.Menu_6.Image = ERPRes.Properties.Resources.Menu_G6;
                    this.Menu_7.Image = ERPRes.Properties.Resources.Menu_G7;
                    this.Menu_8.Image = ERPRes.Properties.Resources.Menu_G8;
                    this.Menu_9.Image = ERPRes.Properties.Resources.Menu_G9;
                }
                else
                {
                    if (SoftType == "6")
                        Menu_1.Image = ERPRes.Properties.Resources.Menu_C1;
                    else
                        Menu_1.Image = ERPRes.Properties.Resources.Menu_1;
                    Menu_2.Image = ERPRes.Properties.Resources.Menu_2;
                    this.Menu_3.Image = ERPRes.Properties.Resources.Menu_3;
                    this.Menu_4.Image = ERPRes.Properties.Resources.Menu_4;
                    this.menuTopItems1.BackgroundImage = ERPRes.Properties.Resources.Menu_4;
                    this.Menu_6.Image = ERPRes.Properties.Resources.Menu_6;
                    this.Menu_7.Image = ERPRes.Properties.Resources.Menu_7;
                    this.Menu_8.Image = ERPRes.Properties.Resources.Menu_8;
                    this.Menu_9.Image = ERPRes.Properties.Resources.Menu_9;
                }
            }
            catch (Exception)
            {
            }
            // Runs after the try/catch, so layout is redone with the new images even if loading
            // one of them threw. The handler ignores its arguments, so nulls are fine.
            MainMenu_Resize(null, null);
        }

        /// <summary>
        /// Hides all four columns before building. They stay hidden, including on the early return
        /// when no data is set, until ShowControls is called.
        /// </summary>
        public void CreateItems()
        {
            try
            {
                functionItems2.IsDoubleClick = IsDoubleClick;
                menuTopItems1.Visible = false;
                subSystemItems1.Visible = false;
                functionItems1.Visible = false;
                functionItems2.Visible = false;


                // Without data, nothing is built and the top-class list keeps its previous
                // contents.
                if (mainMenuData == null) return;
                dtTopMenu = mainMenuData.Tables[mainMenuData.Table_MenuTopClass];
                lstTop.Clear();
                if (dtTopMenu.Rows.Count > 0)
                {
                    for (int i = 0; i < dtTopMenu.Rows.Count; i++)
                    {
                        Hashtable h = new Hashtable();
                        h.Add("Guid", dtTopMenu.Rows[i]["Guid"].ToString());
                        h.Add("Code", dtTopMenu.Rows[i]["Code"].ToString());
                        h.Add("Name", dtTopMenu.Rows[i]["Name"].ToString());
                        lstTop.Add(h);
                    }
                }

                // Removing before adding keeps exactly one subscription when CreateItems is called
                // repeatedly; removing a handler that is not attached does nothing.
                menuTopItems1.ItemClick -= new MenuTopItems.ClickedHandler(menuTopItems1_ItemClick);
                menuTopItems1.ItemClick += new MenuTopItems.ClickedHandler(menuTopItems1_ItemClick);
                menuTopItems1.Items = lstTop;
                menuTopItems1.CreateItems();

            }
            catch (System.Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }



        /// <summary>
        /// Counterpart to the hiding at the start of CreateItems.
        /// </summary>
        public void ShowControls()
        {
            menuTopItems1.Visible = true;
            subSystemItems1.Visible = true;
            functionItems1.Visible = true;
            functionItems2.Visible = true;
        }

        /// <summary>
        /// Handles a click on a root function. It relies on subSystemItems1_ItemClick having
        /// already pointed dtSubFunctionMenu at the function table, and it lists that function's
        /// children ordered by OrderIndex.
        /// </summary>
        private void functionItems1_ItemClick(object sender, ClickedArgs e)
        {
            try
            {
                // The clicked Guid is placed inside single quotes in a DataView filter expression,
                // so it is matched as a string.
                dtSubFunctionMenu.DefaultView.RowFilter = "ParentGuid ='" + e.Guid + "'";
                dtSubFunctionMenu.DefaultView.Sort = "OrderIndex";
                lstRight.Clear();
                if (dtSubFunctionMenu.DefaultView.Count > 0)
                {
                    for (int i = 0; i < dtSubFunctionMenu.DefaultView.Count; i++)
                    {
                        Hashtable h = new Hashtable();
                        h.Add("Guid", dtSubFunctionMenu.DefaultView[i]["Guid"].ToString());
                        h.Add("Code", dtSubFunctionMenu.DefaultView[i]["Code"].ToString());
                        h.Add("Name", dtSubFunctionMenu.DefaultView[i]["Name"].ToString());
                        h.Add("OtherInformation", dtSubFunctionMenu.DefaultView[i]["OtherInformation"]);
                        h.Add("ExePath", dtSubFunctionMenu.DefaultView[i]["ExePath"]);
                        h.Add("ReportGuid", dtSubFunctionMenu.DefaultView[i]["ReportGuid"]);
                        h.Add("IsCheckInit", dtSubFunctionMenu.DefaultView[i]["IsCheckInit"]);
                        lstRight.Add(h);
                    }
                }

                functionItems2.ItemClick -= new FunctionItems.ClickedHandler(functionItems2_ItemClick);
                functionItems2.ItemClick += new FunctionItems.ClickedHandler(functionItems2_ItemClick);
                functionItems2.Items = lstRight;
                functionItems2.CreateItems();

            }
            catch (System.Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Re-raises the click with this control as sender and the child's ClickedArgs unchanged,
        /// so subscribers receive the clicked item's Guid.
        /// </summary>
        private void functionItems2_ItemClick(object sender, ClickedArgs e)
        {
            if (_itemClick != null)
            {
                _itemClick(this, e);
            }
        }

        /// <summary>
        /// Handles a sub-system click. It filters the function table to that sub-system's top-level
        /// entries, rebuilds the first function column and then raises MenuSubSystemClick.
        /// </summary>
        private void subSystemItems1_ItemClick(object sender, ClickedArgs e)
        {
            try
            {
                dtSubFunctionMenu = mainMenuData.Tables[mainMenuData.Table_MenuSubFunction];
                // IsNull(ParentGuid,'')='' treats a null and an empty ParentGuid alike, so both
                // count as root functions.
                dtSubFunctionMenu.DefaultView.RowFilter = "MenuSubSystemGuid ='" + e.Guid + "' And IsNull(ParentGuid,'')=''";
                dtSubFunctionMenu.DefaultView.Sort = "OrderIndex";
                lstCenter.Clear();
                if (dtSubFunctionMenu.DefaultView.Count > 0)
                {
                    for (int i = 0; i < dtSubFunctionMenu.DefaultView.Count; i++)
                    {
                        Hashtable h = new Hashtable();
                        h.Add("Guid", dtSubFunctionMenu.DefaultView[i]["Guid"].ToString());
                        h.Add("Code", dtSubFunctionMenu.DefaultView[i]["Code"].ToString());
                        h.Add("Name", dtSubFunctionMenu.DefaultView[i]["Name"].ToString());
                        lstCenter.Add(h);
                    }
                }

                functionItems1.ItemClick -= new FloderItems.ClickedHandler(functionItems1_ItemClick);
                functionItems1.ItemClick += new FloderItems.ClickedHandler(functionItems1_ItemClick);
                functionItems1.Items = lstCenter;
                functionItems1.CreateItems();
                // When the new sub-system shows no functions, the second column's item controls
                // are hidden, so children from a previously clicked function are not left on
                // screen.
                if (functionItems1.VisibleCount == 0)
                {
                    for (int i = 0; i < functionItems2.Controls.Count; i++)
                    {
                        functionItems2.Controls[i].Visible = false;
                    }
                }
                if (_menuSubSystemClick != null)
                {
                    _menuSubSystemClick(this, e);
                }

            }
            catch (System.Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// Handles a top-class click. It lists that class's sub-systems by OrderIndex, rebuilds the
        /// sub-system column and then raises MenuTopItemClick.
        /// </summary>
        private void menuTopItems1_ItemClick(object sender, ClickedArgs e)
        {
            try
            {
                dtSubSystemMenu = mainMenuData.Tables[mainMenuData.Table_MenuSubSystem];
                dtSubSystemMenu.DefaultView.RowFilter = "MenuTopClassGuid ='" + e.Guid + "'";
                dtSubSystemMenu.DefaultView.Sort = "OrderIndex";
                lstLeft.Clear();
                if (dtSubSystemMenu.DefaultView.Count > 0)
                {
                    for (int i = 0; i < dtSubSystemMenu.DefaultView.Count; i++)
                    {
                        Hashtable h = new Hashtable();
                        h.Add("Guid", dtSubSystemMenu.DefaultView[i]["Guid"].ToString());
                        h.Add("Code", dtSubSystemMenu.DefaultView[i]["Code"].ToString());
                        h.Add("Name", dtSubSystemMenu.DefaultView[i]["Name"].ToString());
                        h.Add("FImage", dtSubSystemMenu.DefaultView[i]["FImage"]);
                        lstLeft.Add(h);
                    }
                }

                subSystemItems1.ItemClick -= new SubSystemItems.ClickedHandler(subSystemItems1_ItemClick);
                subSystemItems1.ItemClick += new SubSystemItems.ClickedHandler(subSystemItems1_ItemClick);
                subSystemItems1.Items = lstLeft;
                subSystemItems1.CreateItems();
                // With no visible sub-systems, both function columns are blanked so entries from
                // the previous top class do not remain.
                if (subSystemItems1.VisibleCount == 0)
                {
                    for (int i = 0; i < functionItems1.Controls.Count; i++)
                    {
                        functionItems1.Controls[i].Visible = false;
                    }
                    for (int i = 0; i < functionItems2.Controls.Count; i++)
                    {
                        functionItems2.Controls[i].Visible = false;
                    }
                }
                if (_menuTopItemClick != null)
                {
                    _menuTopItemClick(this, e);
                }
            }
            catch (System.Exception ex)
            {
                ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// This fills topClass with the first top class whose IsVisible is true, and subSystem
        /// with the first visible sub-system under it. Both arguments are cleared first, so empty
        /// Guids mean nothing visible was found.
        /// </summary>
        public bool SetFocus(ClickedArgs topClass, ClickedArgs subSystem)
        {
            // Both arguments are reset before the search, so callers can pass reused instances.
            topClass.Name = "";
            topClass.Guid = "";
            topClass.Caption = "";
            subSystem.Name = "";
            subSystem.Guid = "";
            subSystem.Caption = "";

            try
            {
                DataTable topTable = mainMenuData.Tables[mainMenuData.Table_MenuTopClass];
                for (int i = 0; i < topTable.Rows.Count; i++)
                {

                    // IsVisible is compared as upper-case text against "TRUE" or "1", which
                    // accepts both boolean and numeric columns; a boolean true becomes "True",
                    // then "TRUE".
                    if (topTable.Rows[i]["IsVisible"].ToString().ToUpper() == "TRUE" || topTable.Rows[i]["IsVisible"].ToString().ToUpper() == "1")
                    {
                        topClass.Name = topTable.Rows[i]["Name"].ToString();
                        topClass.Guid = topTable.Rows[i]["Guid"].ToString();
                        topClass.Caption = topTable.Rows[i]["Name"].ToString();

                        // This filters the shared DefaultView of the sub-system table. The filter
                        // is cleared only when a visible sub-system is found, otherwise it stays
                        // on this class's Guid.
                        mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView.RowFilter = "MenuTopClassGuid='" + topClass.Guid + "'";
                        if (mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView.Count > 0)
                        {
                            for (int j = 0; j < mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView.Count; j++)
                            {
                                if (mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView[j]["IsVisible"].ToString().ToUpper() == "TRUE" || mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView[j]["IsVisible"].ToString().ToUpper() == "1")
                                {
                                    subSystem.Name = mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView[j]["Name"].ToString();
                                    subSystem.Guid = mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView[j]["Guid"].ToString();
                                    subSystem.Caption = mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView[j]["Name"].ToString();
                                    mainMenuData.Tables[mainMenuData.Table_MenuSubSystem].DefaultView.RowFilter = "";
                                    break;
                                }
                            }
                        }
                        // The search stops at the first visible top class even if none of its
                        // sub-systems is visible, leaving subSystem empty.
                        break;
                    }
                }
                // The result is true on every path, including after an exception, so callers must
                // check the Guid fields instead.
                return true;
            }
            catch (System.Exception ex)
            {
                ShowMessage(ex.Message);
                return true;
            }

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class then disposes
            // the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
            this.Menu_2 = new System.Windows.Forms.PictureBox();
            this.Menu_4 = new System.Windows.Forms.PictureBox();
            this.picLeft1 = new System.Windows.Forms.PictureBox();
            this.picLeft2 = new System.Windows.Forms.PictureBox();
            this.Menu_6 = new System.Windows.Forms.PictureBox();
            this.Menu_8 = new System.Windows.Forms.PictureBox();
            this.Menu_9 = new System.Windows.Forms.PictureBox();
            this.Menu_7 = new System.Windows.Forms.PictureBox();
            this.picSplitter = new System.Windows.Forms.PictureBox();
            this.Menu_1 = new System.Windows.Forms.PictureBox();
            this.Menu_3 = new System.Windows.Forms.PictureBox();
            this.functionItems1 = new FloderItems();
            this.functionItems2 = new FunctionItems();
            this.menuTopItems1 = new MenuTopItems();
            this.subSystemItems1 = new SubSystemItems();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_3)).BeginInit();
            this.SuspendLayout();
            // 
            // Menu_2
            // 
            this.Menu_2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Menu_2.Image = ((System.Drawing.Image)(resources.GetObject("Menu_2.Image")));
            this.Menu_2.Location = new System.Drawing.Point(243, 0);
            this.Menu_2.Name = "Menu_2";
            this.Menu_2.Size = new System.Drawing.Size(410, 63);
            this.Menu_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_2.TabIndex = 1;
            this.Menu_2.TabStop = false;
            // 
            // Menu_4
            // 
            this.Menu_4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.Menu_4.Image = ((System.Drawing.Image)(resources.GetObject("Menu_4.Image")));
            this.Menu_4.Location = new System.Drawing.Point(0, 60);
            this.Menu_4.Name = "Menu_4";
            this.Menu_4.Size = new System.Drawing.Size(52, 483);
            this.Menu_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_4.TabIndex = 3;
            this.Menu_4.TabStop = false;
            // 
            // picLeft1
            // 
            this.picLeft1.Image = ((System.Drawing.Image)(resources.GetObject("picLeft1.Image")));
            this.picLeft1.Location = new System.Drawing.Point(52, 60);
            this.picLeft1.Name = "picLeft1";
            this.picLeft1.Size = new System.Drawing.Size(148, 36);
            this.picLeft1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLeft1.TabIndex = 5;
            this.picLeft1.TabStop = false;
            // 
            // picLeft2
            // 
            this.picLeft2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.picLeft2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLeft2.BackgroundImage")));
            this.picLeft2.Image = ((System.Drawing.Image)(resources.GetObject("picLeft2.Image")));
            this.picLeft2.Location = new System.Drawing.Point(52, 90);
            this.picLeft2.Name = "picLeft2";
            this.picLeft2.Size = new System.Drawing.Size(148, 577);
            this.picLeft2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLeft2.TabIndex = 6;
            this.picLeft2.TabStop = false;
            // 
            // Menu_6
            // 
            this.Menu_6.Image = ((System.Drawing.Image)(resources.GetObject("Menu_6.Image")));
            this.Menu_6.Location = new System.Drawing.Point(200, 60);
            this.Menu_6.Name = "Menu_6";
            this.Menu_6.Size = new System.Drawing.Size(64, 36);
            this.Menu_6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Menu_6.TabIndex = 8;
            this.Menu_6.TabStop = false;
            // 
            // Menu_8
            // 
            this.Menu_8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Menu_8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Menu_8.BackgroundImage")));
            this.Menu_8.Image = ((System.Drawing.Image)(resources.GetObject("Menu_8.Image")));
            this.Menu_8.Location = new System.Drawing.Point(264, 60);
            this.Menu_8.Name = "Menu_8";
            this.Menu_8.Size = new System.Drawing.Size(329, 36);
            this.Menu_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_8.TabIndex = 9;
            this.Menu_8.TabStop = false;
            // 
            // Menu_9
            // 
            this.Menu_9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Menu_9.Image = ((System.Drawing.Image)(resources.GetObject("Menu_9.Image")));
            this.Menu_9.Location = new System.Drawing.Point(678, 60);
            this.Menu_9.Name = "Menu_9";
            this.Menu_9.Size = new System.Drawing.Size(352, 36);
            this.Menu_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_9.TabIndex = 12;
            this.Menu_9.TabStop = false;
            // 
            // Menu_7
            // 
            this.Menu_7.Image = ((System.Drawing.Image)(resources.GetObject("Menu_7.Image")));
            this.Menu_7.Location = new System.Drawing.Point(600, 60);
            this.Menu_7.Name = "Menu_7";
            this.Menu_7.Size = new System.Drawing.Size(78, 36);
            this.Menu_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Menu_7.TabIndex = 11;
            this.Menu_7.TabStop = false;
            // 
            // picSplitter
            // 
            this.picSplitter.Image = ((System.Drawing.Image)(resources.GetObject("picSplitter.Image")));
            this.picSplitter.Location = new System.Drawing.Point(592, 60);
            this.picSplitter.Name = "picSplitter";
            this.picSplitter.Size = new System.Drawing.Size(1, 27);
            this.picSplitter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplitter.TabIndex = 14;
            this.picSplitter.TabStop = false;
            // 
            // Menu_1
            // 
            this.Menu_1.Image = ((System.Drawing.Image)(resources.GetObject("Menu_1.Image")));
            this.Menu_1.Location = new System.Drawing.Point(0, 0);
            this.Menu_1.Name = "Menu_1";
            this.Menu_1.Size = new System.Drawing.Size(319, 62);
            this.Menu_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Menu_1.TabIndex = 16;
            this.Menu_1.TabStop = false;
            // 
            // Menu_3
            // 
            this.Menu_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Menu_3.Image = ((System.Drawing.Image)(resources.GetObject("Menu_3.Image")));
            this.Menu_3.Location = new System.Drawing.Point(563, 0);
            this.Menu_3.Name = "Menu_3";
            this.Menu_3.Size = new System.Drawing.Size(212, 62);
            this.Menu_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_3.TabIndex = 17;
            this.Menu_3.TabStop = false;
            // 
            // functionItems1
            // 
            this.functionItems1.AutoScroll = true;
            this.functionItems1.BackColor = System.Drawing.Color.Transparent;
            this.functionItems1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("functionItems1.BackgroundImage")));
            this.functionItems1.Items = ((System.Collections.ArrayList)(resources.GetObject("functionItems1.Items")));
            this.functionItems1.Location = new System.Drawing.Point(200, 92);
            this.functionItems1.Name = "functionItems1";
            this.functionItems1.RefreshScreen = false;
            this.functionItems1.Size = new System.Drawing.Size(390, 421);
            this.functionItems1.TabIndex = 15;
            this.functionItems1.VisibleCount = 0;
            // 
            // functionItems2
            // 
            this.functionItems2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.functionItems2.AutoScroll = true;
            this.functionItems2.BackColor = System.Drawing.Color.Transparent;
            this.functionItems2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("functionItems2.BackgroundImage")));
            this.functionItems2.IsDoubleClick = false;
            this.functionItems2.Items = ((System.Collections.ArrayList)(resources.GetObject("functionItems2.Items")));
            this.functionItems2.Location = new System.Drawing.Point(600, 92);
            this.functionItems2.Name = "functionItems2";
            this.functionItems2.RefreshScreen = false;
            this.functionItems2.Size = new System.Drawing.Size(200, 421);
            this.functionItems2.TabIndex = 13;
            this.functionItems2.VisibleCount = 0;
            // 
            // menuTopItems1
            // 
            this.menuTopItems1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.menuTopItems1.AutoScroll = true;
            this.menuTopItems1.BackColor = System.Drawing.Color.Transparent;
            this.menuTopItems1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuTopItems1.BackgroundImage")));
            this.menuTopItems1.Items = ((System.Collections.ArrayList)(resources.GetObject("menuTopItems1.Items")));
            this.menuTopItems1.Location = new System.Drawing.Point(3, 68);
            this.menuTopItems1.Name = "menuTopItems1";
            this.menuTopItems1.RefreshScreen = false;
            this.menuTopItems1.Size = new System.Drawing.Size(47, 465);
            this.menuTopItems1.TabIndex = 4;
            // 
            // subSystemItems1
            // 
            this.subSystemItems1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.subSystemItems1.AutoScroll = true;
            this.subSystemItems1.BackColor = System.Drawing.Color.Transparent;
            this.subSystemItems1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("subSystemItems1.BackgroundImage")));
            this.subSystemItems1.Items = ((System.Collections.ArrayList)(resources.GetObject("subSystemItems1.Items")));
            this.subSystemItems1.Location = new System.Drawing.Point(52, 77);
            this.subSystemItems1.Name = "subSystemItems1";
            this.subSystemItems1.RefreshScreen = false;
            this.subSystemItems1.Size = new System.Drawing.Size(122, 441);
            this.subSystemItems1.TabIndex = 7;
            this.subSystemItems1.VisibleCount = 0;
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Menu_2);
            this.Controls.Add(this.Menu_1);
            this.Controls.Add(this.functionItems1);
            this.Controls.Add(this.picSplitter);
            this.Controls.Add(this.functionItems2);
            this.Controls.Add(this.menuTopItems1);
            this.Controls.Add(this.Menu_9);
            this.Controls.Add(this.Menu_7);
            this.Controls.Add(this.Menu_8);
            this.Controls.Add(this.Menu_6);
            this.Controls.Add(this.subSystemItems1);
            this.Controls.Add(this.picLeft2);
            this.Controls.Add(this.picLeft1);
            this.Controls.Add(this.Menu_4);
            this.Controls.Add(this.Menu_3);
            this.Name = "MainMenu";
            this.Size = new System.Drawing.Size(775, 543);
            ((System.ComponentModel.ISupportInitialize)(this.Menu_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSplitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Menu_3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox Menu_2;
        private System.Windows.Forms.PictureBox Menu_4;
        private MenuTopItems menuTopItems1;
        private System.Windows.Forms.PictureBox picLeft1;
        private System.Windows.Forms.PictureBox picLeft2;
        private SubSystemItems subSystemItems1;
        private System.Windows.Forms.PictureBox Menu_6;
        private System.Windows.Forms.PictureBox Menu_8;
        private FunctionItems functionItems2;
        private System.Windows.Forms.PictureBox Menu_9;
        private System.Windows.Forms.PictureBox Menu_7;
        private System.Windows.Forms.PictureBox picSplitter;
        private FloderItems functionItems1;
        private System.Windows.Forms.PictureBox Menu_1;
        private System.Windows.Forms.PictureBox Menu_3;

        #endregion



        #region 菜單等數據

        /// <summary>
        /// Main菜單數據集
        /// </summary>
        private MenuDataClass mainMenuData = null;

        /// <summary>
        /// Main菜單數據集
        /// </summary>
        public MenuDataClass MainMenuData
        {
            // The setter only stores the reference. Nothing is rebuilt until CreateItems is
            // called.
            get { return mainMenuData; }
            set
            {
                mainMenuData = value;

            }
        }
        #endregion

        

    }
}
