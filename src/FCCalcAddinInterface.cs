using System;
using System.Runtime.InteropServices;

namespace FCCalc
{
    /// <summary>
    /// COM callers bind to this GUID and these DispIds, so they must stay fixed.
    /// </summary>
    [Guid("3E804E40-2872-482f-BA99-15B619DA1992")]
    public interface FCCalcAddinInterface
    {
        // Init wird beim Laden Der Applikation mit einem Param für das application Obj aufgerufen und 
        // DisConnect beim beenden
        [DispIdAttribute(1)]
        void Init(FeatureCAM.Application app);
        [DispIdAttribute(2)]
        void DisConnect();

        [DispIdAttribute(3)]
        void ShowCalc();
    }

    /// <summary>
    /// The add-in's COM event interface, named by FCCalcAddinClass's ComSourceInterfaces. It
    /// raises no events.
    /// </summary>
    [Guid("FED015D5-E69F-4BA5-9F8A-BB2BDDC9B439"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FCCalcAddinEvents
    {
    }

}
