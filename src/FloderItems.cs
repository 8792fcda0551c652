/*
 * Builds a vertical list of FloderItem child controls from a list of Hashtable entries and reports
 * the current entry through the ItemClick event. CreateItems lays the entries out top to bottom.
 * It reuses existing children by index, adds new ones when those run out and hides any that are
 * left over, then selects the first entry and raises ItemClick for it. After that, each item's
 * ItemEnter moves BtnStatus 1 to that item and raises ItemClick again, unless RefreshScreen is
 * set. Resizing passes the width down to every child, and leaving the control sets the current
 * item's status to 2.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Ixtarix.Common;

namespace ERP.Menu.Classic
{
    internal class FloderItems : UserControl
    {
        #region 数据成员
        /// <summary>
        /// When true, item_ItemEnter does nothing, so the current item stays the same and ItemClick
        /// is not raised.
        /// </summary>
        private bool refreshScreen = false;
        /// <summary>
        /// Starts as a detached FloderItem, so handlers that reset currItem.BtnStatus have an
        /// object to work on before CreateItems runs.
        /// </summary>
        private FloderItem currItem = new FloderItem();
        /// <summary>
        /// Holds only the entry being read during CreateItems, and each pass overwrites it.
        /// </summary>
        private System.Collections.Hashtable hashTable = new System.Collections.Hashtable();
        /// <summary>
        /// Each element must be a Hashtable with Code, Name and Guid keys. A missing key yields
        /// null, and the ToString calls in CreateItems then throw.
        /// </summary>
        private System.Collections.ArrayList items = new System.Collections.ArrayList();
        private int visibleCount = 0;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 事件定义
        public delegate void ClickedHandler(Object sender, ClickedArgs e);
        #endregion 
        #region 事件
        public event ClickedHandler ItemClick;
        #endregion
        #region 方法
        /// <summary>
        /// 构造菜单
        /// </summary>
        public FloderItems()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            InitializeComponent();
            this.Leave += new EventHandler(FloderItems_Leave);
            this.Resize += new EventHandler(FloderItems_Resize);
        }
        /// <summary>
        ///  重制大小事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FloderItems_Resize(object sender, EventArgs e)
        {
            // Every child is cast to FloderItem, so any other control type here throws.
            // Subtracting 12 matches the width CreateItems assigns.
            foreach (Control item in Controls)
            {
                ((FloderItem)item).Width = this.Width - 12;
            }
        }
        /// <summary>
        /// 用户离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FloderItems_Leave(object sender, EventArgs e)
        {
            if (currItem != null)
            {
                currItem.BtnStatus = 2;
            }
        }
        
       
        /// <summary>
        /// 创建菜单
        /// </summary>
        public void CreateItems()
        {
            // Counts the existing children not yet reused and drops by one per entry. Once it
            // reaches zero, later entries get new controls, and a positive value after the loop is
            // the number of children to hide. Example: 5 children and 3 entries reuse children 0
            // to 2, leaving 2, so children 3 and 4 are hidden.
            int ControlCount = this.Controls.Count;
            int i = 0;
            visibleCount = 0;
            if (items.Count > 0)
            {
                // Items stack down from (6, 6) with a 2 pixel gap, so 24 pixel tall items get tops
                // of 6, 32 and 58.
                int top = 6, left = 6;
                for (int j = 0; j < items.Count; j++)
                {
                    visibleCount++;
                    FloderItem item = null;
                    hashTable = (System.Collections.Hashtable)items[j];
                    if (ControlCount > 0)
                    {
                        item = (FloderItem)this.Controls[j];
                    }
                    else
                    {
                        item = new FloderItem();
                        this.Controls.Add(item);
                    }
                    item.Name = hashTable["Code"].ToString();
                    item.Caption = hashTable["Name"].ToString();
                    item.Guid = hashTable["Guid"].ToString();
                    item.Top = top;
                    item.Left = left;
                    item.Visible = true;
                    // The first entry is selected, made current and announced at once. ItemClick is
                    // raised without a null check, so it must have a subscriber before CreateItems
                    // runs with a non-empty list.
                    if (i == 0)
                    {
                        item.BtnStatus = 1;
                        currItem = item;
                        ClickedArgs args = new ClickedArgs();
                        args.Guid = item.Guid;
                        args.Caption = item.Caption;
                        args.Name = item.Name;
                        ItemClick(this, args);
                    }
                    else
                        item.BtnStatus = 0;
                    // Removing the handler before adding it keeps one subscription on a reused
                    // child. Without it, every rebuild would add another handler and ItemClick
                    // would fire once more per entry.
                    item.ItemEnter -= new FloderItem.EnterHandler(item_ItemEnter);
                    item.ItemEnter += new FloderItem.EnterHandler(item_ItemEnter);
                    top = top + item.Height + 2;
                    item.Width = this.Width - 12;
                    i++;
                    ControlCount--;
                }
            }
            if (ControlCount > 0)
            {
                // At this point i equals the number of entries, so hiding starts at the first
                // unused child.
                for (int j = ControlCount; j > 0; j--)
                {
                    this.Controls[i].Visible = false;
                    i++;
                }
            }
           
        }

        /// <summary>
        /// 用户单击函数项时，将当前函数项的实例传回给菜单控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_ItemEnter(object sender, ClickedArgs e)
        {
            if (!refreshScreen)
            {
                // The previous item is cleared before the sender is marked, so only one item shows
                // status 1.
                currItem.BtnStatus = 0;
                ((FloderItem)sender).BtnStatus = 1;
                currItem = (FloderItem)sender;
                // DoEvents processes pending messages so the status change can paint before the
                // loop and the ItemClick handlers run. Other queued handlers may also run here.
                Application.DoEvents();
                foreach (Control c in this.Controls)
                {
                    // The comparison is by Name, which holds the entry's Code, so items that share
                    // the current Code keep their status.
                    if (c.Name != currItem.Name)
                    {
                        ((FloderItem)c).BtnStatus = 0;
                    }
                }
                // The sender's own event args are passed on unchanged, with this control as the
                // sender.
                ItemClick(this, e);
            }
        }
        /// <summary>
        ///  用户离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_Leave(object sender, EventArgs e)
        {
            ((FloderItem)sender).BtnStatus = 0;
        }
        /// <summary>
        /// 用户进入函数项时，将其设为当前函数项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_Enter(object sender, EventArgs e)
        {
            currItem.BtnStatus = 0;
            ((FloderItem)sender).BtnStatus = 1;
            currItem = (FloderItem)sender;
        }
        /// <summary>
        /// 用户单击函数项时，将当前函数项的实例传回给菜单控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item_ItemClick(object sender, ClickedArgs e)
        {
            // Unlike item_ItemEnter, this checks for subscribers and does not set the sender's
            // status.
            if (ItemClick != null)
            {
                currItem = (FloderItem)sender;
                foreach (Control c in this.Controls)
                {
                    if (c.Name != currItem.Name)
                    {
                        ((FloderItem)c).BtnStatus = 0;
                    }
                }
                ItemClick(this, e);
            }
        }


        #endregion
        #region 属性
        /// <summary>
        /// 当前函数项
        /// </summary>
        public FloderItem CurrItem
        {
            get { return currItem; }
            // Only the field is replaced, and no BtnStatus changes.
            set { currItem = value; }
        }
        /// <summary>
        /// 函数集合对象
        /// </summary>
        public System.Collections.ArrayList Items
        {
            get { return items; }
            // A new list has no effect on the children until CreateItems is called again.
            set { items = value; }
        }
        /// <summary>
        /// 可视的行数
        /// </summary>
        public int VisibleCount
        {
            get { return visibleCount; }
            // Setting this does not change the layout, and CreateItems overwrites it with the
            // entry count.
            set { visibleCount = value; }
        }
        /// <summary>
        /// 是否刷新整个屏幕
        /// </summary>
        public bool RefreshScreen
        {
            get { return refreshScreen; }
            set { refreshScreen = value; }
        }
        #endregion
        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // class disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the background image from the FunctionItems resources and turns on AutoScroll, so
        /// entries below the 332 pixel default height can be scrolled into view.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionItems));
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
