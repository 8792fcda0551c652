/*
 * A clickable menu tile. A picture box's image and the caption label's strip image are swapped
 * among hidden resource pictures to show one of three states, and the center icon can be replaced.
 * A press on the tile, the icon or the caption focuses the control, and focus entering it raises
 * ItemEnter. A click on the same three parts raises ItemClick. Both events carry the caption text
 * and the Guid, and the control keeps its own size equal to the tile picture's size on load and on
 * every resize.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ERP.Menu.Classic
{
    internal partial class SubSystemItem : UserControl
    {
        string guid = "";
        int btnStatus = 0;
        string caption = "子系统";
        /// <summary>
        /// The icon loaded from resources, saved by the constructor so that SetImage(null) can
        /// restore it.
        /// </summary>
        Image centerImage;
        //点击事件
        public delegate void ClickedHandler(object sender, ClickedArgs e);

        public event ClickedHandler ItemClick;

       //鼠标进入事件
        public delegate void EnterHandler(object sender, ClickedArgs e);

        public event EnterHandler ItemEnter;


        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>
        /// 状态
        /// 0：正常
        /// 1：鼠标划过
        /// 2：非当前选中状态
        /// </summary>
        public int BtnStatus
        {
            get { return btnStatus; }
            set
            {
                // Only 0, 1 and 2 change the images; any other value is stored but leaves the
                // current look as it was.
                btnStatus = value;
                if (btnStatus == 0)
                {
                    pic.Image = this.pic1.Image;
                    this.lblCaption.Image = this.bottomPic.Image;
                }
                if (btnStatus == 1)
                {
                    pic.Image = this.picFore.Image;
                    this.lblCaption.Image = this.bottomFore.Image;
                }
                if (btnStatus == 2)
                {
                    pic.Image = this.picBack.Image;
                    this.lblCaption.Image = this.bottomBack.Image;
                }
            }
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                lblCaption.Text = caption;
            }
        }

        public SubSystemItem()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            // 该调用是 Windows.Forms 窗体设计器所必需的。
            InitializeComponent();
            // Read after InitializeComponent, because picCenter.Image is only loaded there.
            centerImage = picCenter.Image;

            Load += new EventHandler(SubSystemItem_Load);
            Resize += new EventHandler(SubSystemItem_Resize);
            pic.Click += new EventHandler(item_Click);
            picCenter.Click += new EventHandler(item_Click);
            lblCaption.Click += new EventHandler(item_Click);
            pic.MouseDown += new MouseEventHandler(item_MouseDown);
            picCenter.MouseDown += new MouseEventHandler(item_MouseDown);
            lblCaption.MouseDown += new MouseEventHandler(item_MouseDown);
            Enter += new EventHandler(Item_Enter);
        }

        void Item_Enter(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            if (c.Name == "pic" || c.Name == "lblCaption")
            {
                BtnStatus = 1;
            }

            if (ItemEnter != null)
            {
                ClickedArgs args = new ClickedArgs();
                // This is the caption label's own control name, not this item's Name, so it is the
                // same for every item; Caption and Guid are what vary by item.
                args.Name = this.lblCaption.Name;
                args.Caption = this.lblCaption.Text;
                args.Guid = guid;
                ItemEnter(this, args);
            }
        }

       
        void item_MouseDown(object sender, MouseEventArgs e)
        {
            // Giving this control focus raises its Enter event and so ItemEnter; if it already has
            // focus, no Enter event follows.
            this.Select();
        }

        void item_Click(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            if (c.Name == "pic" || c.Name == "lblCaption")
            {
                BtnStatus = 1;
            }
            if (ItemClick != null)
            {
                ClickedArgs args = new ClickedArgs();
                args.Name = this.lblCaption.Name;
                args.Caption = this.lblCaption.Text;
                args.Guid = guid;
                ItemClick(this, args);
            }
        }

        void SubSystemItem_Resize(object sender, EventArgs e)
        {
            // pic uses AutoSize, so its size follows its image (116 by 61 in the designer), and
            // the control is kept exactly that large.
            this.Width = pic.Width;
            this.Height = pic.Height;
        }

        void SubSystemItem_Load(object sender, EventArgs e)
        {
           // The tile is pinned to the top-left corner so that the size copied below covers it
           // exactly.
           pic.Top = 0;
           pic.Left = 0; 

            this.Width = pic.Width;
            this.Height = pic.Height;
        }

        public void SetImage(Image imgCenter)
        {
            // A null image puts back the icon from resources, also on a reused item.
            this.picCenter.Image = imgCenter ?? centerImage;
        }
    }


}
