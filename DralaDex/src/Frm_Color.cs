/*
 * Previews colour, brightness, contrast and colour-difference settings on the parent form's main
 * picture box. Track bars and numeric boxes mirror each other, and every edit only sets _IsChange.
 * A timer ticking every second then redraws by cloning the unmodified ImageTemp and passing all
 * values to YM_Photo.PhotoAdjust, so several quick edits cost one redraw and adjustments never
 * stack on earlier ones. With IsParam the dialog loads and saves the defaults through
 * CXmlOperation; otherwise it saves them on OK only when the "apply to all images" box is checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DralaDex.selfCtrl;
using YM_PhotoOperation;

namespace DralaDex
{
    public partial class Frm_Color : Form
    {
        private GroupBox groupBox1;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        public TrackBar tbar_r;
        public TrackBar tbar_b;
        public TrackBar tbar_g;
        private GroupBox groupBox2;
        public TrackBar tbar_contrast;
        private Label label8;
        private Label label9;
        public TrackBar tbar_line;
        private GroupBox groupBox3;
        private Label label10;
        private Label label11;
        public TrackBar tbar_v;
        private uc_button uc_cancel;
        private uc_button uc_ok;
        public NumericUpDown ntb_center;
        private System.Windows.Forms.Timer timer1;
        public Form1 TheParent;
        /// <summary>
        /// Source image for every preview; this class only clones it, so each redraw starts from
        /// the same pixels.
        /// </summary>
        public Image ImageTemp;
        public bool IsParam;
        public NumericUpDown ntb_sj_b;
        public NumericUpDown ntb_sj_g;
        public NumericUpDown ntb_sj_r;
        public NumericUpDown ntb_contrast;
        public NumericUpDown ntb_line;
        public NumericUpDown ntb_v;
        private uc_button uc_re;
        private CheckBox cb_accAll;
        /// <summary>
        /// Dirty flag shared by all input handlers and the timer; true means the preview is stale
        /// and the next tick redraws it.
        /// </summary>
        private bool _IsChange = false;

        public Frm_Color(Form1 parent, Image image,bool isParam)
        {
            InitializeComponent();
            this.TheParent = parent;
            this.ImageTemp = image;
            this.IsParam = isParam;
        }

        //加载
        private void Frm_Color_Load(object sender, EventArgs e)
        {
            // Centers the dialog on the primary work area, then shifts it 260 pixels right and 16
            // up.
            this.Left = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2 + 260;
            this.Top = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2 - 16;
            if (IsParam)
            {
                CXmlOperation xml = new CXmlOperation();
                // Stored values must be integers inside each bar's range (for example -100..100
                // for the colour bars), or int.Parse or the Value setter throws.
                this.tbar_r.Value = int.Parse(xml.XmlReader("Photo_R"));
                this.tbar_g.Value = int.Parse(xml.XmlReader("Photo_G"));
                this.tbar_b.Value = int.Parse(xml.XmlReader("Photo_B"));
                this.tbar_line.Value = int.Parse(xml.XmlReader("Photo_Line"));
                this.tbar_contrast.Value = int.Parse(xml.XmlReader("Photo_Contrast"));
                this.tbar_v.Value = int.Parse(xml.XmlReader("Photo_Ladder"));
                this.ntb_center.Value = int.Parse(xml.XmlReader("Photo_Center"));
                // Forces a preview with the loaded values on the first tick.
                _IsChange = true;
                this.Text+="（初始化参数设置）";
            }
            else
            {
                this.cb_accAll.Visible = true;
            }
            // Setting TrackBar.Value in code raises no Scroll, so the boxes are synced by hand; a
            // box whose value changes raises ValueChanged, which writes the same value back to the
            // bar and sets the flag.
            ntb_sj_r.Value = tbar_r.Value;
            ntb_sj_g.Value = tbar_g.Value;
            ntb_sj_b.Value = tbar_b.Value;
            ntb_line.Value = tbar_line.Value;
            ntb_contrast.Value = tbar_contrast.Value;
            ntb_v.Value = tbar_v.Value;
            this.timer1.Start();
        }
        //关闭事件
        private void Frm_Color_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps a later tick from replacing the parent's image after the
            // dialog closes.
            _IsChange = false;
            this.timer1.Stop();
        }

        public Boolean IsAccAll
        {
            get { return cb_accAll.Checked; }
        }
        //图片操作
        private void UserTheOper()
        {
            if (_IsChange)
            {
                _IsChange = false;
                // The old preview bitmap is disposed before a fresh clone of ImageTemp takes its
                // place.
                this.TheParent.pb_MainShow.Image.Dispose();
                this.TheParent.pb_MainShow.Image = (Image)ImageTemp.Clone();
                YM_Photo pf = new YM_Photo();
                // Contrast is shifted by 10, mapping the bar's -10..10 to 0..20; a bar at -3 is
                // passed as 7. PhotoAdjust gets the picture box's own bitmap and no return value
                // is used, so the preview shows that bitmap after the call.
                pf.PhotoAdjust(tbar_r.Value, tbar_g.Value, tbar_b.Value, tbar_line.Value, tbar_contrast.Value + 10, tbar_v.Value, System.Convert.ToInt32(ntb_center.Value), (Bitmap)this.TheParent.pb_MainShow.Image, Color.White, null, null);
                this.TheParent.pb_MainShow.Refresh();
                this.TheParent.GetPicSize(0);
            } 
        }
        
        private void tbar_r_Scroll(object sender, EventArgs e)
        {
            // The paired box then raises ValueChanged and writes the same value back to the bar,
            // which raises no Scroll, so the exchange stops there.
            this.ntb_sj_r.Value = tbar_r.Value;
            _IsChange = true;
        }

        private void tbar_g_Scroll(object sender, EventArgs e)
        {
            this.ntb_sj_g.Value = tbar_g.Value;
            _IsChange = true;
        }

        private void tbar_b_Scroll(object sender, EventArgs e)
        {
            this.ntb_sj_b.Value = tbar_b.Value;
            _IsChange = true;
        }

        private void tbar_v_Scroll(object sender, EventArgs e)
        {
            this.ntb_v.Value = tbar_v.Value;
            _IsChange = true;
        }

        private void tbar_line_Scroll(object sender, EventArgs e)
        {
            this.ntb_line.Value = tbar_line.Value;
            _IsChange = true;
        }

        private void tbar_contrast_Scroll(object sender, EventArgs e)
        {
            this.ntb_contrast.Value = tbar_contrast.Value;
            _IsChange = true;
        }

        private void ntb_center_ValueChanged(object sender, EventArgs e)
        {
            // The center value has no track bar to mirror, so only the flag is set.
            _IsChange = true;
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // The seven keys match those read in Frm_Color_Load, with tbar_v stored under
            // Photo_Ladder.
            if (IsParam || cb_accAll.Checked)
            {
                CXmlOperation xml = new CXmlOperation();
                xml.XmlWriter("Photo_R", tbar_r.Value.ToString());
                xml.XmlWriter("Photo_G", tbar_g.Value.ToString());
                xml.XmlWriter("Photo_B", tbar_b.Value.ToString());
                xml.XmlWriter("Photo_Line", tbar_line.Value.ToString());
                xml.XmlWriter("Photo_Contrast", tbar_contrast.Value.ToString());
                xml.XmlWriter("Photo_Ladder", tbar_v.Value.ToString());
                xml.XmlWriter("Photo_Center", ntb_center.Value.ToString());
                MessageBox.Show("已将当前参数保存到初始化参数中", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Setting DialogResult closes a modally shown form; the preview already in the
            // parent's picture box is left as it is.
            this.DialogResult = DialogResult.OK;
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void uc_re_Click(object sender, EventArgs e)
        {
            tbar_r.Value = 0;
            tbar_g.Value = 0;
            tbar_b.Value = 0;
            tbar_line.Value = 0;
            tbar_contrast.Value = 0;
            tbar_v.Value = 0;
            // 100 matches the designer default for the center value; the boxes are then synced so
            // both controls show the reset.
            ntb_center.Value = 100;
            ntb_sj_r.Value = tbar_r.Value;
            ntb_sj_g.Value = tbar_g.Value;
            ntb_sj_b.Value = tbar_b.Value;
            ntb_line.Value = tbar_line.Value;
            ntb_contrast.Value = tbar_contrast.Value;
            ntb_v.Value = tbar_v.Value;
            _IsChange = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Does nothing unless a change is pending.
            UserTheOper();
        }

        private void ntb_sj_r_ValueChanged(object sender, EventArgs e)
        {
            // ntb_sj_r and tbar_r share the -100..100 range, and likewise each other box matches
            // its bar, so the value always fits.
            tbar_r.Value = (int)ntb_sj_r.Value;
            _IsChange = true;
        }

        private void ntb_sj_g_ValueChanged(object sender, EventArgs e)
        {
            tbar_g.Value = (int)ntb_sj_g.Value;
            _IsChange = true;
        }

        private void ntb_sj_b_ValueChanged(object sender, EventArgs e)
        {
            tbar_b.Value = (int)ntb_sj_b.Value;
            _IsChange = true;
        }

        private void ntb_line_ValueChanged(object sender, EventArgs e)
        {
            tbar_line.Value = (int)ntb_line.Value;
            _IsChange = true;
        }

        private void ntb_contrast_ValueChanged(object sender, EventArgs e)
        {
            tbar_contrast.Value = (int)ntb_contrast.Value;
            _IsChange = true;
        }

        private void ntb_v_ValueChanged(object sender, EventArgs e)
        {
            tbar_v.Value = (int)ntb_v.Value;
            _IsChange = true;
        }
    }
}
