// Plays the host CAM program's part through the stand-in in stubs/FeatureCAM/: it loads the add-in,
// shows the buttons of the "Utilities" bar and runs their macros, opens and closes documents, and
// unloads the add-in when its window is closed.
using System;
using System.Windows.Forms;
using FCCalc;

namespace FCCalcExample
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            FeatureCAM.Application l_app = new FeatureCAM.Application();
            FCCalcAddinClass l_addin = new FCCalcAddinClass();
            l_addin.Init(l_app);

            Form l_host = new Form();
            l_host.Text = "Host";
            FlowLayoutPanel l_panel = new FlowLayoutPanel();
            l_panel.Dock = DockStyle.Fill;
            l_host.Controls.Add(l_panel);
            foreach (FeatureCAM.FMCmdBarBtn l_btn in l_app.CommandBars.Item("Utilities").Controls)
            {
                string l_macro = l_btn.MacroName;
                addButton(l_panel, l_macro, delegate { runMacro(l_addin, l_macro); });
            }
            int l_opened = 0;
            addButton(l_panel, "Neues Dokument", delegate { l_app.OpenDocument("Dokument " + ++l_opened); });
            addButton(l_panel, "Dokument schließen", delegate { l_app.CloseActiveDocument(); });
            l_host.FormClosed += delegate { l_addin.DisConnect(); };
            System.Windows.Forms.Application.Run(l_host);
        }

        static void addButton(Control parent, string text, EventHandler click)
        {
            Button l_button = new Button();
            l_button.Text = text;
            l_button.AutoSize = true;
            l_button.Click += click;
            parent.Controls.Add(l_button);
        }

        /// <summary>
        /// The host's macros; the add-in's button runs "Rauheits_Rechner_Starten".
        /// </summary>
        static void runMacro(FCCalcAddinClass addin, string macro)
        {
            if (macro == "Rauheits_Rechner_Starten")
                addin.ShowCalc();
        }
    }
}
