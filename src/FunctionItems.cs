/*
 * Hosts a vertical list of FunctionItem entries and SplitterItem separators built from Hashtable
 * rows in Items. CreateItems reuses existing child controls by index, replaces one whose kind no
 * longer matches its row, adds new ones when the rows outnumber the children, and hides any
 * surplus. It stacks them top to bottom and wires each entry's events back to this panel. Entry,
 * click, double-click and key events from the entries all surface as this panel's single ItemClick
 * event. item_ItemEnter keeps one highlighted entry in currItem, and the panel's own Leave marks
 * that entry with status 2.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Menu.Classic
{
    public class FunctionItems : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// While true, item_ItemEnter changes neither the highlights nor currItem.
        /// </summary>
        private bool refreshScreen = false;

        public bool RefreshScreen
        {
            get { return refreshScreen; }
            set { refreshScreen = value; }
        }


        public delegate void ClickedHandler(object sender, ClickedArgs e);
        public event ClickedHandler ItemClick = null;

        /// <summary>
        /// Starts as an entry that is not in Controls, so Leave has something to restyle before
        /// any entry is entered.
        /// </summary>
        private FunctionItem currItem = new FunctionItem();

        public FunctionItem CurrItem
        {
            get { return currItem; }
            set { currItem = value; }
        }
        /// <summary>
        /// Read only by CreateItems, so a change affects entries only after the next CreateItems
        /// call.
        /// </summary>
        private bool isDoubleClick = false;

        public bool IsDoubleClick
        {
            get { return isDoubleClick; }
            set { isDoubleClick = value; }
        }
        /// <summary>
        /// Holds whichever row CreateItems is processing; it is reassigned for every row.
        /// </summary>
        private Hashtable hashTable = new Hashtable();
        /// <summary>
        /// Each element must be a Hashtable with the keys Name, Code, Guid, OtherInformation,
        /// ExePath, ReportGuid and IsCheckInit; a null Code, Guid, ExePath, ReportGuid or
        /// IsCheckInit throws on ToString and ends CreateItems through its catch.
        /// </summary>
        private ArrayList items = new ArrayList();

        public ArrayList Items
        {
            get { return items; }
            set { items = value; }
        }
        private int visibleCount = 0;

        public int VisibleCount
        {
            get { return visibleCount; }
            set { visibleCount = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public FunctionItems()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();

            this.Leave += new EventHandler(FunctionItems_Leave);
            this.Resize += new EventHandler(FunctionItems_Resize);

        }
        void FunctionItems_Resize(object sender, EventArgs e)
        {
            foreach (Control item in this.Controls)
            {
                // Every control, the current entry included, is stretched to the panel.
                ((FunctionItem)item).Width = this.Width - 12;
            }
        }

        void FunctionItems_Leave(object sender, EventArgs e)
        {
            // The current entry, or the unparented placeholder before any entry has been entered,
            // gets status 2, which differs from the 0 that item_ItemEnter gives every other entry.
            if (currItem != null)
            {
                currItem.BtnStatus = 2;
            }
        }

        /// <summary>
        /// 创建功能菜单项目
        /// </summary>
        public void CreateItems()
        {
            try
            {
                // cCount is how many existing children are still available for reuse. It drops by
                // one per row, so rows past that number get new controls, and whatever is left at
                // the end counts the surplus children to hide.
                int cCount = this.Controls.Count;
                int count = 0;
                visibleCount = 0;

                if (items.Count > 0)
                {
                    // Entries start 6 pixels in and are spaced by their height plus 2; with a
                    // height of 21, the tops come out as 6, 29 and 52.
                    int top = 6;
                    int left = 6;
                    for (int i = 0; i < items.Count; i++)
                    {
                        visibleCount++;
                        hashTable = (Hashtable)items[i];
                        // The blank Name is written back into the caller's row, so the ToString
                        // call and the "-" test below never see null.
                        if (hashTable["Name"] == null || hashTable["Name"] == DBNull.Value)
                            hashTable["Name"] = "";
                        // A control of the other kind at this index gives way to a new one of the
                        // row's kind at the same index, a SplitterItem for "-" and a FunctionItem
                        // otherwise.
                        bool isSplitter = hashTable["Name"].ToString() == "-";
                        if (cCount > 0 && (this.Controls[i] is SplitterItem) != isSplitter)
                        {
                            FunctionItem fresh = isSplitter ? new SplitterItem() : new FunctionItem();
                            this.Controls.Add(fresh);
                            this.Controls.SetChildIndex(fresh, i);
                            // After SetChildIndex the old control sits at i + 1. Disposing it
                            // takes it out of Controls, so the indexes line up with the rows again
                            // and the child count is unchanged.
                            this.Controls[i + 1].Dispose();
                        }
                        if (isSplitter)
                        {
                            SplitterItem item = null;
                            // Reuse takes the control at the same index, which the replacement
                            // above has made a separator.
                            if (cCount > 0)
                            {
                                item = (SplitterItem)this.Controls[i];
                            }
                            else
                            {
                                item = new SplitterItem();
                                this.Controls.Add(item);
                            }
                            item.Top = top;
                            item.Left = left;
                            item.Visible = true;
                            top = top + item.Height + 2;
                            item.Width = this.Width - 12;
                        }
                        else
                        {
                            FunctionItem item = null;
                            if (cCount > 0)
                            {
                                item = (FunctionItem)this.Controls[i];
                            }
                            else
                            {
                                item = new FunctionItem();
                                this.Controls.Add(item);
                            }
                            // Code becomes the control name.
                            item.Name = hashTable["Code"].ToString();
                            item.Caption = hashTable["Name"].ToString();
                            item.Guid = hashTable["Guid"].ToString();
                            if (hashTable["OtherInformation"] != DBNull.Value)
                                item.OtherInformation = (byte[])hashTable["OtherInformation"];
                            else
                                item.OtherInformation = null;
                            item.ExePath = hashTable["ExePath"].ToString();
                            item.ReportGuid = hashTable["ReportGuid"].ToString();
                            item.IsCheckInit = hashTable["IsCheckInit"].ToString();
                            item.Top = top;
                            item.Left = left;
                            item.Visible = true;
                            // count also counts separators, so only row 0 can start highlighted,
                            // and only when it is a function row.
                            if (count == 0)
                            {
                                item.BtnStatus = 1;
                            }
                            else
                                item.BtnStatus = 0;
                            // Removing before adding keeps exactly one handler on a reused entry,
                            // because delegates for the same method and target compare equal.
                            item.ItemEnter -= new FunctionItem.EnterHandler(item_ItemEnter);
                            item.ItemEnter += new FunctionItem.EnterHandler(item_ItemEnter);
                            // In double-click mode single clicks are not forwarded. Both modes
                            // raise the same ItemClick. A reused entry drops the other mode's
                            // handler.
                            if (isDoubleClick)
                            {
                                item.ItemClick -= new FunctionItem.ClickedHandler(item_ItemClick);
                                item.ItemDoubleClick -= new FunctionItem.DoubleClickHandler(item_ItemDoubleClick);
                                item.ItemDoubleClick += new FunctionItem.DoubleClickHandler(item_ItemDoubleClick);
                            }
                            else
                            {
                                item.ItemDoubleClick -= new FunctionItem.DoubleClickHandler(item_ItemDoubleClick);
                                item.ItemClick -= new FunctionItem.ClickedHandler(item_ItemClick);
                                item.ItemClick += new FunctionItem.ClickedHandler(item_ItemClick);
                            }
                            item.ItemKeyDown -= new FunctionItem.KeyDownHandler(item_ItemKeyDown);
                            item.ItemKeyDown += new FunctionItem.KeyDownHandler(item_ItemKeyDown);
                            top = top + item.Height + 2;
                            item.Width = this.Width - 12;
                        }
                        count++;
                        cCount--;
                    }
                }
                // With 5 existing children and 3 rows, cCount ends at 2 and count at 3, so
                // Controls[3] and Controls[4] are hidden. They stay in Controls and are reused by
                // a later call.
                if (cCount > 0)
                {
                    for (int i = cCount; i > 0; i--)
                    {
                        this.Controls[count].Visible = false;
                        count++;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops at the current row. Earlier rows keep their new state, while
                // later rows and the hiding step are skipped.
                MessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Key presses forwarded from an entry are raised as ItemClick with this panel as the
        /// sender, just like clicks and double-clicks.
        /// </summary>
        private void item_ItemKeyDown(object sender, ClickedArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }

        }
        private void item_ItemDoubleClick(object sender, ClickedArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
        }

        private void item_ItemEnter(object sender, ClickedArgs e)
        {
            if (!this.refreshScreen)
            {
                // Every child, separators included, is cast to FunctionItem and reset to 0 before
                // the entered entry gets status 1.
                foreach (Control item in this.Controls)
                {
                    ((FunctionItem)item).BtnStatus = 0;
                }
                ((FunctionItem)sender).BtnStatus = 1;
                currItem = (FunctionItem)sender;
            }
        }
        private void item_Leave(object sender, EventArgs e)
        {
            ((FunctionItem)sender).BtnStatus = 0;
        }
        private void item_Enter(object sender, EventArgs e)
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                ((FunctionItem)this.Controls[i]).BtnStatus = 0;
            }
            ((FunctionItem)sender).BtnStatus = 1;
            currItem = (FunctionItem)sender;
        }
        private void item_ItemClick(object sender, ClickedArgs e)
        {
            if (ItemClick != null)
            {
                ItemClick(this, e);
            }
        }

        /// <summary>
        ///清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ERP.Menu.Classic.FunctionItems));
            this.SuspendLayout();
            // 
            // FunctionItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Name = "FunctionItems";
            this.Size = new System.Drawing.Size(68, 332);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
