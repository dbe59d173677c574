using System;
using System.Windows.Forms;

namespace BRIREREN
{
    /// <summary>
    /// Edit of the selected MAP cells: modeI 0 sets them to returnV / 100, 1 adds returnV / 100,
    /// 2 changes them by returnV percent. returnB is true only after OK.
    /// </summary>
    public partial class MapTuneForm : Form
    {
        public bool returnB;
        public int modeI;
        public int returnV;

        public MapTuneForm()
        {
            InitializeComponent();
        }

        private void MapTuneForm_Load(object sender, EventArgs e)
        {
            returnB = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (radioButtonAdd.Checked)
            {
                modeI = 1;
            }
            else if (radioButtonPercent.Checked)
            {
                modeI = 2;
            }
            else
            {
                modeI = 0;
            }
            // The number the box shows: Mono's NumericUpDown does not take every typed edit of a
            // reused box into Value, so the text is read, kept within Minimum and Maximum.
            decimal shown;
            if (decimal.TryParse(numericUpDownValue.Text, out shown))
            {
                numericUpDownValue.Value = Math.Max(numericUpDownValue.Minimum, Math.Min(numericUpDownValue.Maximum, shown));
            }
            returnV = (int)numericUpDownValue.Value;
            returnB = true;
            DialogResult = DialogResult.OK;
        }
    }
}
