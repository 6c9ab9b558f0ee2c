using GUIFramework.Components.CTRLButtons;
using System;
using System.Drawing;

namespace GUIFramework
{
    public partial class UIDesign
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private System.Windows.Forms.Panel border_header;
        private ButtonZ button_close;
        private MaximizeButton button_maximize;
        private System.Windows.Forms.ToolTip toolTip1;
        private ButtonZ button_minimize;
        private System.Windows.Forms.Label label_header;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.border_header = new System.Windows.Forms.Panel();
            this.label_header = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_minimize = new ButtonZ();
            this.button_maximize = new MaximizeButton();
            this.button_close = new ButtonZ();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.border_header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // border_header
            // 
            this.border_header.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.border_header.Controls.Add(this.label_header);
            this.border_header.Controls.Add(this.pictureBox1);
            this.border_header.Controls.Add(this.button_minimize);
            this.border_header.Controls.Add(this.button_maximize);
            this.border_header.Controls.Add(this.button_close);
            this.border_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.border_header.Location = new System.Drawing.Point(1, 1);
            this.border_header.Name = "border_header";
            this.border_header.Size = new System.Drawing.Size(638, 31);
            this.border_header.TabIndex = 0;
            this.border_header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.border_header_MouseDown);
            // 
            // label_header
            // 
            this.label_header.AutoSize = true;
            this.label_header.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_header.Font = new System.Drawing.Font("Segoe UI", 9.5F);
            this.label_header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label_header.Location = new System.Drawing.Point(35, 7);
            this.label_header.Margin = new System.Windows.Forms.Padding(2, 3, 0, 0);
            this.label_header.Name = "label_header";
            this.label_header.Size = new System.Drawing.Size(0, 17);
            this.label_header.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(5, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Icon");
            // 
            // button_minimize
            // 
            this.button_minimize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_minimize.DisplayText = "_";
            this.button_minimize.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_minimize.EndColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_minimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_minimize.Font = new System.Drawing.Font("Microsoft YaHei UI", 17.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_minimize.ForeColor = System.Drawing.Color.White;
            this.button_minimize.GradientAngle = 90;
            this.button_minimize.Location = new System.Drawing.Point(541, 0);
            this.button_minimize.MouseClickColor1 = System.Drawing.SystemColors.AppWorkspace;
            this.button_minimize.MouseClickColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.button_minimize.MouseHoverColor1 = System.Drawing.SystemColors.AppWorkspace;
            this.button_minimize.MouseHoverColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.button_minimize.Name = "button_minimize";
            this.button_minimize.Size = new System.Drawing.Size(33, 31);
            this.button_minimize.StartColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_minimize.TabIndex = 0;
            this.button_minimize.TabStop = false;
            this.button_minimize.Text = "_";
            this.button_minimize.TextLocation_X = 10;
            this.button_minimize.TextLocation_Y = -13;
            this.toolTip1.SetToolTip(this.button_minimize, "Minimize");
            this.button_minimize.Transparent1 = 250;
            this.button_minimize.Transparent2 = 250;
            this.button_minimize.UseVisualStyleBackColor = true;
            this.button_minimize.Click += new System.EventHandler(this.button_minimize_Click);
            // 
            // button_maximize
            // 
            this.button_maximize.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_maximize.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_maximize.EndColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_maximize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_maximize.ForeColor = System.Drawing.Color.White;
            this.button_maximize.GradientAngle = 90;
            this.button_maximize.Location = new System.Drawing.Point(574, 0);
            this.button_maximize.Location_X = 10;
            this.button_maximize.Location_Y = 10;
            this.button_maximize.MouseClickColor1 = System.Drawing.SystemColors.AppWorkspace;
            this.button_maximize.MouseClickColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.button_maximize.MouseHoverColor1 = System.Drawing.SystemColors.AppWorkspace;
            this.button_maximize.MouseHoverColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.button_maximize.Name = "button_maximize";
            this.button_maximize.Size = new System.Drawing.Size(31, 31);
            this.button_maximize.StartColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_maximize.TabIndex = 0;
            this.button_maximize.TabStop = false;
            this.button_maximize.Text = "Max";
            this.toolTip1.SetToolTip(this.button_maximize, "Maximize");
            this.button_maximize.Transparent1 = 250;
            this.button_maximize.Transparent2 = 250;
            this.button_maximize.UseVisualStyleBackColor = true;
            this.button_maximize.Click += new System.EventHandler(this.button_maximize_Click);
            // 
            // button_close
            // 
            this.button_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_close.DisplayText = "X";
            this.button_close.Dock = System.Windows.Forms.DockStyle.Right;
            this.button_close.EndColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_close.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F, System.Drawing.FontStyle.Bold);
            this.button_close.ForeColor = System.Drawing.Color.White;
            this.button_close.GradientAngle = 90;
            this.button_close.Location = new System.Drawing.Point(605, 0);
            this.button_close.MouseClickColor1 = System.Drawing.SystemColors.AppWorkspace;
            this.button_close.MouseClickColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.button_close.MouseHoverColor1 = System.Drawing.SystemColors.AppWorkspace;
            this.button_close.MouseHoverColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(33, 31);
            this.button_close.StartColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_close.TabIndex = 0;
            this.button_close.TabStop = false;
            this.button_close.Text = "X";
            this.button_close.TextLocation_X = 10;
            this.button_close.TextLocation_Y = 5;
            this.toolTip1.SetToolTip(this.button_close, "Close");
            this.button_close.Transparent1 = 250;
            this.button_close.Transparent2 = 250;
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // UIDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 368);
            this.Controls.Add(this.border_header);
            this.Font = new System.Drawing.Font("Segoe UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UIDesign";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.UIDesign_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UIDesign_Paint);
            this.Resize += new System.EventHandler(this.UIDesign_Resize);
            this.border_header.ResumeLayout(false);
            this.border_header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
