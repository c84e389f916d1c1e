/*
 * Static glue between the host and the calculator window. Init stores the application, adds one
 * custom button to the "Utilities" command bar and subscribes to document activate and deactivate
 * events. DisConnect undoes these steps in reverse and disposes the shared form. ShowCalc creates
 * or re-shows a single FrmCalc owned by the host's main window. All state lives in static fields,
 * so every caller shares one form and one cached process.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using FeatureCAM;

namespace FCCalc
{
    public partial class FCCalcControl
    {
        const string CmdBarname = "Utilities";
        /// <summary>
        /// Parallel to BtnPictName: entry i is both the name the button is created under and the
        /// key removeCtrlButtons uses to find it again, so both arrays must stay the same length.
        /// </summary>
        static string[] BtnAndSubName = new string[] {
            "Rauheits_Rechner_Starten"
        };
        /// <summary>
        /// The prefix goes in front of the picture name, so ShowCalc.bmp is looked up as
        /// buttonsmallShowCalc.bmp and buttonlargeShowCalc.bmp.
        /// </summary>
        static string SmallBtnPrefix = "buttonsmall";
        static string LargeBtnPrefix = "buttonlarge";
        static string[] BtnPictName = new string[] {
            "ShowCalc.bmp"
        };

        public const bool debuging = false;
        public const int minMajorVer = 21;
        public const int minMinorVer = 1;
        public const int minBuildVer = 0;
        public const int minRevisionVer = 40;

        /// <summary>
        /// Used only for its MainWindowHandle, which becomes the owner of the calculator window.
        /// </summary>
        private static Process FCProcess;
        /// <summary>
        /// A null or disposed form tells ShowCalc to build a new one; otherwise the same instance
        /// is reused.
        /// </summary>
        public static FrmCalc frmCalc;
        private static FeatureCAM.Application FCApp;

        /// <summary>
        /// Keeps the host, puts the buttons on its command bar and hooks its document events.
        /// </summary>
        internal static void Init(FeatureCAM.Application app)
        {
            FCApp = app;
            addCtrlButtons(FCApp);
            FCApp.DocumentActivate2 += new _IApplicationEvents_DocumentActivate2EventHandler(FCApp_DocumentActivate2);
            FCApp.DocumentDeactivate2 += new _IApplicationEvents_DocumentDeactivate2EventHandler(FCApp_DocumentDeactivate2);
        }

        /// <summary>
        /// Undoes Init and closes the calculator, so the host can quit.
        /// </summary>
        internal static void DisConnect(FeatureCAM.Application app)
        {
            // A freshly created delegate still removes the earlier subscription, because delegate
            // equality compares the method and its target, and the target is null for these static
            // handlers.
            app.DocumentActivate2 -= new _IApplicationEvents_DocumentActivate2EventHandler(FCApp_DocumentActivate2);
            app.DocumentDeactivate2 -= new _IApplicationEvents_DocumentDeactivate2EventHandler(FCApp_DocumentDeactivate2);
            removeCtrlButtons(app);
            if (frmCalc != null)
            {
                frmCalc.Dispose();
                frmCalc = null;
            }
            FCApp = null;
        }

#region FCCommandBarSubControl

        /// <summary>
        /// A missing command bar or a button it cannot find is skipped, so this is harmless if the
        /// buttons were never added.
        /// </summary>
        private static void removeCtrlButtons(FeatureCAM.Application app)
        {
            if (app != null)
            {
                FeatureCAM.FMCmdBars cmdBars = app.CommandBars;
                FeatureCAM.FMCmdBar cmdBar = cmdBars.Item(CmdBarname);
                if (cmdBar != null)
                {
                    FeatureCAM.FMCmdBarBtn myBtn;
                    int imax = BtnAndSubName.Length;
                    for (int i=0; i < imax; i++)
                    {
                        myBtn = (FeatureCAM.FMCmdBarBtn)cmdBar.Controls.Item(BtnAndSubName[i]);
                        if (myBtn != null && cmdBar.Controls.Count > 0)
                        {
                            myBtn.Visible = false;
                            myBtn.Enabled = false;
                            myBtn.Delete();
                            myBtn = null;
                        }
                    }
                }
            }
        }

        private static void addCtrlButtons(FeatureCAM.Application app)
        {
            int imax = BtnAndSubName.Length;
            // Both image paths sit in the FeatureCAM\FCCalc folder under the machine-wide common
            // application data directory, not beside the add-in assembly.
            string ExecPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) +
                    @"\FeatureCAM\FCCalc\";
            for (int i = 0; i < imax; i++)
            {
                app.CommandBars.CreateCustomButton(CmdBarname, BtnAndSubName[i],
                    ExecPath + SmallBtnPrefix + BtnPictName[i],
                    ExecPath + LargeBtnPrefix + BtnPictName[i]);
            }
        }

        internal static void ShowCalc(FeatureCAM.Application app)
        {
            Win32WHndl win32_hWnd = new Win32WHndl();
            if (FCProcess == null)
                FCProcess = System.Diagnostics.Process.GetCurrentProcess();
            // The host main window becomes the owner, so the calculator stays above the host
            // without its own taskbar entry. Where no main window handle is known (always so under
            // Mono), the calculator is shown without an owner.
            win32_hWnd.Handle = FCProcess.MainWindowHandle;

            // There are three cases: with no usable form a new one is built, a hidden form is made
            // visible, and a form that is already visible is left alone without being focused.
            if (frmCalc == null || frmCalc.IsDisposed)
            {
                frmCalc = new FrmCalc();
                if (win32_hWnd.Handle == IntPtr.Zero)
                    frmCalc.Show();
                else
                    frmCalc.Show(win32_hWnd);
                frmCalc.Focus();
            }
            else if (!frmCalc.Visible)
            {
                frmCalc.Visible = true;
                frmCalc.Focus();
            }
            
        }

#endregion //FCCommandBarSubControl

        /// <summary>
        /// Fetches a new Process object so that MainWindowHandle is looked up again, instead of
        /// keeping the value cached by the previous object.
        /// </summary>
        private static void FCApp_DocumentActivate2(FeatureCAM.IMFGDocument Doc)
        {
            FCProcess = System.Diagnostics.Process.GetCurrentProcess();
        }

        private static void FCApp_DocumentDeactivate2(FeatureCAM.IMFGDocument Doc)
        {
            // The form is only hidden, not disposed, when exactly one document is open at
            // deactivation, so ShowCalc can make the same instance visible again.
            if (FCApp.Documents.Count == 1
                        && frmCalc != null
                        && !frmCalc.IsDisposed)
                frmCalc.Visible = false;
        }

        /// <summary>
        /// Wraps a raw window handle as an IWin32Window, so it can be passed as the owner to
        /// Form.Show.
        /// </summary>
        public class Win32WHndl : IWin32Window
        {
            IntPtr intp;
            public IntPtr Handle
            {
                get { return intp; }
                set { intp = value; }
            }
        }
    }
}
