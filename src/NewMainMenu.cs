/*
 * Shows a WinForms drill-down menu built from the tables of a MenuDataClass. The levels run from
 * top-level classes, to subsystems under each class, to sub-function rows with no ParentGuid under
 * each subsystem, to child rows under each of those. CreateItems loads the top column. Each click
 * handler then filters the next table by the clicked row's Guid, refills one ArrayList field with
 * Hashtables, rebuilds the matching child control and wires that control's click to the next
 * handler. The ParentGuid-level click reads dtSubFunctionMenu, which only the subsystem click
 * assigns, so it depends on that click having run. A click in the last column is raised as
 * ItemClick; Load picks one of two image sets from SoftType, and Resize lays out the columns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using Ixtarix.Common.Win;

namespace ERP.Menu.Classic
{
    /// <summary>
    /// 综合管理平台主菜单
    /// 支持传奇样式和新增罗门样式
    /// </summary>
    public class NewMainMenu : ControlBase
    {
        /// <summary>
        /// Shared by the three public events; the ClickedArgs passed on is the one the child
        /// control raised, so its Guid is the Guid of the clicked row.
        /// </summary>
        public delegate void ClickedHandler(object sender, ClickedArgs e);

        /// <summary>
        /// 功能菜单点击处理
        /// </summary>
        public event ClickedHandler ItemClick = null;
        /// <summary>
        /// 菜单一级菜单点击处理
        /// </summary>
        public event ClickedHandler MenuTopItemClick = null;
        /// <summary>
        /// 菜单二级菜单点击处理
        /// </summary>
        public event ClickedHandler MenuSubSystemClick = null;

        #region System.Windows.Forms.PictureBox Menu_2;

        /// <summary>
        /// Middle banner between Menu_1 and Menu_3; its left and right anchors stretch it with the
        /// control while Menu_3 stays pinned to the right edge.
        /// </summary>
        System.Windows.Forms.PictureBox Menu_2;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_4;

        /// <summary>
        /// Strip behind the top-level column; Resize forces it to 52 wide whatever the designer
        /// width.
        /// </summary>
        System.Windows.Forms.PictureBox Menu_4;
        /// <summary>
        /// Top-level class column, fed from lstTop by CreateItems.
        /// </summary>
        private MenuTopItems menuTopItems1;
        /// <summary>
        /// Placed only by the designer; Resize does not move or size this image or picLeft2.
        /// </summary>
        private System.Windows.Forms.PictureBox picLeft1;
        private System.Windows.Forms.PictureBox picLeft2;

        /// <summary>
        /// Subsystem column, refilled by menuTopItems1_ItemClick from lstLeft.
        /// </summary>
        private SubSystemItems subSystemItems1;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_6;

        /// <summary>
        /// Fixed-size cap at the left of the first function header; Resize subtracts its width from
        /// Menu_8.
        /// </summary>
        System.Windows.Forms.PictureBox Menu_6;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_8;

        /// <summary>
        /// Header over the first function column; picSplitter, Menu_7 and Menu_9 are all positioned
        /// from its right edge in Resize.
        /// </summary>
        System.Windows.Forms.PictureBox Menu_8;

        #endregion

        #region FunctionItems functionItems2;
        /// <summary>
        /// Last column, holding child rows of the clicked sub-function; its clicks are passed on as
        /// ItemClick.
        /// </summary>
        FunctionItems functionItems2;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_9;

        /// <summary>
        /// Header filler that Resize stretches from Menu_7 to the right edge of the control.
        /// </summary>
        System.Windows.Forms.PictureBox Menu_9;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_7;

        /// <summary>
        /// Cap to the left of Menu_9, placed one pixel right of where picSplitter starts.
        /// </summary>
        System.Windows.Forms.PictureBox Menu_7;

        #endregion

        #region System.Windows.Forms.PictureBox picSplitter;

        /// <summary>
        /// Divider at Menu_8's right edge; Resize stretches it to the full control height.
        /// </summary>
        System.Windows.Forms.PictureBox picSplitter;

        #endregion

        #region FloderItems functionItems1;

        /// <summary>
        /// First function column, of type FloderItems, listing sub-function rows that have no
        /// ParentGuid.
        /// </summary>
        FloderItems functionItems1;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_1;

        System.Windows.Forms.PictureBox Menu_1;

        #endregion

        #region System.Windows.Forms.PictureBox Menu_3;

        System.Windows.Forms.PictureBox Menu_3;

        #endregion
        /// <summary>
        /// 菜单类型
        /// 0传奇样式菜单
        /// 1罗门样式菜单
        /// </summary>
        private string softType = "0";
        /// <summary>
        /// Only the exact string "1" selects the second image set in NewMainMenu_Load; any other
        /// value, null included, gives the first. It is read only during Load, so a later change
        /// does not swap the images.
        /// </summary>
        public string SoftType
        {
            get { return softType; }
            set { softType = value; }
        }
        /// <summary>
        /// 当前菜单标题
        /// </summary>
        private string menuInfo = "";
        public string MenuInfo
        {
            get { return menuInfo; }
            set { menuInfo = value; }
        }
        private bool isRomens = false;
        public bool IsRomens
        {
            get { return isRomens; }
            set { isRomens = value; }
        }
        /// <summary>
        /// 刷新菜单
        /// </summary>
        private bool refreshScreen = false;
        /// <summary>
        /// The setter pushes the same value into all four child menus, so it can only be used after
        /// InitializeComponent has created them.
        /// </summary>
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
        /// <summary>
        /// 一级菜单
        /// </summary>
        public ArrayList lstTop = new ArrayList();
        /// <summary>
        /// 二级菜单
        /// </summary>
        public ArrayList lstLeft = new ArrayList();
        /// <summary>
        /// 逻辑菜单集合
        /// </summary>
        public ArrayList lstCenter = new ArrayList();
        /// <summary>
        /// 具体业务菜单集合
        /// </summary>
        public ArrayList lstRight = new ArrayList();

        /// <summary>
        /// These start as empty tables and are replaced by tables from mainMenuData as the handlers
        /// run. dtSubFunctionMenu is assigned only in subSystemItems1_ItemClick, and
        /// functionItems1_ItemClick filters whatever table that handler left here.
        /// </summary>
        DataTable dtTopMenu = new DataTable();
        DataTable dtSubSystemMenu = new DataTable();
        DataTable dtSubFunctionMenu = new DataTable();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 双击功能菜单操作
        /// True启用双击功能菜单操作
        /// False单击功能菜单操作
        /// </summary>
        private bool isDoubleClick = false;
        /// <summary>
        /// Read only at the start of CreateItems, so set it before calling that method.
        /// </summary>
        public bool IsDoubleClick
        {
            get { return isDoubleClick; }
            set { isDoubleClick = value; }
        }
        /// <summary>
        /// 系统菜单数据
        /// </summary>
        private MenuDataClass mainMenuData = null;
        /// <summary>
        /// 系统菜单数据
        /// </summary>
        public MenuDataClass MainMenuData
        {
            get { return mainMenuData; }
            // Setting the data rebuilds nothing; CreateItems must be called afterward to fill the
            // columns.
            set { mainMenuData = value; }
        }
        /// <summary>
        /// Double-buffered user painting reduces flicker. The handlers are attached after
        /// InitializeComponent, so the child controls that Resize and Leave touch already exist
        /// when those events fire.
        /// </summary>
        public NewMainMenu()
        {
            #region 禁止控件闪烁
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            #endregion
            this.InitializeComponent();
            this.Load += new EventHandler(NewMainMenu_Load);
            this.Resize += new EventHandler(NewMainMenu_Resize);
            this.Leave += new EventHandler(NewMainMenu_Leave);
        }
        /// <summary>
        /// 主菜单事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NewMainMenu_Leave(object sender, EventArgs e)
        {
            // When focus leaves the menu, the four child menus are removed from the tab order.
            this.menuTopItems1.TabStop = false;
            this.functionItems1.TabStop = false;
            this.functionItems2.TabStop = false;
            this.subSystemItems1.TabStop = false;
        }
        /// <summary>
        /// 大小发生变化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NewMainMenu_Resize(object sender, EventArgs e)
        {
            try
            {
                // With these fixed widths the existing alignment puts the top column at Left 52 -
                // 47 = 5.
                this.Menu_4.Width = 52;
                this.menuTopItems1.Width = 47;
                //居右对齐
                this.menuTopItems1.Left = this.Menu_4.Width - this.menuTopItems1.Width;

                //设置二级菜单的大小
                int iWidth = this.Width - this.functionItems1.Left;
                // The two function columns share whatever is right of the first column's Left,
                // using integer division. At the designer width of 1162, with the first column at
                // 300, this gives (1162 - 300) / 2 = 431 each.
                iWidth = iWidth / 2;
                functionItems1.Width = iWidth;
                functionItems2.Width = iWidth;
                // The second column starts where the first ends. With the designer layout that is
                // 300 + 431 = 731.
                functionItems2.Left = this.functionItems1.Left + this.functionItems1.Width;
                // The header image above the first column fills its width minus the Menu_6 cap.
                // With a 64-wide cap this is 431 - 64 = 367.
                this.Menu_8.Width = this.functionItems1.Width - this.Menu_6.Width;
                // The splitter's height follows the whole control rather than the designer's 40.
                this.picSplitter.Height = this.Height;
                // The splitter and the second header follow Menu_8. With Menu_8.Left 396 and width
                // 367, the splitter goes at 763, Menu_7 at 764 and Menu_9 at 764 + Menu_7's width.
                this.picSplitter.Left = this.Menu_8.Left + this.Menu_8.Width;
                this.Menu_7.Left = this.Menu_8.Left + this.Menu_8.Width + 1;
                this.Menu_9.Left = this.Menu_7.Left + this.Menu_7.Width;
                // Menu_9 stretches to the right edge. With Menu_7 78 wide, it starts at 842 and is
                // 1162 - 842 = 320 wide.
                this.Menu_9.Width = this.Width - this.Menu_7.Left - this.Menu_7.Width;

                // Width is set again to the same iWidth after the header layout; the heights
                // follow the control so both columns fill it vertically.
                functionItems1.Width = iWidth;
                functionItems1.Height = this.Height;

                functionItems2.Height = this.Height;
                functionItems2.Width = iWidth;
            }
            catch (Exception error)
            {
                // Any exception is handed to ShowMessage, and the layout steps after the failing
                // one are skipped.
                ShowMessage(error.Message);
            }
        }

        private void NewMainMenu_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.softType == "1")
                {
                    ///罗门样式菜单图片
                    this.Menu_1.Image = ERPRes.Properties.Resources.Menu_G1;
                    this.Menu_2.Image = ERPRes.Properties.Resources.Menu_G2;
                    this.Menu_3.Image = ERPRes.Properties.Resources.Menu_G3;
                    this.Menu_4.Image = ERPRes.Properties.Resources.Menu_G4;
                    // The same image as Menu_4 also becomes the top column's background; the else
                    // branch does the same with its own image.
                    this.menuTopItems1.BackgroundImage = ERPRes.Properties.Resources.Menu_G4;

                    this.Menu_6.Image = ERPRes.Properties.Resources.Menu_G6;
                    this.Menu_7.Image = ERPRes.Properties.Resources.Menu_G7;
                    this.Menu_8.Image = ERPRes.Properties.Resources.Menu_G8;
                    this.Menu_9.Image = ERPRes.Properties.Resources.Menu_G9;
                }
                else
                {
                    ////传奇样式菜单图片
                    this.Menu_1.Image = ERPRes.Properties.Resources.Menu_1;
                    this.Menu_2.Image = ERPRes.Properties.Resources.Menu_2;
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
            // The layout runs even when setting an image failed, because the empty catch above
            // swallows that error; null sender and args are fine since the handler uses neither.
            NewMainMenu_Resize(null, null);
        }

        #region 创建菜单元素

        /// <summary>
        /// Rebuilds the top column from the top-class table. All four columns are hidden first and
        /// stay hidden until ShowControls runs, and without MainMenuData the method returns with
        /// them hidden. Unlike the lower levels, top rows are taken in table order, with no filter
        /// and no OrderIndex sort.
        /// </summary>
        public void CreateItems()
        {
            try
            {
                // Copied only here, so a later IsDoubleClick change does not reach functionItems2
                // until CreateItems runs again.
                this.functionItems2.IsDoubleClick = isDoubleClick;

                menuTopItems1.Visible = false;
                this.subSystemItems1.Visible = false;
                this.functionItems1.Visible = false;
                this.functionItems2.Visible = false;

                if (this.mainMenuData == null) return;

                // Each row becomes a Hashtable holding Guid, Code and Name as strings. lstTop is
                // cleared first, so a second call does not add the top classes again.
                dtTopMenu = mainMenuData.Tables[mainMenuData.Table_MenuTopClass];
                this.lstTop.Clear();
                if (dtTopMenu.Rows.Count > 0)
                {
                    for (int i = 0; i < dtTopMenu.Rows.Count; i++)
                    {
                        Hashtable htItem = new Hashtable();
                        htItem.Add("Guid", dtTopMenu.Rows[i]["Guid"].ToString());
                        htItem.Add("Code", dtTopMenu.Rows[i]["Code"].ToString());
                        htItem.Add("Name", dtTopMenu.Rows[i]["Name"].ToString());
                        lstTop.Add(htItem);
                    }
                }

                // Removing before adding keeps exactly one subscription when CreateItems runs more
                // than once; removing a handler that is not attached does nothing.
                this.menuTopItems1.ItemClick -= new MenuTopItems.ClickedHandler(menuTopItems1_ItemClick);
                this.menuTopItems1.ItemClick += new MenuTopItems.ClickedHandler(menuTopItems1_ItemClick);
                this.menuTopItems1.Items = this.lstTop;

                this.menuTopItems1.CreateItems();
            }
            catch (Exception error)
            {
                ShowMessage(error.Message);
            }
        }
        /// <summary>
        /// Undoes the hiding done at the start of CreateItems.
        /// </summary>
        public void ShowControls()
        {
            this.menuTopItems1.Visible = true;
            this.subSystemItems1.Visible = true;
            this.functionItems1.Visible = true;
            this.functionItems2.Visible = true;
        }
        /// <summary>
        /// Fills the last column with rows whose ParentGuid equals the clicked row's Guid, sorted
        /// by OrderIndex. It reuses the table and DefaultView that subSystemItems1_ItemClick set,
        /// replacing that handler's filter. Guid, Code and Name are stored as strings, but
        /// OtherInformation, ExePath, ReportGuid and IsCheckInit are raw column values, so they can
        /// be DBNull.
        /// </summary>
        private void functionItems1_ItemClick(object sender, ClickedArgs e)
        {
            try
            {
                // The Guid goes between single quotes; a Guid of abc gives the filter ParentGuid
                // ='abc'.
                dtSubFunctionMenu.DefaultView.RowFilter = "ParentGuid ='" + e.Guid + "'";
                dtSubFunctionMenu.DefaultView.Sort = "OrderIndex";
                this.lstRight.Clear();
                if (dtSubFunctionMenu.DefaultView.Count > 0)
                {
                    for (int i = 0; i < dtSubFunctionMenu.DefaultView.Count; i++)
                    {
                        Hashtable htItem = new Hashtable();
                        htItem.Add("Guid", dtSubFunctionMenu.DefaultView[i]["Guid"].ToString());
                        htItem.Add("Code", dtSubFunctionMenu.DefaultView[i]["Code"].ToString());
                        htItem.Add("Name", dtSubFunctionMenu.DefaultView[i]["Name"].ToString());
                        htItem.Add("OtherInformation", dtSubFunctionMenu.DefaultView[i]["OtherInformation"]);
                        htItem.Add("ExePath", dtSubFunctionMenu.DefaultView[i]["ExePath"]);
                        htItem.Add("ReportGuid", dtSubFunctionMenu.DefaultView[i]["ReportGuid"]);
                        htItem.Add("IsCheckInit", dtSubFunctionMenu.DefaultView[i]["IsCheckInit"]);
                        lstRight.Add(htItem);
                    }
                }

                // The same remove-then-add pattern keeps a single subscription across repeated
                // clicks.
                this.functionItems2.ItemClick -= new FunctionItems.ClickedHandler(functionItems2_ItemClick);
                this.functionItems2.ItemClick += new FunctionItems.ClickedHandler(functionItems2_ItemClick);
                this.functionItems2.Items = this.lstRight;
                this.functionItems2.CreateItems();
            }
            catch (Exception error)
            {
                ShowMessage(error.Message);
            }
        }
        /// <summary>
        /// Raised with NewMainMenu as the sender and the child's ClickedArgs unchanged, so
        /// subscribers never see functionItems2 as the source.
        /// </summary>
        private void functionItems2_ItemClick(object sender, ClickedArgs e)
        {
            if (this.ItemClick != null)
            {
                ItemClick(this, e);
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 管理平台二级菜单触发逻辑分类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void subSystemItems1_ItemClick(object sender, ClickedArgs e)
        {
            try
            {
                // Takes the subsystem's rows that have no parent. IsNull maps a null ParentGuid to
                // '', so both null and empty values pass, and rows with a parent are left for
                // functionItems1_ItemClick.
                dtSubFunctionMenu = mainMenuData.Tables[mainMenuData.Table_MenuSubFunction];
                dtSubFunctionMenu.DefaultView.RowFilter = "MenuSubSystemGuid ='" + e.Guid + "' And IsNull(ParentGuid,'')=''";
                dtSubFunctionMenu.DefaultView.Sort = "OrderIndex";
                this.lstCenter.Clear();
                if (dtSubFunctionMenu.DefaultView.Count > 0)
                {
                    for (int i = 0; i < dtSubFunctionMenu.DefaultView.Count; i++)
                    {
                        Hashtable htItem = new Hashtable();
                        htItem.Add("Guid", dtSubFunctionMenu.DefaultView[i]["Guid"].ToString());
                        htItem.Add("Code", dtSubFunctionMenu.DefaultView[i]["Code"].ToString());
                        htItem.Add("Name", dtSubFunctionMenu.DefaultView[i]["Name"].ToString());
                        lstCenter.Add(htItem);
                    }
                }
                functionItems1.ItemClick -= new FloderItems.ClickedHandler(functionItems1_ItemClick);
                functionItems1.ItemClick += new FloderItems.ClickedHandler(functionItems1_ItemClick);
                functionItems1.Items = lstCenter;
                functionItems1.CreateItems();
                // When the new column shows nothing, the last column's items are hidden so the
                // previous selection's children do not linger. Otherwise the last column keeps its
                // old content until a row is clicked.
                if (functionItems1.VisibleCount == 0)
                {
                    for (int i = 0; i < functionItems2.Controls.Count; i++)
                    {
                        functionItems2.Controls[i].Visible = false;
                    }
                }
                // Raised after the columns are rebuilt, so subscribers see the new state.
                if (this.MenuSubSystemClick != null)
                {
                    MenuSubSystemClick(this, e);
                }
            }
            catch (Exception error)
            {
                ShowMessage(error.Message);
            }
        }
        /// <summary>
        /// 管理平台一级菜单触发二级菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menuTopItems1_ItemClick(object sender, ClickedArgs e)
        {
            try
            {
                // Subsystems of the clicked class are filtered by MenuTopClassGuid and sorted by
                // OrderIndex; FImage is kept as the raw column value.
                dtSubSystemMenu = mainMenuData.Tables[mainMenuData.Table_MenuSubSystem];
                dtSubSystemMenu.DefaultView.RowFilter = "MenuTopClassGuid ='" + e.Guid + "'";
                dtSubSystemMenu.DefaultView.Sort = "OrderIndex";
                this.lstLeft.Clear();
                if (dtSubSystemMenu.DefaultView.Count > 0)
                {
                    for (int i = 0; i < dtSubSystemMenu.DefaultView.Count; i++)
                    {
                        Hashtable htItem = new Hashtable();
                        htItem.Add("Guid", dtSubSystemMenu.DefaultView[i]["Guid"].ToString());
                        htItem.Add("Code", dtSubSystemMenu.DefaultView[i]["Code"].ToString());
                        htItem.Add("Name", dtSubSystemMenu.DefaultView[i]["Name"].ToString());
                        htItem.Add("FImage", dtSubSystemMenu.DefaultView[i]["FImage"]);
                        lstLeft.Add(htItem);
                    }
                }
                // The same remove-then-add pattern as in CreateItems keeps one subscription per
                // control.
                this.subSystemItems1.ItemClick -= new SubSystemItems.ClickedHandler(subSystemItems1_ItemClick);
                this.subSystemItems1.ItemClick += new SubSystemItems.ClickedHandler(subSystemItems1_ItemClick);
                this.subSystemItems1.Items = this.lstLeft;
                this.subSystemItems1.CreateItems();

                // With no visible subsystems, the items of both function columns are hidden.
                // Otherwise those columns keep the previous subsystem's content until a subsystem
                // is clicked.
                if (this.subSystemItems1.VisibleCount == 0)
                {
                    for (int i = 0; i < this.functionItems1.Controls.Count; i++)
                    {
                        this.functionItems1.Controls[i].Visible = false;
                    }
                    for (int i = 0; i < this.functionItems2.Controls.Count; i++)
                    {
                        this.functionItems2.Controls[i].Visible = false;
                    }
                }

                // Raised even when the clicked class has no subsystems.
                if (this.MenuTopItemClick != null)
                {
                    MenuTopItemClick(this,e);
                }
            }
            catch (Exception error)
            {
                ShowMessage(error.Message);
            }
        }
        #endregion

        /// <summary>
        /// Picks the default entry. topClass gets the first visible top-level row in table order,
        /// not OrderIndex order, and subSystem gets the first visible subsystem under it. Both are
        /// emptied first, so an empty Guid means nothing visible was found. The method returns true
        /// in every case, even after an error.
        /// </summary>
        public bool SetFocus(ClickedArgs topClass, ClickedArgs subSystem)
        {
            // Resetting happens before the try, so a null argument throws here instead of reaching
            // ShowMessage.
            topClass.Name = "";
            topClass.Guid = "";
            topClass.Caption = "";
            subSystem.Name = "";
            subSystem.Guid = "";
            subSystem.Caption = "";
            try
            {
                DataTable dtTopClass = mainMenuData.Tables[mainMenuData.Table_MenuTopClass];
                for (int i = 0; i < dtTopClass.Rows.Count; i++)
                {
                    // A boolean column gives "True" through ToString and a numeric or text column
                    // can give "1"; both count as visible. Any other value, DBNull included,
                    // counts as hidden.
                    if (dtTopClass.Rows[i]["IsVisible"].ToString().ToUpper() == "TRUE" || dtTopClass.Rows[i]["IsVisible"].ToString().ToUpper() == "1")
                    {
                        topClass.Name = dtTopClass.Rows[i]["Name"].ToString();
                        topClass.Guid = dtTopClass.Rows[i]["Guid"].ToString();
                        topClass.Caption = dtTopClass.Rows[i]["Name"].ToString();
                        // This filter is set on the subsystem table's shared DefaultView, which
                        // menuTopItems1_ItemClick also uses. It is cleared only when a visible
                        // subsystem is found; otherwise the filter for this class stays in place.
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
                        // The search stops at the first visible class even when it has no visible
                        // subsystem, so topClass can be filled while subSystem stays empty.
                        break;
                    }
                }
            }
            catch (Exception error)
            {
                ShowMessage(error.Message);
            }
            return true;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null. The child controls
            // in Controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMainMenu));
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
            this.Menu_2.Location = new System.Drawing.Point(149, 0);
            this.Menu_2.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_2.Name = "Menu_2";
            this.Menu_2.Size = new System.Drawing.Size(843, 66);
            this.Menu_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_2.TabIndex = 1;
            this.Menu_2.TabStop = false;
            // 
            // Menu_4
            // 
            this.Menu_4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Menu_4.Image = ((System.Drawing.Image)(resources.GetObject("Menu_4.Image")));
            this.Menu_4.Location = new System.Drawing.Point(0, 90);
            this.Menu_4.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_4.Name = "Menu_4";
            this.Menu_4.Size = new System.Drawing.Size(78, 724);
            this.Menu_4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_4.TabIndex = 3;
            this.Menu_4.TabStop = false;
            // 
            // picLeft1
            // 
            this.picLeft1.Image = ((System.Drawing.Image)(resources.GetObject("picLeft1.Image")));
            this.picLeft1.Location = new System.Drawing.Point(78, 90);
            this.picLeft1.Margin = new System.Windows.Forms.Padding(4);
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
            this.picLeft2.Location = new System.Drawing.Point(78, 135);
            this.picLeft2.Margin = new System.Windows.Forms.Padding(4);
            this.picLeft2.Name = "picLeft2";
            this.picLeft2.Size = new System.Drawing.Size(222, 866);
            this.picLeft2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLeft2.TabIndex = 6;
            this.picLeft2.TabStop = false;
            // 
            // Menu_6
            // 
            this.Menu_6.Image = ((System.Drawing.Image)(resources.GetObject("Menu_6.Image")));
            this.Menu_6.Location = new System.Drawing.Point(300, 90);
            this.Menu_6.Margin = new System.Windows.Forms.Padding(4);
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
            this.Menu_8.Location = new System.Drawing.Point(396, 90);
            this.Menu_8.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_8.Name = "Menu_8";
            this.Menu_8.Size = new System.Drawing.Size(494, 54);
            this.Menu_8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_8.TabIndex = 9;
            this.Menu_8.TabStop = false;
            // 
            // Menu_9
            // 
            this.Menu_9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Menu_9.Image = ((System.Drawing.Image)(resources.GetObject("Menu_9.Image")));
            this.Menu_9.Location = new System.Drawing.Point(1017, 90);
            this.Menu_9.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_9.Name = "Menu_9";
            this.Menu_9.Size = new System.Drawing.Size(528, 54);
            this.Menu_9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Menu_9.TabIndex = 12;
            this.Menu_9.TabStop = false;
            // 
            // Menu_7
            // 
            this.Menu_7.Image = ((System.Drawing.Image)(resources.GetObject("Menu_7.Image")));
            this.Menu_7.Location = new System.Drawing.Point(900, 90);
            this.Menu_7.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_7.Name = "Menu_7";
            this.Menu_7.Size = new System.Drawing.Size(78, 36);
            this.Menu_7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Menu_7.TabIndex = 11;
            this.Menu_7.TabStop = false;
            // 
            // picSplitter
            // 
            this.picSplitter.Image = ((System.Drawing.Image)(resources.GetObject("picSplitter.Image")));
            this.picSplitter.Location = new System.Drawing.Point(888, 90);
            this.picSplitter.Margin = new System.Windows.Forms.Padding(4);
            this.picSplitter.Name = "picSplitter";
            this.picSplitter.Size = new System.Drawing.Size(2, 40);
            this.picSplitter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSplitter.TabIndex = 14;
            this.picSplitter.TabStop = false;
            // 
            // Menu_1
            // 
            this.Menu_1.Image = ((System.Drawing.Image)(resources.GetObject("Menu_1.Image")));
            this.Menu_1.Location = new System.Drawing.Point(0, 0);
            this.Menu_1.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_1.Name = "Menu_1";
            this.Menu_1.Size = new System.Drawing.Size(154, 66);
            this.Menu_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Menu_1.TabIndex = 16;
            this.Menu_1.TabStop = false;
            // 
            // Menu_3
            // 
            this.Menu_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Menu_3.Image = ((System.Drawing.Image)(resources.GetObject("Menu_3.Image")));
            this.Menu_3.Location = new System.Drawing.Point(986, 0);
            this.Menu_3.Margin = new System.Windows.Forms.Padding(4);
            this.Menu_3.Name = "Menu_3";
            this.Menu_3.Size = new System.Drawing.Size(176, 66);
            this.Menu_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Menu_3.TabIndex = 17;
            this.Menu_3.TabStop = false;
            // 
            // functionItems1
            // 
            this.functionItems1.AutoScroll = true;
            this.functionItems1.BackColor = System.Drawing.Color.Transparent;
            this.functionItems1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("functionItems1.BackgroundImage")));
            this.functionItems1.Items = ((System.Collections.ArrayList)(resources.GetObject("functionItems1.Items")));
            this.functionItems1.Location = new System.Drawing.Point(300, 138);
            this.functionItems1.Margin = new System.Windows.Forms.Padding(6);
            this.functionItems1.Name = "functionItems1";
            this.functionItems1.RefreshScreen = false;
            this.functionItems1.Size = new System.Drawing.Size(585, 632);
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
            this.functionItems2.Location = new System.Drawing.Point(900, 138);
            this.functionItems2.Margin = new System.Windows.Forms.Padding(6);
            this.functionItems2.Name = "functionItems2";
            this.functionItems2.RefreshScreen = false;
            this.functionItems2.Size = new System.Drawing.Size(300, 632);
            this.functionItems2.TabIndex = 13;
            this.functionItems2.VisibleCount = 0;
            // 
            // menuTopItems1
            // 
            this.menuTopItems1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.menuTopItems1.AutoScroll = true;
            this.menuTopItems1.BackColor = System.Drawing.Color.Transparent;
            this.menuTopItems1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuTopItems1.BackgroundImage")));
            this.menuTopItems1.Items = ((System.Collections.ArrayList)(resources.GetObject("menuTopItems1.Items")));
            this.menuTopItems1.Location = new System.Drawing.Point(4, 102);
            this.menuTopItems1.Margin = new System.Windows.Forms.Padding(6);
            this.menuTopItems1.Name = "menuTopItems1";
            this.menuTopItems1.RefreshScreen = false;
            this.menuTopItems1.Size = new System.Drawing.Size(70, 698);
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
            this.subSystemItems1.Location = new System.Drawing.Point(78, 116);
            this.subSystemItems1.Margin = new System.Windows.Forms.Padding(6);
            this.subSystemItems1.Name = "subSystemItems1";
            this.subSystemItems1.RefreshScreen = false;
            this.subSystemItems1.Size = new System.Drawing.Size(183, 662);
            this.subSystemItems1.TabIndex = 7;
            this.subSystemItems1.VisibleCount = 0;
            // 
            // NewMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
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
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "NewMainMenu";
            this.Size = new System.Drawing.Size(1162, 814);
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

        #endregion
    }
}
