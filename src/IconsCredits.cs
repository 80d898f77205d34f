/*
 * Builds a fixed 324 by 118 window with two 64-pixel pictures from the embedded resources side by
 * side above a one-line label; it has no handlers, and Dispose frees the designer container before
 * the base form.
 */
using System;
using System.Windows.Forms;

namespace RenroVio
{
    /// <summary>
    /// The icons' credits window, opened from the "Icons Credits" menu.
    /// </summary>
    public class IconsCredits : Form
    {
        public IconsCredits()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The pictures sit 6 pixels apart: the first spans x 12 to 76 and the second starts at 82.
        /// </summary>
        private void InitializeComponent()
        {
            this.filerenamer = new System.Windows.Forms.PictureBox();
            this.soldiersniper = new System.Windows.Forms.PictureBox();
            this.lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.filerenamer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soldiersniper)).BeginInit();
            this.SuspendLayout();
            // 
            // filerenamer
            // 
            this.filerenamer.Image = global::RenroVio.Properties.Resources.filerenamer_64;
            this.filerenamer.Location = new System.Drawing.Point(12, 12);
            this.filerenamer.Name = "filerenamer";
            this.filerenamer.Size = new System.Drawing.Size(64, 64);
            this.filerenamer.TabIndex = 0;
            this.filerenamer.TabStop = false;
            // 
            // soldiersniper
            // 
            this.soldiersniper.Image = global::RenroVio.Properties.Resources.soldiersniper_64;
            this.soldiersniper.Location = new System.Drawing.Point(82, 12);
            this.soldiersniper.Name = "soldiersniper";
            this.soldiersniper.Size = new System.Drawing.Size(64, 64);
            this.soldiersniper.TabIndex = 1;
            this.soldiersniper.TabStop = false;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("Trebuchet MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl.Location = new System.Drawing.Point(12, 88);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(260, 18);
            this.lbl.TabIndex = 2;
            this.lbl.Text = "Icons: blank placeholders made for this build";
            // 
            // IconsCredits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 118);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.soldiersniper);
            this.Controls.Add(this.filerenamer);
            this.Name = "IconsCredits";
            this.Text = "Icons Credits";
            ((System.ComponentModel.ISupportInitialize)(this.filerenamer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soldiersniper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox filerenamer;
        private System.Windows.Forms.PictureBox soldiersniper;
        private System.Windows.Forms.Label lbl;
    }
}
