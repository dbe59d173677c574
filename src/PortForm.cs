using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRIREREN
{
    /// <summary>
    /// Port and language choice. pName and lName hold the choice after OK and the current port
    /// and language after Cancel, so the caller can always take them.
    /// </summary>
    public partial class PortForm : Form
    {
        public string pName;
        public string lName;

        public PortForm()
        {
            InitializeComponent();
        }

        private void PortForm_Load(object sender, EventArgs e)
        {
            pName = Form1.SPort;
            lName = Form1.SLanguage;
            comboBoxPort.Items.Clear();
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = pName;
            comboBoxLanguage.SelectedItem = lName;
            if (comboBoxLanguage.SelectedIndex < 0)
            {
                comboBoxLanguage.SelectedItem = "English";
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            pName = comboBoxPort.Text;
            lName = (string)comboBoxLanguage.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
