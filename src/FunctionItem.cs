/*
 * Builds one clickable menu entry from a left cap (pic1), a stretched middle strip (pic2) and a
 * right cap (pic3), with a transparent caption label laid over pic2. Hidden picture boxes hold
 * three image sets, and BtnStatus copies one set into the visible boxes. Gaining focus shows state
 * 1 and losing it shows state 0; a mouse press first takes focus. Clicks, double-clicks, the
 * Return key and focus entry raise events that carry a ClickedArgs built from the item's stored
 * fields.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ERP.Menu.Classic
{
    public partial class FunctionItem : UserControl
    {
        public event ClickedHandler ItemClick;
        public event DoubleClickHandler ItemDoubleClick;
        public event EnterHandler ItemEnter;
        public event KeyDownHandler ItemKeyDown;

        /// <summary>
        /// Wires every mouse handler to pic1, pic2, pic3 and lblCaption, because those child
        /// controls cover the item's face and receive the mouse input. Keyboard and focus handlers
        /// go on the control itself.
        /// </summary>
        public FunctionItem()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//UserControl重绘的时候闪烁
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);//UserControl重绘的时候闪烁
            this.SetStyle(ControlStyles.UserPaint, true);
            InitializeComponent();
            this.Load += new EventHandler(FunctionItem_Load);
            this.Resize += new EventHandler(FunctionItem_Resize);

            pic1.DoubleClick += new EventHandler(item_DoubleClick);
            pic2.DoubleClick += new EventHandler(item_DoubleClick);
            pic3.DoubleClick += new EventHandler(item_DoubleClick);
            lblCaption.DoubleClick += new EventHandler(item_DoubleClick);

            pic1.Click += new EventHandler(item_Click);
            pic2.Click += new EventHandler(item_Click);
            pic3.Click += new EventHandler(item_Click);
            lblCaption.Click += new EventHandler(item_Click);

            this.KeyDown += new KeyEventHandler(item_KeyDown);
            this.Enter += new EventHandler(item_Enter);
            this.Leave += new EventHandler(item_Leave);

            lblCaption.MouseDown += new MouseEventHandler(item_MouseDown);
            pic1.MouseDown +=new MouseEventHandler(item_MouseDown);
            pic2.MouseDown += new MouseEventHandler(item_MouseDown);
            pic3.MouseDown += new MouseEventHandler(item_MouseDown);
        }

        /// <summary>
        /// Focus leaving the item restores the state-0 image set.
        /// </summary>
        private void item_Leave(object sender, EventArgs e)
        {
            BtnStatus = 0;
        }

        /// <summary>
        /// The arguments here carry only Name, Guid and Caption. Unlike the other events, they have
        /// no OtherInformation, ExePath or ReportGuid.
        /// </summary>
        private void item_Enter(object sender, EventArgs e)
        {
            BtnStatus = 1;
            if (ItemEnter != null)
            {
                ClickedArgs args = new ClickedArgs();
                args.Name = this.lblCaption.Name;
                args.Guid = this.guid;
                args.Caption = this.lblCaption.Text;
                this.ItemEnter(this, args);
            }
        }

        /// <summary>
        /// Only Return raises ItemKeyDown, and only this path fills IsCheckInit. Key events reach
        /// the control only while it has focus, which item_MouseDown makes sure of.
        /// </summary>
        private void item_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ItemKeyDown!=null)
                {
                    ClickedArgs args = new ClickedArgs();
                    args.Name = this.lblCaption.Name;
                    args.Guid = this.guid;
                    args.Caption = this.lblCaption.Text;
                    args.OtherInformation = this.otherInformation;
                    args.ExePath = exePath;
                    args.ReportGuid = reportGuid;
                    args.IsCheckInit = isCheckInit;
                    this.ItemKeyDown(this, args);
                }
            }
        }

        /// <summary>
        /// Args.Name is the label's control name, which InitializeComponent sets to "lblCaption".
        /// The displayed text travels in Caption.
        /// </summary>
        private void item_DoubleClick(object sender, EventArgs e)
        {
            if (ItemDoubleClick != null)
            {
                ClickedArgs args = new ClickedArgs();
                args.Name = this.lblCaption.Name;
                args.Guid = this.guid;
                args.Caption = this.lblCaption.Text;
                args.OtherInformation = this.otherInformation;
                args.ExePath = this.exePath;
                args.ReportGuid = reportGuid;
                this.ItemDoubleClick(this, args);
            }
        }

        /// <summary>
        /// Select moves focus here, so the Enter handler runs before the click is handled. It sets
        /// state 1 and raises ItemEnter, and later keys go to item_KeyDown.
        /// </summary>
        private void item_MouseDown(object sender, MouseEventArgs e)
        {
            this.Select();//得到焦点
        }

        /// <summary>
        /// Every control wired to this handler matches one of the four names, so each click sets
        /// state 1. The cast assumes the sender is a Control.
        /// </summary>
        private void item_Click(object sender, EventArgs e)
        {
            Control lb = (Control)sender;
            if (lb.Name == "pic1" || lb.Name == "pic2" || lb.Name == "pic3" || lb.Name == "lblCaption")
            {
                BtnStatus = 1;
            }

            if (ItemClick!=null)
            {
                ClickedArgs args = new ClickedArgs();
                args.Name = this.lblCaption.Name;
                args.Guid = this.guid;
                args.Caption = this.lblCaption.Text;
                args.OtherInformation = this.otherInformation;
                args.ExePath = this.exePath;
                args.ReportGuid = reportGuid;
                this.ItemClick(this, args);
            }
        }

        /// <summary>
        /// Pins the item's height to pic2's height, which is 19 in the designer. It then lays the
        /// label exactly over pic2. For example, widening the item from 441 to 500 stretches the
        /// left-and-right-anchored pic2 from 375 to 434, and the label follows.
        /// </summary>
        private void FunctionItem_Resize(object sender, EventArgs e)
        {
            this.Height = pic2.Height;
            lblCaption.Width = pic2.Width;
            lblCaption.Left = pic2.Left;
            lblCaption.Top = 0;
        }

        private void FunctionItem_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Guid value is copied into every ClickedArgs this control raises.
        /// </summary>
        string guid = "";
        /// <summary>
        /// 取得或设置Item的Guid
        /// </summary>
        public string Guid
        {
            get
            {
                return guid;
            }

            set
            {
                guid = value;
            }
        }

        /// <summary>
        /// Passed through unchanged to ItemKeyDown, ItemClick and ItemDoubleClick.
        /// </summary>
        byte[] otherInformation = null;

        public byte[] OtherInformation
        {
            get
            {
                return otherInformation;
            }

            set
            {
                otherInformation = value;
            }
        }

        int btnStatus = 0;

        /// <summary>
        /// 按钮状态，0为后面那张图片,1为前面那张图片
        /// </summary>
        public int BtnStatus
        {
            get
            {
                return btnStatus;
            }
            // 0 copies the Back images and picLabel1, 1 copies the Fore images and picLabel2, and
            // 2 copies the Middle images and picLabel3. Any other value is stored, but the images
            // shown stay unchanged.
            set
            {
                btnStatus = value;
                if (btnStatus == 0)
                {
                    pic1.Image = picBack1.Image;
                    pic2.Image = picBack2.Image;
                    pic3.Image = picBack3.Image;
                    lblCaption.Image = picLabel1.Image;
                }
                if (btnStatus == 1)
                {
                    pic1.Image = picFore1.Image;
                    pic2.Image = picFore2.Image;
                    pic3.Image = picFore3.Image;
                    lblCaption.Image = picLabel2.Image;
                }
                if (btnStatus == 2)
                {
                    pic1.Image = picMiddle1.Image;
                    pic2.Image = picMiddle2.Image;
                    pic3.Image = picMiddle3.Image;
                    lblCaption.Image = picLabel3.Image;
                }
            }
        }

        /// <summary>
        /// The getter returns this field, not the label text. Until the setter runs, the label
        /// keeps its designer text, and the events read lblCaption.Text.
        /// </summary>
        string caption = "菜单项";
        /// <summary>
        /// 取得或设置MenuItem的Caption
        /// </summary>
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                lblCaption.Text = caption;
            }
        }

        /// <summary>
        /// Included in ItemKeyDown, ItemClick and ItemDoubleClick.
        /// </summary>
        string exePath = "";
        /// <summary>
        ///  取得或设置Item的ExePath
        /// </summary>
        public string ExePath
        {
            get
            {
                return exePath;
            }
            set
            {
                exePath = value;
            }
        }
        string reportGuid = "";
        /// <summary>
        /// 玛MenuItem指向的报表GUID
        /// </summary>
        public string ReportGuid
        {
            get
            {
                return reportGuid;
            }
            set
            {
                reportGuid = value;
            }
        }


        /// <summary>
        /// Read only by item_KeyDown.
        /// </summary>
        string isCheckInit = "";

        public string IsCheckInit
        {
            get
            {
                return isCheckInit;
            }
            set
            {
                isCheckInit = value;
            }
        }

        /// <summary>
        /// All four delegates share one signature, so one method taking (object, ClickedArgs) can
        /// handle any of the item's events.
        /// </summary>
        public delegate void ClickedHandler(object sender, ClickedArgs e);
        public delegate void DoubleClickHandler(object sender, ClickedArgs e);
        public delegate void EnterHandler(object sender, ClickedArgs e);
        public delegate void KeyDownHandler(object sender, ClickedArgs e);
    }
}
