/*
 * Lays out top-level menu buttons in a scrolling panel and keeps one of them highlighted as the
 * current item. CreateItems turns each Hashtable in Items, with keys Code, Name and Guid, into a
 * new child MenuTopItem. It highlights the first one and subscribes to each one's ItemEnter.
 * Focusing a button moves the highlight to it and re-raises the event as this control's ItemClick,
 * unless RefreshScreen is true.
 */
namespace ERP.Menu.Classic
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class MenuTopItems : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// Starts as a detached item outside Controls, so the highlight code has an item to dim
        /// before CreateItems; CreateItems replaces it with the first real item.
        /// </summary>
        private MenuTopItem currItem = new MenuTopItem();
        /// <summary>
        /// Scratch slot that CreateItems reuses for the entry being read.
        /// </summary>
        private Hashtable hashTable = new Hashtable();
        private System.Collections.ArrayList items = new System.Collections.ArrayList();
        private bool refreshScreen = false;

        public MenuTopItems()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.InitializeComponent();
            this.Leave += new System.EventHandler(this.MenuTopItems_Leave);
        }

        public void CreateItems()
        {
            // Old buttons are disposed, which also removes them from the panel.
            while (this.Controls.Count > 0)
            {
                this.Controls[0].Dispose();
            }
            this.Controls.Clear();
            // With no items the panel is left empty and its Width is unchanged.
            if (this.items.Count > 0)
            {
                int firstColumnCount;
                int top = 10;
                int left = 0;
                MenuTopItem item;
                int count = this.items.Count;
                // More than six items split into two 23-pixel columns, with count / 2 (rounded
                // down) in the first. Six or fewer form one column at x = 23, and the column
                // switch below never fires. Example with 7 items of the designer size:
                // firstColumnCount is 3, items 0–2 sit at x 0 with y 10, 74 and 138, and items 3–6
                // at x 23 with y 0, 64, 128 and 192.
                if (count > 6)
                {
                    firstColumnCount = count / 2;
                }
                else
                {
                    firstColumnCount = count;
                    left = 23;
                }
                count = 0;
                for (int i = 0; i < this.items.Count; i++)
                {
                    if (count == firstColumnCount)
                    {
                        left += 23;
                        top = 0;
                    }
                    item = new MenuTopItem();
                    // An entry that is not a Hashtable throws InvalidCastException, and a missing
                    // key throws NullReferenceException at ToString.
                    this.hashTable = (Hashtable) this.items[i];
                    item.Name = this.hashTable["Code"].ToString();
                    item.Caption = this.hashTable["Name"].ToString();
                    item.Guid = this.hashTable["Guid"].ToString();
                    item.Top = top;
                    item.Left = left;
                    item.Visible = true;
                    this.Controls.Add(item);
                    if (count == 0)
                    {
                        item.BtnStatus = 1;
                        this.currItem = item;
                    }
                    else
                    {
                        item.BtnStatus = 0;
                    }
                    // Removing before adding leaves exactly one handler per item.
                    item.ItemEnter -= new MenuTopItem.EnterHandler(this.item_ItemEnter);
                    item.ItemEnter += new MenuTopItem.EnterHandler(this.item_ItemEnter);
                    // Subtracting 1 overlaps neighbouring buttons by one pixel.
                    top = top + item.Height - 1;
                    if (count == (this.items.Count - 1))
                    {
                        // Fits the panel width to the last item's right edge, which is the right
                        // column's edge in both layouts.
                        this.Width = item.Left + item.Width;
                    }
                    count++;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            this.BackColor = Color.Transparent;
            base.DoubleBuffered = true;
            base.Name = "MenuTopItems";
            base.Size = new Size(68, 332);
            this.ResumeLayout(false);
        }

        private void item_Enter(object sender, System.EventArgs e)
        {
            this.currItem.BtnStatus = 0;
            ((MenuTopItem) sender).BtnStatus = 1;
        }

        private void item_ItemClick(object sender, ClickedArgs e)
        {
            if (this.ItemClick != null)
            {
                this.currItem = (MenuTopItem) sender;
                foreach (Control control in this.Controls)
                {
                    if (control.Name != this.currItem.Name)
                    {
                        ((MenuTopItem) control).BtnStatus = 0;
                    }
                }
                this.ItemClick(this, e);
            }
        }

        /// <summary>
        /// Does nothing while RefreshScreen is true. Otherwise it dims the old item, highlights and
        /// stores the sender, and lets DoEvents repaint before ItemClick handlers run. ItemClick
        /// must have a subscriber, because it is raised here without a null check.
        /// </summary>
        private void item_ItemEnter(object sender, ClickedArgs e)
        {
            if (!this.refreshScreen)
            {
                this.currItem.BtnStatus = 0;
                ((MenuTopItem) sender).BtnStatus = 1;
                this.currItem = (MenuTopItem) sender;
                Application.DoEvents();
                this.ItemClick(this, e);
            }
        }

        private void item_Leave(object sender, System.EventArgs e)
        {
            ((MenuTopItem) sender).BtnStatus = 0;
        }

        /// <summary>
        /// Each item's own Leave handler sets its status to 0; this puts the current item's
        /// highlight back when focus leaves the panel.
        /// </summary>
        private void MenuTopItems_Leave(object sender, System.EventArgs e)
        {
            if (this.currItem != null)
            {
                this.currItem.BtnStatus = 1;
            }
        }

        public MenuTopItem CurrItem
        {
            get
            {
                return this.currItem;
            }
            set
            {
                this.currItem = value;
            }
        }

        public event ClickedHandler ItemClick;

        public System.Collections.ArrayList Items
        {
            get
            {
                return this.items;
            }
            set
            {
                this.items = value;
            }
        }

        public bool RefreshScreen
        {
            get
            {
                return this.refreshScreen;
            }
            set
            {
                this.refreshScreen = value;
            }
        }

        public delegate void ClickedHandler(object sender, ClickedArgs e);
    }
}
