/*
 * Rotating banner of two clickable image panels. On load both fill the control, side by side. A 60
 * ms timer then waits 90 ticks and slides both panels left 100 pixels per tick until the other
 * panel reaches the left edge, which swaps the panel that is shown.
 */
using System;
using System.Windows.Forms;

namespace DralaDex.selfCtrl
{
    public partial class uc_ad : UserControl
    {
        public uc_ad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Count is the number of ticks waited so far; NowAd is the panel now on show, 1 or 2.
        /// </summary>
        int Count = 0;
        int NowAd = 1;

        private void uc_ad_Load(object sender, EventArgs e)
        {
            pan_ad1.Width = this.Width;
            pan_ad1.Height = this.Height;
            pan_ad2.Width = this.Width;
            pan_ad2.Height = this.Height;
            // Parks panel 2 just past the right edge so that the slide brings it in from the
            // right.
            pan_ad2.Left = pan_ad1.Left + pan_ad1.Width;
            uc_close.Left = this.Width - uc_close.Width - 5;
            uc_close.Top = 0;

            this.timer1.Start();
        }

        private void uc_close_Click(object sender, EventArgs e)
        {
            // The close button opens frm_trade modally rather than hiding the banner.
            frm_trade f = new frm_trade(true);
            f.ShowDialog();
            f.Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // 90 ticks of 60 ms is about 5.4 s of display before each slide.
            if (Count >= 90)
            {
                switch (NowAd)
                { 
                    case 1:
                        pan_ad1.Left -= 100;
                        pan_ad2.Left -= 100;
                        // Snaps as soon as one more step would reach 0 or less. With width 1260,
                        // panel 2 goes 1160, 1060, …, 60 and then is set to 0, with panel 1 parked
                        // to its right.
                        if (!(pan_ad2.Left - 100 > 0))
                        {
                            pan_ad2.Left = 0;
                            pan_ad1.Left = pan_ad2.Left + pan_ad2.Width;
                            Count = 0;
                            NowAd = 2;
                        }
                        break;
                    case 2:
                        pan_ad1.Left -= 100;
                        pan_ad2.Left -= 100;
                        if (!(pan_ad1.Left - 100 > 0))
                        {
                            pan_ad1.Left = 0;
                            pan_ad2.Left = pan_ad1.Left + pan_ad1.Width;
                            Count = 0;
                            NowAd = 1;
                        }
                        break;
                }
            }
            else {
                Count++;
            }
        }

        private void pan_ad1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.partner-one.example?f=pcp");
        }

        private void pan_ad2_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.partner-two.example?f=pcp");
        }

    }
}
