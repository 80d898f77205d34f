/*
 * Builds a fixed 384 by 152 window with a 128-pixel picture from the embedded resources and a
 * one-line label to its right; it has no handlers, and Dispose frees the designer container before
 * the base form.
 */
using System;
using System.Windows.Forms;

namespace RenroVio
{
    /// <summary>
    /// The author's copyright window, opened from the "© Garlerel Dorlabex" menu.
    /// </summary>
    public class GarlerelDorlabex : Form
    {
        public GarlerelDorlabex()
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
        /// BeginInit and SuspendLayout hold updates until every property is set; ResumeLayout and
        /// PerformLayout then apply the layout once.
        /// </summary>
        private void InitializeComponent()
        {
            this.picture = new System.Windows.Forms.PictureBox();
            this.lbl = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // picture
            // 
            this.picture.Image = global::RenroVio.Properties.Resources.soldiersniper_128;
            this.picture.Location = new System.Drawing.Point(12, 12);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(128, 128);
            this.picture.TabIndex = 0;
            this.picture.TabStop = false;
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl.Location = new System.Drawing.Point(150, 64);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(200, 22);
            this.lbl.TabIndex = 1;
            this.lbl.Text = "RenroVio © Garlerel Dorlabex";
            // 
            // GarlerelDorlabex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 152);
            this.Controls.Add(this.lbl);
            this.Controls.Add(this.picture);
            this.Name = "GarlerelDorlabex";
            this.Text = "© Garlerel Dorlabex";
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picture;
        private System.Windows.Forms.Label lbl;
    }
}
