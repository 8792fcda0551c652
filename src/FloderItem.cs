/*
 * Draws a menu entry as a three-piece picture strip with a caption label on top, and switches its
 * look between three image sets held in hidden picture boxes. Setting BtnStatus copies one set
 * into the visible pieces and the label. A mouse press on any visible piece selects the control,
 * so gaining focus switches it to status 1 and raises ItemEnter, and losing focus returns it to
 * status 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ERP.Menu.Classic
{
	internal class FloderItem : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Only pic1, pic2, pic3 and lblCaption are shown; the other boxes are made invisible in
		/// InitializeComponent and just supply the Back, Fore and Middle piece images and the
		/// picLabel caption images.
		/// </summary>
		private PictureBox picBack1;
		private PictureBox picFore1;
		private Label lblCaption;
		private PictureBox picBack2;
		private PictureBox picFore2;
		private PictureBox picBack3;
		private PictureBox picFore3;
		private PictureBox pic3;
		private PictureBox pic2;
		private PictureBox pic1;
		private PictureBox picMiddle3;
		private PictureBox picMiddle2;
		private PictureBox picMiddle1;
		private PictureBox picLabel3;
		private PictureBox picLabel1;
		private PictureBox picLabel2;

		private string guid = "";
		private int btnStatus = 0;
		private string caption = "子功能";
		private System.ComponentModel.IContainer components = null;

		public string Guid
		{
			get { return guid; }
			set { guid = value; }
		}

		public int BtnStatus
		{
			get { return btnStatus; }
			// Status 0 takes the Back images and picLabel1, 1 the Fore images and picLabel2, 2 the
			// Middle images and picLabel3; any other value is stored but leaves the current images
			// in place.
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

		public string Caption
		{
			get { return caption; }
			set
			{
				caption = value;
				lblCaption.Text = caption;
			}
		}

		public FloderItem()
		{
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

			this.Load += new EventHandler(FloderItem_Load);
			this.Resize += new EventHandler(FloderItem_Resize);
			// Each click target only selects the control; the Enter event that follows does the
			// highlighting and the notification.
			this.lblCaption.MouseDown += new MouseEventHandler(item_MouseDown);
			this.pic1.MouseDown += new MouseEventHandler(item_MouseDown);
			this.pic2.MouseDown += new MouseEventHandler(item_MouseDown);
			this.pic3.MouseDown += new MouseEventHandler(item_MouseDown);
			this.Enter += new EventHandler(FloderItem_Enter);
			this.Leave += new EventHandler(FloderItem_Leave);

		}

		void FloderItem_Leave(object sender, EventArgs e)
		{
			this.BtnStatus = 0;
		}

		void FloderItem_Enter(object sender, EventArgs e)
		{
			BtnStatus = 1;
			// ItemEnter is raised only when a handler is attached; the args carry the label's Name
			// and current Text together with this control's guid.
			if (ItemEnter != null)
			{
				ClickedArgs args = new ClickedArgs();
				args.Name = this.lblCaption.Name;
				args.Guid = this.guid;
				args.Caption = this.lblCaption.Text;
				ItemEnter(this, args);
			}
		}
		public delegate void EnterHandler(object sender, ClickedArgs e);
		public event EnterHandler ItemEnter = null;
		private void item_MouseDown(object sender, MouseEventArgs e)
		{
			this.Select();
		}

		private void item_Click(object sender, EventArgs e)
		{
		}
		private void FloderItem_Resize(object sender, EventArgs e)
		{
			// At the designer height of 19 for pic2, the control shrinks from 21 to 19, and the
			// label is laid exactly over the stretched middle piece.
			this.Height = pic2.Height;
			this.lblCaption.Width = pic2.Width;
			this.lblCaption.Left = pic2.Left;
			this.lblCaption.Top = 0;
		}
		private void FloderItem_Load(object sender, EventArgs e)
		{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ERP.Menu.Classic.FloderItem));
			this.picBack1 = new System.Windows.Forms.PictureBox();
			this.picFore1 = new System.Windows.Forms.PictureBox();
			this.lblCaption = new System.Windows.Forms.Label();
			this.picBack2 = new System.Windows.Forms.PictureBox();
			this.picFore2 = new System.Windows.Forms.PictureBox();
			this.picBack3 = new System.Windows.Forms.PictureBox();
			this.picFore3 = new System.Windows.Forms.PictureBox();
			this.pic3 = new System.Windows.Forms.PictureBox();
			this.pic2 = new System.Windows.Forms.PictureBox();
			this.pic1 = new System.Windows.Forms.PictureBox();
			this.picMiddle3 = new System.Windows.Forms.PictureBox();
			this.picMiddle2 = new System.Windows.Forms.PictureBox();
			this.picMiddle1 = new System.Windows.Forms.PictureBox();
			this.picLabel3 = new System.Windows.Forms.PictureBox();
			this.picLabel1 = new System.Windows.Forms.PictureBox();
			this.picLabel2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picBack1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBack2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBack3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMiddle3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMiddle2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picMiddle1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLabel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picLabel2)).BeginInit();
			this.SuspendLayout();
			// 
			// picBack1
			// 
			this.picBack1.Image = ((System.Drawing.Image)(resources.GetObject("picBack1.Image")));
			this.picBack1.Location = new System.Drawing.Point(0, 41);
			this.picBack1.Name = "picBack1";
			this.picBack1.Size = new System.Drawing.Size(44, 19);
			this.picBack1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBack1.TabIndex = 5;
			this.picBack1.TabStop = false;
			this.picBack1.Visible = false;
			// 
			// picFore1
			// 
			this.picFore1.Image = ((System.Drawing.Image)(resources.GetObject("picFore1.Image")));
			this.picFore1.Location = new System.Drawing.Point(0, 66);
			this.picFore1.Name = "picFore1";
			this.picFore1.Size = new System.Drawing.Size(44, 19);
			this.picFore1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picFore1.TabIndex = 6;
			this.picFore1.TabStop = false;
			this.picFore1.Visible = false;
			// 
			// lblCaption
			// 
			this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lblCaption.BackColor = System.Drawing.Color.Transparent;
			this.lblCaption.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblCaption.Image")));
			this.lblCaption.Location = new System.Drawing.Point(42, 0);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(375, 19);
			this.lblCaption.TabIndex = 7;
			this.lblCaption.Text = "我的菜单项";
			this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBack2
			// 
			this.picBack2.Image = ((System.Drawing.Image)(resources.GetObject("picBack2.Image")));
			this.picBack2.Location = new System.Drawing.Point(75, 41);
			this.picBack2.Name = "picBack2";
			this.picBack2.Size = new System.Drawing.Size(45, 19);
			this.picBack2.TabIndex = 8;
			this.picBack2.TabStop = false;
			this.picBack2.Visible = false;
			// 
			// picFore2
			// 
			this.picFore2.Image = ((System.Drawing.Image)(resources.GetObject("picFore2.Image")));
			this.picFore2.Location = new System.Drawing.Point(75, 66);
			this.picFore2.Name = "picFore2";
			this.picFore2.Size = new System.Drawing.Size(45, 19);
			this.picFore2.TabIndex = 9;
			this.picFore2.TabStop = false;
			this.picFore2.Visible = false;
			// 
			// picBack3
			// 
			this.picBack3.Image = ((System.Drawing.Image)(resources.GetObject("picBack3.Image")));
			this.picBack3.Location = new System.Drawing.Point(143, 41);
			this.picBack3.Name = "picBack3";
			this.picBack3.Size = new System.Drawing.Size(26, 19);
			this.picBack3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBack3.TabIndex = 10;
			this.picBack3.TabStop = false;
			this.picBack3.Visible = false;
			// 
			// picFore3
			// 
			this.picFore3.Image = ((System.Drawing.Image)(resources.GetObject("picFore3.Image")));
			this.picFore3.Location = new System.Drawing.Point(143, 66);
			this.picFore3.Name = "picFore3";
			this.picFore3.Size = new System.Drawing.Size(26, 19);
			this.picFore3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picFore3.TabIndex = 11;
			this.picFore3.TabStop = false;
			this.picFore3.Visible = false;
			// 
			// pic3
			// 
			this.pic3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pic3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
			this.pic3.Location = new System.Drawing.Point(415, 0);
			this.pic3.Name = "pic3";
			this.pic3.Size = new System.Drawing.Size(26, 19);
			this.pic3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pic3.TabIndex = 14;
			this.pic3.TabStop = false;
			// 
			// pic2
			// 
			this.pic2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pic2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
			this.pic2.Location = new System.Drawing.Point(42, 0);
			this.pic2.Name = "pic2";
			this.pic2.Size = new System.Drawing.Size(375, 19);
			this.pic2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pic2.TabIndex = 13;
			this.pic2.TabStop = false;
			// 
			// pic1
			// 
			this.pic1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
			this.pic1.Location = new System.Drawing.Point(0, 0);
			this.pic1.Name = "pic1";
			this.pic1.Size = new System.Drawing.Size(44, 19);
			this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pic1.TabIndex = 12;
			this.pic1.TabStop = false;
			// 
			// picMiddle3
			// 
			this.picMiddle3.Image = ((System.Drawing.Image)(resources.GetObject("picMiddle3.Image")));
			this.picMiddle3.Location = new System.Drawing.Point(143, 91);
			this.picMiddle3.Name = "picMiddle3";
			this.picMiddle3.Size = new System.Drawing.Size(26, 19);
			this.picMiddle3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picMiddle3.TabIndex = 17;
			this.picMiddle3.TabStop = false;
			this.picMiddle3.Visible = false;
			// 
			// picMiddle2
			// 
			this.picMiddle2.Image = ((System.Drawing.Image)(resources.GetObject("picMiddle2.Image")));
			this.picMiddle2.Location = new System.Drawing.Point(75, 91);
			this.picMiddle2.Name = "picMiddle2";
			this.picMiddle2.Size = new System.Drawing.Size(45, 19);
			this.picMiddle2.TabIndex = 16;
			this.picMiddle2.TabStop = false;
			this.picMiddle2.Visible = false;
			// 
			// picMiddle1
			// 
			this.picMiddle1.Image = ((System.Drawing.Image)(resources.GetObject("picMiddle1.Image")));
			this.picMiddle1.Location = new System.Drawing.Point(0, 91);
			this.picMiddle1.Name = "picMiddle1";
			this.picMiddle1.Size = new System.Drawing.Size(44, 19);
			this.picMiddle1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picMiddle1.TabIndex = 15;
			this.picMiddle1.TabStop = false;
			this.picMiddle1.Visible = false;
			// 
			// picLabel3
			// 
			this.picLabel3.Image = ((System.Drawing.Image)(resources.GetObject("picLabel3.Image")));
			this.picLabel3.Location = new System.Drawing.Point(196, 91);
			this.picLabel3.Name = "picLabel3";
			this.picLabel3.Size = new System.Drawing.Size(1687, 19);
			this.picLabel3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLabel3.TabIndex = 20;
			this.picLabel3.TabStop = false;
			this.picLabel3.Visible = false;
			// 
			// picLabel1
			// 
			this.picLabel1.Image = ((System.Drawing.Image)(resources.GetObject("picLabel1.Image")));
			this.picLabel1.Location = new System.Drawing.Point(196, 41);
			this.picLabel1.Name = "picLabel1";
			this.picLabel1.Size = new System.Drawing.Size(1743, 19);
			this.picLabel1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLabel1.TabIndex = 18;
			this.picLabel1.TabStop = false;
			this.picLabel1.Visible = false;
			// 
			// picLabel2
			// 
			this.picLabel2.Image = ((System.Drawing.Image)(resources.GetObject("picLabel2.Image")));
			this.picLabel2.Location = new System.Drawing.Point(196, 66);
			this.picLabel2.Name = "picLabel2";
			this.picLabel2.Size = new System.Drawing.Size(1687, 19);
			this.picLabel2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picLabel2.TabIndex = 19;
			this.picLabel2.TabStop = false;
			this.picLabel2.Visible = false;
			// 
			// FloderItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.picLabel3);
			this.Controls.Add(this.picLabel1);
			this.Controls.Add(this.picLabel2);
			this.Controls.Add(this.picMiddle3);
			this.Controls.Add(this.picMiddle2);
			this.Controls.Add(this.picMiddle1);
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.pic3);
			this.Controls.Add(this.pic2);
			this.Controls.Add(this.pic1);
			this.Controls.Add(this.picBack3);
			this.Controls.Add(this.picFore3);
			this.Controls.Add(this.picBack2);
			this.Controls.Add(this.picFore2);
			this.Controls.Add(this.picBack1);
			this.Controls.Add(this.picFore1);
			this.DoubleBuffered = true;
			this.Name = "FloderItem";
			this.Size = new System.Drawing.Size(441, 21);
			((System.ComponentModel.ISupportInitialize)(this.picBack1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBack2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBack3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMiddle3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMiddle2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picMiddle1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLabel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picLabel2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
