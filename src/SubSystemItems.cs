/*
 * A vertical, scrollable list of menu tiles built from data rows, with one current tile.
 * CreateItems must run after Items is filled. It reuses or adds tiles, stacks them, hides
 * leftovers, makes the first tile current and raises ItemClick for it. After that, focusing a tile
 * through its ItemEnter event moves the highlight and raises ItemClick again. When focus leaves a
 * tile, that tile gets the normal look; when focus leaves the whole list, the current tile gets
 * the not-current look.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ERP.Menu.Classic
{
    internal partial class SubSystemItems : UserControl
    {
      
        /// <summary>
        /// While this is true, focus changes on tiles leave the highlight and the current item
        /// alone and raise no ItemClick.
        /// </summary>
        bool refreshScreen = false;  //刷新整个菜单区
        /// <summary>
        /// Starts as a tile that is not in Controls, so the handlers can reset its BtnStatus before
        /// CreateItems picks a real current tile.
        /// </summary>
        SubSystemItem currItem = new SubSystemItem();
        Hashtable hashTable = new Hashtable();
        /// <summary>
        /// Each entry is a Hashtable read by CreateItems through the keys Code, Name, Guid and
        /// FImage; FImage holds image bytes or DBNull.
        /// </summary>
        ArrayList items = new ArrayList();

        int visibleCount = 0;  //可见菜单数量

        public bool RefreshScreen
        {
            get { return refreshScreen; }
            set { refreshScreen = value; }
        }
      
      //点击事件
        public delegate void ClickedHandler(object sender, ClickedArgs e);
        public event ClickedHandler ItemClick;

        public SubSystemItem CurrItem { get => currItem; set => currItem = value; }
        public ArrayList Items { get => items; set => items = value; }
        public int VisibleCount { get => visibleCount; set => visibleCount = value; }

        public SubSystemItems()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            InitializeComponent();

            this.Leave += new EventHandler(SubSystemItems_Leave);
        }

        void SubSystemItems_Leave(object sender, EventArgs e)
        {
            // The current tile switches to status 2, the look for a selection that does not have
            // focus.
            if (currItem != null)
            {
                currItem.BtnStatus = 2;
            }
        }


        public void CreateItems()
        {
           
            int totalGroup = this.Controls.Count;  //只会增加不会减少
            int totalItem = 0;
            visibleCount = 0;

            if (items.Count > 0)
            {
                int top = 0;
                int left = 10;
                int maxWidth = 0;
                for (int i = 0; i < items.Count; i++)
                {
                    visibleCount++;
                    SubSystemItem item = null;
                    hashTable = (Hashtable)items[i];
                    // Tiles are reused by index while unused ones remain: with 3 tiles and 5 rows,
                    // rows 0 to 2 reuse tiles and rows 3 and 4 add new ones.
                    if (totalGroup > 0)
                    {
                        item = (SubSystemItem)this.Controls[i];
                    }
                    else
                    {
                        item = new SubSystemItem();
                        Controls.Add(item);
                    }
                    item.Name = hashTable["Code"].ToString();
                    item.Caption = hashTable["Name"].ToString();
                    item.Guid = hashTable["Guid"].ToString();
                    byte[] imageBytes = null;
                    if (hashTable["FImage"] != DBNull.Value)
                        imageBytes = (byte[])hashTable["FImage"];
                    // Resetting first means that a reused tile whose row has no image, or whose
                    // bytes fail to decode, shows the resource icon instead of the previous row's
                    // picture.
                    item.SetImage(null);
                    if (imageBytes != null)
                    {
                        try
                        {
                            MemoryStream ms = new MemoryStream(imageBytes);
                            item.SetImage(System.Drawing.Image.FromStream(ms));
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(item.Caption + " " + e.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    item.Top = top;
                    item.Left = left;
                    item.Visible = true;
                    // The first row becomes current, and ItemClick is raised before currItem is
                    // updated, so a handler that reads CurrItem still sees the previous tile.
                    if (totalItem == 0)
                    {
                        item.BtnStatus = 1;
                        ClickedArgs arg = new ClickedArgs();
                        arg.Guid = item.Guid;
                        arg.Caption = item.Caption;
                        arg.Name = item.Name;
                        if (ItemClick != null)
                            ItemClick(this, arg);
                        currItem = item;
                    }
                    else
                        item.BtnStatus = 0;

                    // Removing the handler before adding it keeps a reused tile from getting it
                    // twice; removing a handler that is not attached does nothing.
                    item.ItemEnter -= new SubSystemItem.EnterHandler(item_ItemEnter);
                    item.ItemEnter += new SubSystemItem.EnterHandler(item_ItemEnter);

                    item.Leave -= new EventHandler(item_Leave);
                    item.Leave += new EventHandler(item_Leave);

                    // Tiles stack with a 2-pixel gap: at 61 pixels tall they sit at 0, 63 and 126,
                    // and the width ends as 10 + 116 + 20 = 146.
                    top += item.Height + 2;
                    maxWidth = item.Left + item.Width;
                    totalItem++;
                    totalGroup--;
                }
                this.Width = maxWidth + 20;

            }

            //重写组可见性
            if (totalGroup > 0)
            {
                // Leftover tiles follow the rows in Controls: with 5 tiles and 3 rows, totalGroup
                // is 2 and tiles 3 and 4 are hidden.
                for (int i = totalGroup; i > 0; i--)
                {
                    this.Controls[totalItem].Visible = false;
                    totalItem++;
                }
            }

        }

        /// <summary>
        /// Focusing an item makes it current and tells the host at once, unless RefreshScreen is
        /// set. DoEvents lets the new look paint before the host handles the event. ItemClick is
        /// raised without a null check.
        /// </summary>
        void item_ItemEnter(object sender, ClickedArgs e)
        {
            if (refreshScreen)
                return;
            // The old current tile is reset before the new one is lit, so when both are the same
            // tile it ends up highlighted.
            currItem.BtnStatus = 0;
            ((SubSystemItem)sender).BtnStatus = 1;
            currItem = (SubSystemItem)sender;
            Application.DoEvents();
            ItemClick(this, e);
        }


        void item_Leave(object sender, EventArgs e)
        {
            ((SubSystemItem)sender).BtnStatus = 0;
        }

       

        /// <summary>
        /// Makes the same state change as item_ItemEnter but raises no ItemClick.
        /// </summary>
        void item_Enter(object sender, EventArgs e)
        {
            if (!refreshScreen)
            {
                currItem.BtnStatus = 0;
                ((SubSystemItem)sender).BtnStatus = 1;
                currItem = (SubSystemItem)sender;
            }
        }



        void item_ItemClick(object sender, ClickedArgs e)
        {
            if (ItemClick != null)
            {
                currItem = ((SubSystemItem)sender);
                foreach (Control c in this.Controls)
                {
                    // Other tiles are matched by Name, which comes from the row's Code, so tiles
                    // that share a Code with the clicked tile keep their look.
                    if (c.Name != currItem.Name)
                    {
                        ((SubSystemItem)c).BtnStatus = 0;
                    }
                }
                ItemClick(this, e);
            }
        }
    }
}
