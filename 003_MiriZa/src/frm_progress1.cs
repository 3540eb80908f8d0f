/*
 * A small always-on-top progress window without a control box, whose bar runs from 1 to the
 * default maximum of 100. The bar is either set directly, stepped with wrap-around, or switched to
 * a marquee. Each setter calls Update so the bar repaints even while the caller keeps the UI
 * thread busy.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiriZa
{
    public class frm_progress1 : Form
    {
        private ProgressBar progressBar1;
        private IContainer components = null;

        public frm_progress1()
        {
            InitializeComponent();
        }
        public void setMarquee()
        {
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar1.MarqueeAnimationSpeed = 20;
            this.Update();
        }

        public void SetValue(int nPos)
        {
            // Values outside 1 to 100 are ignored, but the form still repaints.
            if ((nPos > 0) && (nPos <= 100))
            {
                progressBar1.Value = nPos;
            }
            this.Update();
        }

        public void AddValue(int nPos)
        {
            int nTemp = progressBar1.Value + nPos;
            // Wraps around: from 95, adding 10 gives 1, and a total below 1 becomes 100.
            if (nTemp > 100)
            {
                nTemp = 1;
            }

            if (nTemp < 1)
            {
                nTemp = 100;
            }
            progressBar1.Value = nTemp;

            this.Update();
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
            this.progressBar1 = new ProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(3, 3);
            this.progressBar1.MarqueeAnimationSpeed = 30;
            this.progressBar1.Minimum = 1;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(244, 23);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Value = 1;
            // 
            // frm_progress1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 255, 192);
            this.ClientSize = new Size(251, 30);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_progress1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
