using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace FCCalc.Tests
{
    /// <summary>
    /// Drives the add-in as the host does: FCCalcAddinClass with the stand-in Application.
    /// </summary>
    [TestFixture]
    public class FCCalcTests
    {
        private FeatureCAM.Application m_app;
        private FCCalcAddinClass m_addin;

        [SetUp]
        public void SetUp()
        {
            // The Rt table writes its figures in the current culture; these are measured with ".".
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            m_app = new FeatureCAM.Application();
            m_addin = new FCCalcAddinClass();
            m_addin.Init(m_app);
        }

        [TearDown]
        public void TearDown()
        {
            // DisConnectUndoesInit disconnects on its own and sets m_addin to null, so this check
            // keeps DisConnect from running twice.
            if (m_addin != null)
                m_addin.DisConnect();
        }

        private static Control calcControl(string name)
        {
            // Looks only among the calculator window's direct controls; the string indexer gives
            // null when no control of that name is there.
            return FCCalcControl.frmCalc.Controls[name];
        }

        /// <summary>
        /// Opens the Rt table from the calculator's button, as a user does, and clicks a grade's
        /// button in it. Returns the text of that grade's scallop height label.
        /// </summary>
        private static string pickGrade(string grade)
        {
            string l_scallop = null;
            // A Windows Forms timer ticks on this thread's message loop, so it can reach the table
            // while the click below is still showing it.
            Timer l_timer = new Timer();
            l_timer.Interval = 50;
            l_timer.Tick += delegate
            {
                Form l_table = System.Windows.Forms.Application.OpenForms["RtTable"];
                if (l_table == null)
                    return;
                l_timer.Stop();
                // Read before the grade button is clicked, so it is the table's own text in the
                // thread's current culture.
                l_scallop = l_table.Controls["lbl" + grade + "sc"].Text;
                ((Button)l_table.Controls["btn" + grade]).PerformClick();
                l_table.Close();
            };
            l_timer.Start();
            ((Button)calcControl("btnRaTable")).PerformClick();
            // The helper relies on the click returning only after the table has been closed; if
            // the table was never found, l_scallop stays null.
            l_timer.Dispose();
            return l_scallop;
        }

        [Test]
        public void InitPutsTheButtonOnTheUtilitiesBar()
        {
            // Controls.Item returns object, hence the cast; it is null when Init added no button
            // running that macro.
            FeatureCAM.FMCmdBarBtn l_btn = (FeatureCAM.FMCmdBarBtn)m_app.CommandBars.Item("Utilities").Controls.Item("Rauheits_Rechner_Starten");
            Assert.IsNotNull(l_btn);
            StringAssert.EndsWith("FCCalc\\buttonsmallShowCalc.bmp", l_btn.SmallBitmap);
            StringAssert.EndsWith("FCCalc\\buttonlargeShowCalc.bmp", l_btn.LargeBitmap);
        }

        [Test]
        public void ShowCalcKeepsOneWindow()
        {
            m_addin.ShowCalc();
            FrmCalc l_first = FCCalcControl.frmCalc;
            Assert.IsTrue(l_first.Visible);
            m_addin.ShowCalc();
            Assert.AreSame(l_first, FCCalcControl.frmCalc);
            l_first.Visible = false;
            m_addin.ShowCalc();
            Assert.AreSame(l_first, FCCalcControl.frmCalc);
            Assert.IsTrue(l_first.Visible);
            l_first.Dispose();
            m_addin.ShowCalc();
            Assert.AreNotSame(l_first, FCCalcControl.frmCalc);
            Assert.IsTrue(FCCalcControl.frmCalc.Visible);
        }

        [Test]
        public void ScallopHeightGivesStepOverAndRa()
        {
            m_addin.ShowCalc();
            Assert.AreEqual("6", calcControl("txbRadius").Text);
            calcControl("txbScallopHeight").Text = "0.01";
            // With radius 6 and height 0.01: 2·√(2·6·0.01 − 0.01²) = 2·√0.1199 ≈ 0.6925.
            Assert.AreEqual("0.6925", calcControl("txbStepOver").Text);
            Assert.AreEqual("2.566", calcControl("txbRa").Text);
        }

        [Test]
        public void StepOverGivesScallopHeightAndRa()
        {
            m_addin.ShowCalc();
            calcControl("txbStepOver").Text = "1";
            // 6 − √(6² − 0.5²) = 6 − √35.75 ≈ 0.02087, half the step over being 0.5.
            Assert.AreEqual("0.02087", calcControl("txbScallopHeight").Text);
            Assert.AreEqual("5.353", calcControl("txbRa").Text);
        }

        [Test]
        public void RaGivesScallopHeightAndStepOver()
        {
            m_addin.ShowCalc();
            calcControl("txbRa").Text = "3.2";
            // 0.012473 is also the height the Rt table gives for N8 in
            // RtTableGradeFillsTheCalculator.
            Assert.AreEqual("0.012473", calcControl("txbScallopHeight").Text);
            Assert.AreEqual("0.7734", calcControl("txbStepOver").Text);
        }

        [Test]
        public void RadiusChangeRecomputesFromScallopHeight()
        {
            m_addin.ShowCalc();
            calcControl("txbScallopHeight").Text = "0.01";
            // The test expects "6'000" to be read as 6000; the height is kept and the step over
            // becomes 2·√(120 − 0.0001) ≈ 21.9089.
            calcControl("txbRadius").Text = "6'000";
            Assert.AreEqual("21.9089", calcControl("txbStepOver").Text);
            Assert.AreEqual("0.01", calcControl("txbScallopHeight").Text);
        }

        [Test]
        public void UnusableInputTurnsOnlyItsBoxOrange()
        {
            m_addin.ShowCalc();
            calcControl("txbScallopHeight").Text = "0.01";
            // Under the invariant culture set in SetUp, "1,5" is not accepted; the height entered
            // before must stay untouched.
            calcControl("txbStepOver").Text = "1,5";
            Assert.AreEqual(Color.Orange, calcControl("txbStepOver").ForeColor);
            calcControl("txbRa").Text = "-3";
            Assert.AreEqual(Color.Orange, calcControl("txbRa").ForeColor);
            calcControl("txbRadius").Text = "0.4";
            Assert.AreEqual(Color.Orange, calcControl("txbRadius").ForeColor);
            Assert.AreEqual("0.01", calcControl("txbScallopHeight").Text);
            Assert.AreEqual(Color.Black, calcControl("txbScallopHeight").ForeColor);
        }

        [Test]
        public void ScallopHeightNotBelowRadiusIsRejected()
        {
            m_addin.ShowCalc();
            // A height equal to the radius is already rejected, and no step over is written.
            calcControl("txbScallopHeight").Text = "6";
            Assert.AreEqual(Color.Orange, calcControl("txbScallopHeight").ForeColor);
            Assert.AreEqual("", calcControl("txbStepOver").Text);
            calcControl("txbRadius").Text = "5";
            Assert.AreEqual(Color.Orange, calcControl("txbRadius").ForeColor);
            Assert.AreEqual("", calcControl("txbRa").Text);
        }

        [Test]
        public void StepOverNotBelowDiameterIsRejected()
        {
            m_addin.ShowCalc();
            // 12 is the diameter for the default radius 6.
            calcControl("txbStepOver").Text = "12";
            Assert.AreEqual(Color.Orange, calcControl("txbStepOver").ForeColor);
            Assert.AreEqual("", calcControl("txbScallopHeight").Text);
        }

        [Test]
        public void RaThatNoHeightBelowTheRadiusGivesIsRejected()
        {
            m_addin.ShowCalc();
            calcControl("txbRa").Text = "5000";
            Assert.AreEqual(Color.Orange, calcControl("txbRa").ForeColor);
            Assert.AreEqual("", calcControl("txbScallopHeight").Text);
        }

        [Test]
        public void RtTableGradeFillsTheCalculator()
        {
            m_addin.ShowCalc();
            Assert.AreEqual("0.012473", pickGrade("N8"));
            Assert.AreEqual("0.012473", calcControl("txbScallopHeight").Text);
            Assert.AreEqual("0.7734", calcControl("txbStepOver").Text);
            // The table's label then shows a decimal comma, while the calculator's boxes are still
            // expected with a point.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            Assert.AreEqual("0,024562", pickGrade("N9"));
            Assert.AreEqual("0.024562", calcControl("txbScallopHeight").Text);
            Assert.AreEqual("1.0847", calcControl("txbStepOver").Text);
        }

        [Test]
        public void RtTableSetsAnUnusableRadiusBackToSix()
        {
            m_addin.ShowCalc();
            // An unusable radius, which the grade pick below is expected to replace with 6.
            calcControl("txbRadius").Text = "x";
            Assert.AreEqual("0.012473", pickGrade("N8"));
            Assert.AreEqual("6", calcControl("txbRadius").Text);
            // The test expects a new radius to leave the height from the table as it is.
            calcControl("txbRadius").Text = "0.5";
            Assert.AreEqual("0.012473", calcControl("txbScallopHeight").Text);
        }

        [Test]
        public void OkAndCloseBoxHideAndKeepValues()
        {
            m_addin.ShowCalc();
            FrmCalc l_calc = FCCalcControl.frmCalc;
            calcControl("txbScallopHeight").Text = "0.01";
            ((Button)calcControl("btnOK")).PerformClick();
            Assert.IsFalse(l_calc.Visible);
            m_addin.ShowCalc();
            // Closing the window is expected to hide it, not dispose it, so the same instance and
            // its values come back.
            l_calc.Close();
            Assert.IsFalse(l_calc.Visible);
            Assert.IsFalse(l_calc.IsDisposed);
            m_addin.ShowCalc();
            Assert.AreSame(l_calc, FCCalcControl.frmCalc);
            Assert.AreEqual("0.6925", calcControl("txbStepOver").Text);
        }

        [Test]
        public void DeactivatingTheLastDocumentHidesTheCalculator()
        {
            m_app.OpenDocument("A");
            m_app.OpenDocument("B");
            m_addin.ShowCalc();
            m_app.CloseActiveDocument();
            Assert.IsTrue(FCCalcControl.frmCalc.Visible);
            // Closing A deactivates it with none left to activate; the window is expected to hide
            // but stay usable.
            m_app.CloseActiveDocument();
            Assert.IsFalse(FCCalcControl.frmCalc.Visible);
            Assert.IsFalse(FCCalcControl.frmCalc.IsDisposed);
        }

        [Test]
        public void DisConnectUndoesInit()
        {
            m_app.OpenDocument("A");
            m_addin.ShowCalc();
            FrmCalc l_calc = FCCalcControl.frmCalc;
            m_addin.DisConnect();
            // Cleared so that TearDown does not disconnect a second time.
            m_addin = null;
            Assert.AreEqual(0, m_app.CommandBars.Item("Utilities").Controls.Count);
            Assert.IsTrue(l_calc.IsDisposed);
            Assert.IsNull(FCCalcControl.frmCalc);
            m_app.CloseActiveDocument();
        }
    }
}
