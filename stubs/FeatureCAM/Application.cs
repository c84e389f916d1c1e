// Stand-in for the host CAM program's automation interface, which cannot be had on these machines.
// It is not the host: it holds only the members FCCalc calls, and what a host does that the add-in
// reacts to (opening and closing documents). src/FCCalc.csproj compiles it into the add-in, as the
// host's interop types are embedded there in the real build.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace FeatureCAM
{
    public class Application
    {
        public event _IApplicationEvents_DocumentActivate2EventHandler DocumentActivate2;
        public event _IApplicationEvents_DocumentDeactivate2EventHandler DocumentDeactivate2;

        private FMCmdBars m_commandBars = new FMCmdBars();
        // The active document is the last one; the one below it is on top once it is closed.
        private List<IMFGDocument> m_documents = new List<IMFGDocument>();

        public FMCmdBars CommandBars
        {
            get { return m_commandBars; }
        }

        public ReadOnlyCollection<IMFGDocument> Documents
        {
            get { return m_documents.AsReadOnly(); }
        }

        /// <summary>
        /// The active document is deactivated, the new one added and activated.
        /// </summary>
        public IMFGDocument OpenDocument(string name)
        {
            if (m_documents.Count > 0 && DocumentDeactivate2 != null)
                DocumentDeactivate2(m_documents[m_documents.Count - 1]);
            IMFGDocument l_doc = new FMDocument(name);
            m_documents.Add(l_doc);
            if (DocumentActivate2 != null)
                DocumentActivate2(l_doc);
            return l_doc;
        }

        /// <summary>
        /// The active document is deactivated while it is still counted, then removed, and the one
        /// left on top is activated.
        /// </summary>
        public void CloseActiveDocument()
        {
            if (m_documents.Count == 0)
                return;
            IMFGDocument l_doc = m_documents[m_documents.Count - 1];
            if (DocumentDeactivate2 != null)
                DocumentDeactivate2(l_doc);
            m_documents.Remove(l_doc);
            if (m_documents.Count > 0 && DocumentActivate2 != null)
                DocumentActivate2(m_documents[m_documents.Count - 1]);
        }
    }

    public class FMDocument : IMFGDocument
    {
        private string m_name;

        public FMDocument(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }
    }

    public class FMCmdBars
    {
        private List<FMCmdBar> m_bars = new List<FMCmdBar>();

        /// <summary>
        /// The bar of that name, or null when there is none.
        /// </summary>
        public FMCmdBar Item(string name)
        {
            return m_bars.Find(delegate(FMCmdBar bar) { return bar.Name == name; });
        }

        /// <summary>
        /// Adds a button that runs macroName to the bar, making the bar when it is missing.
        /// </summary>
        public void CreateCustomButton(string barName, string macroName, string smallBitmap, string largeBitmap)
        {
            FMCmdBar l_bar = Item(barName);
            if (l_bar == null)
            {
                l_bar = new FMCmdBar(barName);
                m_bars.Add(l_bar);
            }
            l_bar.Controls.Add(new FMCmdBarBtn(l_bar.Controls, macroName, smallBitmap, largeBitmap));
        }
    }

    public class FMCmdBar
    {
        private string m_name;
        private FMCmdBarControls m_controls = new FMCmdBarControls();

        public FMCmdBar(string name)
        {
            m_name = name;
        }

        public string Name
        {
            get { return m_name; }
        }

        public FMCmdBarControls Controls
        {
            get { return m_controls; }
        }
    }

    public class FMCmdBarControls : List<FMCmdBarBtn>
    {
        /// <summary>
        /// The button that runs the macro of that name, or null when there is none.
        /// </summary>
        public object Item(string name)
        {
            return Find(delegate(FMCmdBarBtn btn) { return btn.MacroName == name; });
        }
    }

    public class FMCmdBarBtn
    {
        private FMCmdBarControls m_bar;
        private string m_macroName, m_smallBitmap, m_largeBitmap;

        public bool Visible = true;
        public bool Enabled = true;

        public FMCmdBarBtn(FMCmdBarControls bar, string macroName, string smallBitmap, string largeBitmap)
        {
            m_bar = bar;
            m_macroName = macroName;
            m_smallBitmap = smallBitmap;
            m_largeBitmap = largeBitmap;
        }

        public string MacroName
        {
            get { return m_macroName; }
        }

        public string SmallBitmap
        {
            get { return m_smallBitmap; }
        }

        public string LargeBitmap
        {
            get { return m_largeBitmap; }
        }

        /// <summary>
        /// Takes the button off its bar.
        /// </summary>
        public void Delete()
        {
            m_bar.Remove(this);
        }
    }
}
