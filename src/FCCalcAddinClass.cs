/*
 * Exposes the calculator add-in to the host through COM. The host passes its application object to
 * Init, then calls ShowCalc and finally DisConnect. Each call forwards to FCCalcControl, and the
 * stored application reference is cleared on disconnect.
 */
using System;
using System.Runtime.InteropServices;
using FeatureCAM;

namespace FCCalc
{
    [Guid("C566CE4D-840F-4868-BB44-A4490D768C0B"),
     ClassInterface(ClassInterfaceType.None),
     ComSourceInterfaces(typeof(FCCalcAddinEvents))]
    public class FCCalcAddinClass: FCCalcAddinInterface
    {
        private FeatureCAM.Application _app;

        public FCCalcAddinClass()
        {
        }

        public void Init(FeatureCAM.Application app)
        {
            _app = app;
            FCCalcControl.Init(_app);
        }

        public void DisConnect()
        {
            FCCalcControl.DisConnect(_app);
            _app = null;
            GC.Collect();
            GC.GetTotalMemory(true);
        }

        public void ShowCalc()
        {
            if (_app == null)
                System.Windows.Forms.MessageBox.Show("SHIT!");
            FCCalcControl.ShowCalc(_app);
        }

    }
}
