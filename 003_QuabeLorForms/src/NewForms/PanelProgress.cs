/*
 * A user control that holds one animated image box and keeps it centred each time the control is
 * resized. Start and Stop pass straight through to the box's Run and Stop, and the box is built
 * and placed in InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;
using System.Drawing.Imaging;

namespace QuabeLor.Forms.NewForms
{
    public class PanelProgress : UserControl
    {
        private GifBox gifBox1;

        private IContainer components = null;

        public PanelProgress()
        {
            InitializeComponent();
        }

        public void Start()
        {
            gifBox1.Run();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // Integer halves centre the box; for the designer's 350x417 panel and 104x98 box, Top
            // is 208 - 49 = 159 and Left is 175 - 52 = 123.
            gifBox1.Top = this.Height / 2 - gifBox1.Height / 2;
            gifBox1.Left = this.Width / 2 - gifBox1.Width / 2;
        }

        public void Stop() 
        {
            gifBox1.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
                this.components = new System.ComponentModel.Container();
                this.gifBox1 = new QuabeLor.Forms.GifBox(this.components);
                ((System.ComponentModel.ISupportInitialize)(this.gifBox1)).BeginInit();
                this.SuspendLayout();
                // 
                // gifBox1
                // 
                this.gifBox1.BackColor = System.Drawing.Color.Transparent;
                this.gifBox1.Gif = null;
                this.gifBox1.Location = new System.Drawing.Point(125, 142);
                this.gifBox1.Name = "gifBox1";
                this.gifBox1.Size = new System.Drawing.Size(104, 98);
                this.gifBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
                this.gifBox1.TabIndex = 0;
                this.gifBox1.TabStop = false;
                // 
                // PanelProgress
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.gifBox1);
                this.Name = "PanelProgress";
                this.Size = new System.Drawing.Size(350, 417);
                ((System.ComponentModel.ISupportInitialize)(this.gifBox1)).EndInit();
                this.ResumeLayout(false);
            
        }
    }
}
