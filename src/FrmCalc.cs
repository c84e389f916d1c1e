/*
 * Calculator that links four fields: tool radius r, scallop height, stepover and Ra in µm. Editing
 * the scallop height, the stepover or Ra recomputes the other two from the radius; editing the
 * radius recomputes the stepover and Ra from the scallop height. Before writing, each handler
 * detaches the TextChanged handlers of the fields it fills, so the writes do not start further
 * recalculations, and it reattaches them afterwards. Rejected input turns the edited field orange,
 * and a successful calculation turns every field black. Closing the form and pressing Escape only
 * hide it.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace FCCalc
{
    public partial class FrmCalc : Form
    {
        public FrmCalc()
        {
            InitializeComponent();
        }

        // Tabstop Control and abort by Escape
        private void FrmCalc_Load(object sender, EventArgs e)
        {
            // Makes the labels transparent so the background image shows through them.
            foreach (Control ctl in this.Controls)
            {
                if (ctl is Label)
                    ctl.BackColor = Color.Transparent;
            }
            this.FormClosing += new FormClosingEventHandler(FrmCalc_FormClosing);
            // This fires txbRadius_TextChanged, but the empty scallop height field fails to parse,
            // so nothing is computed and no field is coloured.
            txbRadius.Text = "6";
            txbRadius.Focus();
        }

        /// <summary>
        /// Tab moves through the cycle radius, scallop height, stepover and back to radius, and
        /// Shift+Tab runs it in reverse; Ra is outside the cycle. The key is suppressed so that the
        /// text box does not process it as well.
        /// </summary>
        private void txbRadius_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                    txbStepOver.Focus();
                else
                    txbScallopHeight.Focus();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Hides the form rather than closing it, so the entered values are still there
                // when it is shown again.
                Visible = false;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void txbScallopHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                    txbRadius.Focus();
                else
                    txbStepOver.Focus();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Visible = false;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void txbStepOver_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                if (e.Shift)
                    txbScallopHeight.Focus();
                else
                    txbRadius.Focus();
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Visible = false;
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Only a close started by the user is cancelled and turned into hiding; other close
        /// reasons, such as application exit, still close the form.
        /// </summary>
        private void FrmCalc_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        /// <summary>
        /// Computes stepover = 2·√(r² − (r − h)²). For example, r = 6 and h = 0.01 give 36 −
        /// 35.8801 = 0.1199, whose square root is 0.34627; doubled this is 0.69253, which is shown
        /// as 0.6925.
        /// </summary>
        private void txbRadius_TextChanged(object sender, EventArgs e)
        {
            double l_radius, l_scheight;
            NumberFormatInfo ci = getMyDblNumberFormatInfo();
            NumberStyles sty = getMyDblNumberStyles();
            // A radius of 0.4 or less, or one that fails to parse, marks the radius field; a
            // scallop height that fails to parse or is too small changes nothing.
            if (double.TryParse(txbRadius.Text, sty, ci, out l_radius)
                    && l_radius > 0.4)
            {
                if (double.TryParse(txbScallopHeight.Text, sty, ci, out l_scheight)
                    && l_scheight > 1.7e-08)
                {
                    if (l_scheight < l_radius)
                    {
                        // The stepover and Ra fields are written below, so their handlers are
                        // detached here; otherwise each write would trigger a new calculation.
                        txbStepOver.TextChanged -= new EventHandler(txbStepOver_TextChanged);
                        txbRa.TextChanged -= new EventHandler(txbRa_TextChanged);
                        double l_steo;
                        l_steo = Math.Sqrt(Math.Pow(l_radius, 2) - Math.Pow((l_radius - l_scheight), 2)) * 2;
                        txbStepOver.Text = FCCalcConvert(Math.Round(l_steo, 4));
                        // getRa works in millimetres, so the result is multiplied by 1000 to give
                        // µm and rounded to 3 decimals.
                        txbRa.Text = FCCalcConvert((double)Math.Round(getRa((decimal)l_radius, (decimal)l_scheight) * 1000.0m, 3));

                        txbStepOver.ForeColor = System.Drawing.Color.Black;
                        txbRadius.ForeColor = System.Drawing.Color.Black;
                        txbScallopHeight.ForeColor = System.Drawing.Color.Black;
                        txbRa.ForeColor = System.Drawing.Color.Black;

                        txbStepOver.TextChanged += new EventHandler(txbStepOver_TextChanged);
                        txbRa.TextChanged += new EventHandler(txbRa_TextChanged);
                    }
                    else
                    {
                        txbRadius.ForeColor = System.Drawing.Color.Orange;
                    }
                }
            }
            else
            {
                txbRadius.ForeColor = System.Drawing.Color.Orange;
            }
        }

        /// <summary>
        /// Inverts the stepover formula: h = r − √(r² − (s/2)²). For example, r = 6 and s = 0.6925
        /// give √35.880111 ≈ 5.990001, so h is about 0.009999.
        /// </summary>
        private void txbStepOver_TextChanged(object sender, EventArgs e)
        {
            double l_stepov, l_radius;
            NumberFormatInfo ci = getMyDblNumberFormatInfo();
            NumberStyles sty = getMyDblNumberStyles();
            double l_scheight;
            if (double.TryParse(txbStepOver.Text, sty, ci, out l_stepov)
                    && l_stepov > 0.0001)
            {
                if (double.TryParse(txbRadius.Text, sty, ci, out l_radius) 
                    && l_radius > 0.4)
                {
                    // Keeps (s/2)² below r², so the square root below has a positive argument.
                    if (l_stepov < l_radius * 2)
                    {
                        txbScallopHeight.TextChanged -= new EventHandler(txbScallopHeight_TextChanged);
                        txbRa.TextChanged -= new EventHandler(txbRa_TextChanged);

                        l_scheight = l_radius - Math.Sqrt(Math.Pow(l_radius, 2d) - Math.Pow((l_stepov/2), 2d));
                        txbScallopHeight.Text = FCCalcConvert(Math.Round(l_scheight,6));
                        txbRa.Text = FCCalcConvert((double)Math.Round(getRa((decimal)l_radius, (decimal)l_scheight) * 1000.0m, 3));

                        txbStepOver.ForeColor = System.Drawing.Color.Black;
                        txbRadius.ForeColor = System.Drawing.Color.Black;
                        txbScallopHeight.ForeColor = System.Drawing.Color.Black;
                        txbRa.ForeColor = System.Drawing.Color.Black;

                        txbScallopHeight.TextChanged += new EventHandler(txbScallopHeight_TextChanged);
                        txbRa.TextChanged += new EventHandler(txbRa_TextChanged);
                    }
                    else
                    {
                        txbStepOver.ForeColor = System.Drawing.Color.Orange;
                    }
                }
            }
            else
            {
                txbStepOver.ForeColor = System.Drawing.Color.Orange;
            }
        }


        /// <summary>
        /// Values below 1e-6, negatives included, are set to 0 and formatted with up to 9 decimals.
        /// A result that formats as "0" is shown as the text "&lt;0.000001"; for example, a
        /// stepover of 0.00004 rounded to 4 places becomes 0.
        /// </summary>
        private string FCCalcConvert(double p)
        {
            if (p < 1E-06)
                p = 0.0;
            if (p.ToString("0.#########", getMyDblNumberFormatInfo()) != "0")
                return p.ToString("0.#########", getMyDblNumberFormatInfo());
            return "<0.000001";
        }


        /// <summary>
        /// Same calculation as txbRadius_TextChanged, except that rejected input marks the scallop
        /// height field instead.
        /// </summary>
        private void txbScallopHeight_TextChanged(object sender, EventArgs e)
        {
            double l_scheight, l_radius;
            NumberFormatInfo ci = getMyDblNumberFormatInfo();
            NumberStyles sty = getMyDblNumberStyles();
            if (double.TryParse(txbScallopHeight.Text, sty, ci, out l_scheight)
                    && l_scheight > 1.7e-08)
            {
                if (double.TryParse(txbRadius.Text, sty, ci, out l_radius)
                    && l_radius > 0.4)
                {
                    if (l_scheight < l_radius)
                    {
                        txbStepOver.TextChanged -= new EventHandler(txbStepOver_TextChanged);
                        txbRa.TextChanged -= new EventHandler(txbRa_TextChanged);
                        double l_steo;
                        l_steo = Math.Sqrt(Math.Pow(l_radius, 2) - Math.Pow((l_radius - l_scheight), 2)) * 2;
                        txbStepOver.Text = FCCalcConvert(Math.Round(l_steo, 4));
                        txbRa.Text = FCCalcConvert((double)Math.Round(getRa((decimal)l_radius, (decimal)l_scheight) * 1000.0m, 3));

                        txbStepOver.ForeColor = System.Drawing.Color.Black;
                        txbRadius.ForeColor = System.Drawing.Color.Black;
                        txbScallopHeight.ForeColor = System.Drawing.Color.Black;
                        txbRa.ForeColor = System.Drawing.Color.Black;

                        txbStepOver.TextChanged += new EventHandler(txbStepOver_TextChanged);
                        txbRa.TextChanged += new EventHandler(txbRa_TextChanged);
                    }
                    else
                    {
                        txbScallopHeight.ForeColor = System.Drawing.Color.Orange;
                    }
                }
            }
            else
            {
                txbScallopHeight.ForeColor = System.Drawing.Color.Orange;
            }
        }

        /// <summary>
        /// Ra is entered in µm and divided by 1000 to get millimetres. A zero from getScallopFromRa
        /// means no scallop height was found, and the Ra field is marked instead.
        /// </summary>
        private void txbRa_TextChanged(object sender, EventArgs e)
        {
            double l_ra, l_radius;
            NumberFormatInfo ci = getMyDblNumberFormatInfo();
            NumberStyles sty = getMyDblNumberStyles();
            if (double.TryParse(txbRa.Text, sty, ci, out l_ra)
                    && l_ra > 2e-05)
            {
                if (double.TryParse(txbRadius.Text, sty, ci, out l_radius)
                    && l_radius > 0.4)
                {
                    l_ra /= 1000.0;
                    double l_scheight = getScallopFromRa(l_ra, l_radius);
                    if (l_scheight != 0)
                    {
                        txbScallopHeight.TextChanged -= new EventHandler(txbScallopHeight_TextChanged);
                        txbStepOver.TextChanged -= new EventHandler(txbStepOver_TextChanged);

                        txbScallopHeight.Text = FCCalcConvert(Math.Round(l_scheight, 6));

                        txbStepOver.Text = FCCalcConvert(Math.Round(Math.Sqrt(Math.Pow(l_radius, 2) - Math.Pow((l_radius - l_scheight), 2)) * 2, 4));

                        txbStepOver.ForeColor = System.Drawing.Color.Black;
                        txbRadius.ForeColor = System.Drawing.Color.Black;
                        txbScallopHeight.ForeColor = System.Drawing.Color.Black;
                        txbRa.ForeColor = System.Drawing.Color.Black;

                        txbStepOver.TextChanged += new EventHandler(txbStepOver_TextChanged);
                        txbScallopHeight.TextChanged += new EventHandler(txbScallopHeight_TextChanged);
                    }
                    else
                    {
                        txbRa.ForeColor = System.Drawing.Color.Orange;
                    }
                }
            }
            else
            {
                txbRa.ForeColor = System.Drawing.Color.Orange;
            }
        }

        /// <summary>
        /// d is half the stepover. The large term is the area A of a circle segment of height sc
        /// with chord 2d, so xm = sc − A/(2d) subtracts the segment's average height. The result is
        /// the area of the segment of height xm divided by d. Math.Sqrt and Math.Acos take doubles,
        /// so each term passes through double precision even though the type is decimal.
        /// </summary>
        static private decimal getRa(decimal r, decimal sc)
        {
            decimal l_ra;
            decimal d = (decimal)Math.Sqrt(Math.Pow((double)r, 2) - Math.Pow((double)(r - sc), 2));

            decimal xm = sc - (r * r * (decimal)Math.Acos((double)(r - sc) / (double)r) - (r - sc) * (decimal)Math.Sqrt(
                            (double)(2.0m * r * sc - sc * sc))) / (2.0M * d);
            l_ra = (r * r * (decimal)Math.Acos((double)((r - xm) / r))
                - (r - xm) * (decimal)Math.Sqrt((double)(xm*(2.0m*r-xm)))) / d;
            return l_ra;
        }

        /// <summary>
        /// Searches stepwise for the scallop height whose getRa value matches the target within
        /// 1e-12. The search starts at Ra/0.3 (Ra 0.003 gives 0.01) with a step of 0.1. On
        /// overshoot it steps back one step, divides the step by ten and moves forward again, so a
        /// step of 0.1 becomes a net move of −0.09. It stops at a match, when x reaches r (result
        /// 0) or after 200 passes, where it returns the current x.
        /// </summary>
        public static double getScallopFromRa(double Radbl, double rdbl)
        {
            decimal Rad = (decimal)Radbl;
            decimal x0 = Rad / 0.3M;
            decimal x, r = (decimal)rdbl;
            decimal l_ra, calcStep, scallop;
            x = x0;
            calcStep = 0.1M;
            scallop = 0m;
            int i;
            for (i=0; x < r && scallop == 0m && i < 200; i++)
            {
                l_ra = getRa(r, x);
                if (Math.Abs(Rad - l_ra) < 0.000000000001M)
                {
                    scallop = x;
                }
                else if (l_ra >= Rad)
                {
                    x -= calcStep;
                    calcStep /= 10.0M;
                }
                x += calcStep;
            }
            if (i == 200)
                scallop = x;
            return (double)scallop;
        }
        /// <summary>
        /// There is no AllowExponent, so text such as "1e-5" fails to parse. A leading sign parses,
        /// but the callers' lower limits reject negative values.
        /// </summary>
        public static System.Globalization.NumberStyles getMyDblNumberStyles()
        {
            return System.Globalization.NumberStyles.AllowLeadingWhite |
                System.Globalization.NumberStyles.AllowTrailingWhite |
                System.Globalization.NumberStyles.AllowLeadingSign |
                System.Globalization.NumberStyles.AllowDecimalPoint |
                System.Globalization.NumberStyles.AllowThousands;
        }
        /// <summary>
        /// A fixed format, independent of the OS culture: "." is the decimal separator and an
        /// apostrophe is the group separator, so "1'234.5" parses as 1234.5.
        /// </summary>
        public static System.Globalization.NumberFormatInfo getMyDblNumberFormatInfo()
        {
            System.Globalization.NumberFormatInfo ci = new System.Globalization.NumberFormatInfo();
            ci.NumberDecimalSeparator = ".";
            ci.NumberDecimalDigits = 12;
            ci.NumberGroupSeparator = "'";
            ci.NumberGroupSizes = new int[] { 3 };
            return ci;
        }

        /// <summary>
        /// btnOK is also the form's CancelButton, so pressing Escape on the form hides it the same
        /// way.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void FrmCalc_Activated(object sender, EventArgs e)
        {
            txbRadius.Focus();
        }

        private void btnRaTable_Click(object sender, EventArgs e)
        {
            // The table is placed 10 pixels below and right of this form, receives this form
            // through init and runs modally before focus returns to the radius field.
            RtTable FormRaTable = new RtTable(this.Top + 10, this.Left+ 10);
            FormRaTable.init(this);
            FormRaTable.ShowDialog();
            txbRadius.Focus();
        }

        public void setScValue(double value)
        {
            // The scallop height handler stays attached, so this write recomputes the stepover and
            // Ra.
            txbScallopHeight.Text = value.ToString(getMyDblNumberFormatInfo());
        }

        public double getRadius()
        {
            double l_radius;
            NumberFormatInfo ci = getMyDblNumberFormatInfo();
            NumberStyles sty = getMyDblNumberStyles();
            if (double.TryParse(txbRadius.Text, sty, ci, out l_radius)
                    && l_radius > 0.4)
                return l_radius;
            // An invalid radius is reset to "6" with its handler detached, so the reset does not
            // recalculate the other fields; 6 is returned.
            txbRadius.TextChanged -= new EventHandler(txbRadius_TextChanged);
            txbRadius.Text = "6";
            txbRadius.TextChanged += new EventHandler(txbRadius_TextChanged);
            return 6d;
        }
    }
}
