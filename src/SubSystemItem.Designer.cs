namespace ERP.Menu.Classic
{
    partial class SubSystemItem
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubSystemItem));
			this.picBack = new System.Windows.Forms.PictureBox();
			this.picFore = new System.Windows.Forms.PictureBox();
			this.lblCaption = new System.Windows.Forms.Label();
			this.picCenter = new System.Windows.Forms.PictureBox();
			this.pic1 = new System.Windows.Forms.PictureBox();
			this.pic = new System.Windows.Forms.PictureBox();
			this.bottomBack = new System.Windows.Forms.PictureBox();
			this.bottomPic = new System.Windows.Forms.PictureBox();
			this.bottomFore = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomBack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomPic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomFore)).BeginInit();
			this.SuspendLayout();
			// 
			// picBack
			// 
			this.picBack.Image = ((System.Drawing.Image)(resources.GetObject("picBack.Image")));
			this.picBack.Location = new System.Drawing.Point(162, 71);
			this.picBack.Name = "picBack";
			this.picBack.Size = new System.Drawing.Size(116, 61);
			this.picBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picBack.TabIndex = 5;
			this.picBack.TabStop = false;
			this.picBack.Visible = false;
			// 
			// picFore
			// 
			this.picFore.Image = ((System.Drawing.Image)(resources.GetObject("picFore.Image")));
			this.picFore.Location = new System.Drawing.Point(152, 138);
			this.picFore.Name = "picFore";
			this.picFore.Size = new System.Drawing.Size(116, 61);
			this.picFore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picFore.TabIndex = 6;
			this.picFore.TabStop = false;
			this.picFore.Visible = false;
			// 
			// lblCaption
			// 
			this.lblCaption.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.lblCaption.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblCaption.Image = ((System.Drawing.Image)(resources.GetObject("lblCaption.Image")));
			this.lblCaption.Location = new System.Drawing.Point(3, 42);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(110, 16);
			this.lblCaption.TabIndex = 7;
			this.lblCaption.Text = "我的菜单项";
			this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// picCenter
			// 
			this.picCenter.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picCenter.Image = ((System.Drawing.Image)(resources.GetObject("picCenter.Image")));
			this.picCenter.Location = new System.Drawing.Point(34, 1);
			this.picCenter.Name = "picCenter";
			this.picCenter.Size = new System.Drawing.Size(45, 40);
			this.picCenter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picCenter.TabIndex = 8;
			this.picCenter.TabStop = false;
			// 
			// pic1
			// 
			this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
			this.pic1.Location = new System.Drawing.Point(174, 216);
			this.pic1.Name = "pic1";
			this.pic1.Size = new System.Drawing.Size(116, 61);
			this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pic1.TabIndex = 9;
			this.pic1.TabStop = false;
			this.pic1.Visible = false;
			// 
			// pic
			// 
			this.pic.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic.Image = ((System.Drawing.Image)(resources.GetObject("pic.Image")));
			this.pic.Location = new System.Drawing.Point(0, 0);
			this.pic.Name = "pic";
			this.pic.Size = new System.Drawing.Size(116, 61);
			this.pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pic.TabIndex = 10;
			this.pic.TabStop = false;
			// 
			// bottomBack
			// 
			this.bottomBack.Image = ((System.Drawing.Image)(resources.GetObject("bottomBack.Image")));
			this.bottomBack.Location = new System.Drawing.Point(303, 82);
			this.bottomBack.Name = "bottomBack";
			this.bottomBack.Size = new System.Drawing.Size(116, 20);
			this.bottomBack.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.bottomBack.TabIndex = 13;
			this.bottomBack.TabStop = false;
			this.bottomBack.Visible = false;
			// 
			// bottomPic
			// 
			this.bottomPic.Image = ((System.Drawing.Image)(resources.GetObject("bottomPic.Image")));
			this.bottomPic.Location = new System.Drawing.Point(296, 231);
			this.bottomPic.Name = "bottomPic";
			this.bottomPic.Size = new System.Drawing.Size(116, 20);
			this.bottomPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.bottomPic.TabIndex = 11;
			this.bottomPic.TabStop = false;
			this.bottomPic.Visible = false;
			// 
			// bottomFore
			// 
			this.bottomFore.Image = ((System.Drawing.Image)(resources.GetObject("bottomFore.Image")));
			this.bottomFore.Location = new System.Drawing.Point(303, 152);
			this.bottomFore.Name = "bottomFore";
			this.bottomFore.Size = new System.Drawing.Size(116, 20);
			this.bottomFore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.bottomFore.TabIndex = 12;
			this.bottomFore.TabStop = false;
			this.bottomFore.Visible = false;
			// 
			// SubSystemItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.bottomBack);
			this.Controls.Add(this.bottomPic);
			this.Controls.Add(this.bottomFore);
			this.Controls.Add(this.picCenter);
			this.Controls.Add(this.pic1);
			this.Controls.Add(this.picBack);
			this.Controls.Add(this.lblCaption);
			this.Controls.Add(this.picFore);
			this.Controls.Add(this.pic);
			this.DoubleBuffered = true;
			this.Name = "SubSystemItem";
			this.Size = new System.Drawing.Size(116, 61);
			((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picFore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomBack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomPic)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomFore)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.PictureBox picFore;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.PictureBox picCenter;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.PictureBox bottomBack;
        private System.Windows.Forms.PictureBox bottomPic;
        private System.Windows.Forms.PictureBox bottomFore;
    }
}
