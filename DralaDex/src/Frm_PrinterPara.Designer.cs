namespace DralaDex
{
    partial class Frm_PrinterPara
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.cb_printer = new System.Windows.Forms.ComboBox();
            this.cb_paper = new System.Windows.Forms.ComboBox();
            this.cb_resolution = new System.Windows.Forms.ComboBox();
            this.cb_source = new System.Windows.Forms.ComboBox();
            this.nud_col = new System.Windows.Forms.NumericUpDown();
            this.nud_row = new System.Windows.Forms.NumericUpDown();
            this.nud_everyBody = new System.Windows.Forms.NumericUpDown();
            this.cb_landscape = new System.Windows.Forms.CheckBox();
            this.uc_cancel = new DralaDex.selfCtrl.uc_button();
            this.uc_ok = new DralaDex.selfCtrl.uc_button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nud_col)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_row)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_everyBody)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_printer
            // 
            this.cb_printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_printer.FormattingEnabled = true;
            this.cb_printer.Location = new System.Drawing.Point(90, 15);
            this.cb_printer.Name = "cb_printer";
            this.cb_printer.Size = new System.Drawing.Size(260, 20);
            this.cb_printer.TabIndex = 0;
            this.cb_printer.SelectedIndexChanged += new System.EventHandler(this.cb_printer_SelectedIndexChanged);
            // 
            // cb_paper
            // 
            this.cb_paper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_paper.FormattingEnabled = true;
            this.cb_paper.Location = new System.Drawing.Point(90, 45);
            this.cb_paper.Name = "cb_paper";
            this.cb_paper.Size = new System.Drawing.Size(260, 20);
            this.cb_paper.TabIndex = 1;
            // 
            // cb_resolution
            // 
            this.cb_resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_resolution.FormattingEnabled = true;
            this.cb_resolution.Location = new System.Drawing.Point(90, 75);
            this.cb_resolution.Name = "cb_resolution";
            this.cb_resolution.Size = new System.Drawing.Size(260, 20);
            this.cb_resolution.TabIndex = 2;
            // 
            // cb_source
            // 
            this.cb_source.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_source.FormattingEnabled = true;
            this.cb_source.Location = new System.Drawing.Point(90, 105);
            this.cb_source.Name = "cb_source";
            this.cb_source.Size = new System.Drawing.Size(260, 20);
            this.cb_source.TabIndex = 3;
            // 
            // nud_col
            // 
            this.nud_col.Location = new System.Drawing.Point(58, 140);
            this.nud_col.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_col.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_col.Name = "nud_col";
            this.nud_col.Size = new System.Drawing.Size(48, 21);
            this.nud_col.TabIndex = 4;
            this.nud_col.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_row
            // 
            this.nud_row.Location = new System.Drawing.Point(168, 140);
            this.nud_row.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_row.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_row.Name = "nud_row";
            this.nud_row.Size = new System.Drawing.Size(48, 21);
            this.nud_row.TabIndex = 5;
            this.nud_row.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_everyBody
            // 
            this.nud_everyBody.Location = new System.Drawing.Point(302, 140);
            this.nud_everyBody.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nud_everyBody.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_everyBody.Name = "nud_everyBody";
            this.nud_everyBody.Size = new System.Drawing.Size(48, 21);
            this.nud_everyBody.TabIndex = 6;
            this.nud_everyBody.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cb_landscape
            // 
            this.cb_landscape.AutoSize = true;
            this.cb_landscape.Location = new System.Drawing.Point(90, 175);
            this.cb_landscape.Name = "cb_landscape";
            this.cb_landscape.Size = new System.Drawing.Size(72, 16);
            this.cb_landscape.TabIndex = 7;
            this.cb_landscape.Text = "横向打印";
            this.cb_landscape.UseVisualStyleBackColor = true;
            // 
            // uc_ok
            // 
            this.uc_ok.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_ok.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_ok.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_ok.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_ok.ButtonText = "确定";
            this.uc_ok.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_ok.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ok.ForeColor = System.Drawing.Color.Black;
            this.uc_ok.Location = new System.Drawing.Point(96, 210);
            this.uc_ok.Margin = new System.Windows.Forms.Padding(4);
            this.uc_ok.Name = "uc_ok";
            this.uc_ok.Size = new System.Drawing.Size(90, 26);
            this.uc_ok.TabIndex = 8;
            this.uc_ok.Click += new System.EventHandler(this.uc_ok_Click);
            // 
            // uc_cancel
            // 
            this.uc_cancel.BackgroundImage = DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage = DralaDex.Properties.Resources.button_n1;
            this.uc_cancel.Backimage_down = DralaDex.Properties.Resources.button_n3;
            this.uc_cancel.Backimage_enabled = DralaDex.Properties.Resources.button_n4;
            this.uc_cancel.Backimage_focus = DralaDex.Properties.Resources.button_n2;
            this.uc_cancel.ButtonText = "取消";
            this.uc_cancel.Color_enabled = System.Drawing.Color.FromArgb(178, 197, 223);
            this.uc_cancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cancel.ForeColor = System.Drawing.Color.Black;
            this.uc_cancel.Location = new System.Drawing.Point(190, 210);
            this.uc_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.uc_cancel.Name = "uc_cancel";
            this.uc_cancel.Size = new System.Drawing.Size(90, 26);
            this.uc_cancel.TabIndex = 9;
            this.uc_cancel.Click += new System.EventHandler(this.uc_cancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 10;
            this.label1.Text = "打印机：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 48);
            this.label2.Name = "label2";
            this.label2.TabIndex = 11;
            this.label2.Text = "纸张：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 78);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "分辨率：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 108);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "纸张来源：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 143);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "列数：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(124, 143);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "行数：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(234, 143);
            this.label7.Name = "label7";
            this.label7.TabIndex = 16;
            this.label7.Text = "每人张数：";
            // 
            // Frm_PrinterPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 252);
            this.Controls.Add(this.cb_printer);
            this.Controls.Add(this.cb_paper);
            this.Controls.Add(this.cb_resolution);
            this.Controls.Add(this.cb_source);
            this.Controls.Add(this.nud_col);
            this.Controls.Add(this.nud_row);
            this.Controls.Add(this.nud_everyBody);
            this.Controls.Add(this.cb_landscape);
            this.Controls.Add(this.uc_ok);
            this.Controls.Add(this.uc_cancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PrinterPara";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印设置";
            this.Load += new System.EventHandler(this.Frm_PrinterPara_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_col)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_row)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_everyBody)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cb_printer;
        private System.Windows.Forms.ComboBox cb_paper;
        private System.Windows.Forms.ComboBox cb_resolution;
        private System.Windows.Forms.ComboBox cb_source;
        private System.Windows.Forms.NumericUpDown nud_col;
        private System.Windows.Forms.NumericUpDown nud_row;
        private System.Windows.Forms.NumericUpDown nud_everyBody;
        private System.Windows.Forms.CheckBox cb_landscape;
        private DralaDex.selfCtrl.uc_button uc_ok;
        private DralaDex.selfCtrl.uc_button uc_cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
