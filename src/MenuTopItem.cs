/*
 * Draws one vertical menu button, 23 by 65 pixels at design time: a caption label laid over a
 * picture. Both show the same image, taken from the hidden picBack or picFore according to
 * BtnStatus. A mouse press on either child focuses the control, and its Enter handler raises
 * ItemEnter. Losing focus resets BtnStatus to 0. On Load and on every Resize the control snaps to
 * the picture's size, which follows the image because of AutoSize.
 */
namespace ERP.Menu.Classic
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    internal class MenuTopItem : UserControl
    {
        private IContainer components = null;
        private string guid = "";
        /// <summary>
        /// 0 shows the background image and any other value the foreground one; set it through
        /// BtnStatus so the images change with it.
        /// </summary>
        private int btnStatus = 0;
        /// <summary>
        /// The label keeps its designer text until Caption is assigned.
        /// </summary>
        private string caption = "子系统组";
        private Label lblCaption;
        private PictureBox pic;
        private PictureBox picBack;
        private PictureBox picFore;

        public MenuTopItem()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // lblCaption and pic exist only after InitializeComponent, so the handlers below must
            // be attached after this call.
            this.InitializeComponent();
            this.Load += new System.EventHandler(this.MenuTopItem_Load);
            base.Resize += new System.EventHandler(this.MenuTopItem_Resize);
            this.lblCaption.MouseDown += new MouseEventHandler(this.item_MouseDown);
            this.pic.MouseDown += new MouseEventHandler(this.item_MouseDown);
            // A click on either child raises ItemClick.
            this.lblCaption.Click += new System.EventHandler(this.item_Click);
            this.pic.Click += new System.EventHandler(this.item_Click);
            this.Enter += new System.EventHandler(this.Item_Enter);
            this.Leave += new System.EventHandler(this.MenuTopItem_Leave);
        }

        /// <summary>
        /// Attached to this control's own Enter event, so sender is the item itself. The Name in
        /// the event data is the label's control name, "lblCaption", on every item; Caption and
        /// Guid are what identify the item.
        /// </summary>
        private void Item_Enter(object sender, System.EventArgs e)
        {
            Control control = (Control) sender;
            if ((control.Name == "pic") || (control.Name == "lblCaption"))
            {
                this.BtnStatus = 1;
            }
            if (this.ItemEnter != null)
            {
                ClickedArgs args = new ClickedArgs();
                args.Name = this.lblCaption.Name;
                args.Caption = this.lblCaption.Text;
                args.Guid = this.guid;
                this.ItemEnter(this, args);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MenuTopItem));
            this.lblCaption = new Label();
            this.picBack = new PictureBox();
            this.picFore = new PictureBox();
            this.pic = new PictureBox();
            ((ISupportInitialize) this.picBack).BeginInit();
            ((ISupportInitialize) this.picFore).BeginInit();
            ((ISupportInitialize) this.pic).BeginInit();
            base.SuspendLayout();
            this.lblCaption.Cursor = Cursors.Hand;
            this.lblCaption.Image = (Image) resources.GetObject("lblCaption.Image");
            this.lblCaption.Location = new Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(23, 65);
            this.lblCaption.TabIndex = 5;
            this.lblCaption.Text = "我的菜单项";
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            this.picBack.Image = (Image) resources.GetObject("picBack.Image");
            this.picBack.Location = new Point(127, 40);
            this.picBack.Name = "picBack";
            this.picBack.Size = new Size(23, 65);
            this.picBack.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picBack.TabIndex = 6;
            this.picBack.TabStop = false;
            this.picBack.Visible = false;
            this.picFore.Image = (Image) resources.GetObject("picFore.Image");
            this.picFore.Location = new Point(58, 53);
            this.picFore.Name = "picFore";
            this.picFore.Size = new Size(23, 65);
            this.picFore.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picFore.TabIndex = 7;
            this.picFore.TabStop = false;
            this.picFore.Visible = false;
            this.pic.Cursor = Cursors.Hand;
            this.pic.Image = (Image) resources.GetObject("pic.Image");
            this.pic.Location = new Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new Size(23, 65);
            this.pic.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pic.TabIndex = 8;
            this.pic.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.lblCaption);
            base.Controls.Add(this.pic);
            base.Controls.Add(this.picFore);
            base.Controls.Add(this.picBack);
            base.DoubleBuffered = true;
            base.Name = "MenuTopItem";
            base.Size = new Size(23, 65);
            ((ISupportInitialize) this.picBack).EndInit();
            ((ISupportInitialize) this.picFore).EndInit();
            ((ISupportInitialize) this.pic).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Here sender is pic or lblCaption, so the name test passes and the item shows the
        /// foreground image before ItemClick is raised.
        /// </summary>
        private void item_Click(object sender, System.EventArgs e)
        {
            Control control = (Control) sender;
            if ((control.Name == "pic") || (control.Name == "lblCaption"))
            {
                this.BtnStatus = 1;
            }
            if (this.ItemClick != null)
            {
                ClickedArgs args = new ClickedArgs();
                args.Name = this.lblCaption.Name;
                args.Caption = this.lblCaption.Text;
                args.Guid = this.guid;
                this.ItemClick(this, args);
            }
        }

        /// <summary>
        /// Focusing the control is what raises Enter and so ItemEnter. If the item already has
        /// focus, no new Enter occurs.
        /// </summary>
        private void item_MouseDown(object sender, MouseEventArgs e)
        {
            base.Select();
        }

        private void MenuTopItem_Leave(object sender, System.EventArgs e)
        {
            this.BtnStatus = 0;
        }

        /// <summary>
        /// Puts the label exactly over the picture, then fits the control to the picture.
        /// </summary>
        private void MenuTopItem_Load(object sender, System.EventArgs e)
        {
            this.pic.Top = 0;
            this.pic.Left = 0;
            this.lblCaption.Top = 0;
            this.lblCaption.Left = 0;
            base.Width = this.pic.Width;
            base.Height = this.pic.Height;
        }

        /// <summary>
        /// Any outside resize is undone by setting the size back to the picture's.
        /// </summary>
        private void MenuTopItem_Resize(object sender, System.EventArgs e)
        {
            base.Width = this.pic.Width;
            base.Height = this.pic.Height;
        }

        public string Caption
        {
            get
            {
                return this.caption;
            }
            set
            {
                this.caption = value;
                this.lblCaption.Text = this.caption;
            }
        }

        /// <summary>
        /// Swaps the image on both picture and label. For example, BtnStatus = 2 looks the same as
        /// 1.
        /// </summary>
        public int BtnStatus
        {
            get
            {
                return this.btnStatus;
            }
            set
            {
                this.btnStatus = value;
                if (this.btnStatus == 0)
                {
                    this.pic.Image = this.picBack.Image;
                    this.lblCaption.Image = this.picBack.Image;
                }
                else
                {
                    this.pic.Image = this.picFore.Image;
                    this.lblCaption.Image = this.picFore.Image;
                }
            }
        }

        public event ClickedHandler ItemClick;

        public event EnterHandler ItemEnter;

        public string Guid
        {
            get
            {
                return this.guid;
            }
            set
            {
                this.guid = value;
            }
        }

        public delegate void ClickedHandler(object sender, ClickedArgs e);

        public delegate void EnterHandler(object sender, ClickedArgs e);
    }
}
