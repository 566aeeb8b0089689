/*
 * Fills a device picker from the '&'-separated list returned by CCamrea_usbauto.GetInfo, plus a
 * fixed Canon EOS entry, and preselects the device stored under defaultScan. On OK it writes the
 * chosen device back to that key. The devices list and cb_device are always filled in step, so one
 * index picks the matching stored value and shown text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DralaDex
{
    public partial class Frm_ImportPara : Form
    {
        /// <summary>
        /// The defaultScan value of each entry of cb_device, in the same order: "CM" + name for a
        /// USB video device (as CCamrea_usbauto.GetInfo gives it), "Canon EOS" for the EOS camera.
        /// </summary>
        private List<string> devices = new List<string>();

        public Frm_ImportPara()
        {
            InitializeComponent();
        }

        private void Frm_ImportPara_Load(object sender, EventArgs e)
        {
            CCamrea_usbauto camera = new CCamrea_usbauto(IntPtr.Zero, 0, 0, 0, 0);
            string info = camera.GetInfo();
            // An empty string would split into one empty entry, so it is skipped; the Canon entry
            // is still added.
            if (info != string.Empty)
            {
                foreach (string device in info.Split('&'))
                {
                    devices.Add(device);
                    // The list keeps the full value and the combo box drops the "CM" prefix, e.g.
                    // "CMcam" is stored but "cam" is shown.
                    cb_device.Items.Add(device.StartsWith("CM") ? device.Substring(2) : device);
                }
            }
            devices.Add("Canon EOS");
            cb_device.Items.Add("Canon EOS 数码相机");

            CXmlOperation xml = new CXmlOperation();
            // IndexOf gives -1 when the stored value is not in the list, which leaves nothing
            // selected.
            cb_device.SelectedIndex = devices.IndexOf(xml.XmlReader("defaultScan").Trim());
        }

        private void uc_ok_Click(object sender, EventArgs e)
        {
            // This guard also keeps devices[-1] from being read below.
            if (cb_device.SelectedIndex < 0)
            {
                MessageBox.Show("请选择联机导入设备", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            CXmlOperation xml = new CXmlOperation();
            xml.XmlWriter("defaultScan", devices[cb_device.SelectedIndex]);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uc_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
