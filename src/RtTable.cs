/*
 * Shows a fixed table of roughness classes N5 to N11 with their Ra values in µm and the scallop
 * height each gives at the calculator's current radius. Clicking a row's button passes that
 * scallop value back to the calculator. init must run before any click, because it sets frmCalc
 * and fills the lists that button_Click reads.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace FCCalc
{
    public partial class RtTable : Form
    {
        public RtTable()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Top and Left are set after InitializeComponent, so they replace its default location,
        /// and the Manual start position keeps them.
        /// </summary>
        public RtTable(int top, int left)
        {
            InitializeComponent();
            this.Top = top;
            this.Left = left;
        }

        public void init(FrmCalc _frmCalc)
        {
            frmCalc = _frmCalc;

            // All three lists are in the same order, N5 to N11, so index i ties an Ra label to its
            // scallop label and its button.
            List<Label> raLBL = new List<Label>();
            raLBL.Add(lblN5Ra);
            raLBL.Add(lblN6Ra);
            raLBL.Add(lblN7Ra);
            raLBL.Add(lblN8Ra);
            raLBL.Add(lblN9Ra);
            raLBL.Add(lblN10Ra);
            raLBL.Add(lblN11Ra);

            scLBL = new List<Label>();
            scLBL.Add(lblN5sc);
            scLBL.Add(lblN6sc);
            scLBL.Add(lblN7sc);
            scLBL.Add(lblN8sc);
            scLBL.Add(lblN9sc);
            scLBL.Add(lblN10sc);
            scLBL.Add(lblN11sc);

            btnList = new List<Button>();
            btnList.Add(btnN5);
            btnList.Add(btnN6);
            btnList.Add(btnN7);
            btnList.Add(btnN8);
            btnList.Add(btnN9);
            btnList.Add(btnN10);
            btnList.Add(btnN11);

            for (int i = 0; i < scLBL.Count; i++)
            {
                // For example, "0.8" µm becomes 0.0008 mm after the division by 1000, and the
                // result is rounded to 6 places.
                double ra = double.Parse(raLBL[i].Text, CultureInfo.InvariantCulture);
                scLBL[i].Text = Convert.ToString(Math.Round(FrmCalc.getScallopFromRa(ra / 1000d, _frmCalc.getRadius()), 6));
            }
        }

        private void RaTable_Load(object sender, EventArgs e)
        {
        }

        private void button_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The button's index selects its scallop label, which is parsed back in the current
            // culture that Convert.ToString used to write it.
            double scValue = double.Parse(scLBL[btnList.IndexOf(btn)].Text);
            frmCalc.setScValue(scValue);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
