/*
 * Declares local COM interop types for the FeatureCAM type library: a document interface that
 * exposes only its name, and three handler delegates for the application's document activate,
 * deactivate and open events, each of which receives the affected document. The TypeIdentifier
 * attributes mark these as embedded interop types, which the runtime matches by identifier to the
 * library's own types.
 */
namespace FeatureCAM
{
  using System;
  using System.Reflection;
  using System.Runtime.InteropServices;


  // *********************************************************************
  //  Interface: IMFGDocument
  // *********************************************************************

  [ComImport, TypeIdentifier, Guid("39B6F4CC-CC5D-4E60-90DA-6C23989836C0"), DefaultMember("Name")]
  public interface IMFGDocument
  {
    /// <summary>
    /// DISPID 0 makes Name the default member, so a late-bound read of the document object itself
    /// yields its name, marshalled from a BSTR.
    /// </summary>
    string Name { [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(0)]
    get; }
  }

  // *********************************************************************
  //  Delegate : _IApplicationEvents_DocumentActivate2Event
  // *********************************************************************

  [TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM._IApplicationEvents_DocumentActivate2EventHandler")]
  public delegate void _IApplicationEvents_DocumentActivate2EventHandler([In, MarshalAs(UnmanagedType.Interface)] IMFGDocument Doc);

  // *********************************************************************
  //  Delegate : _IApplicationEvents_DocumentDeactivate2Event
  // *********************************************************************

  [TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM._IApplicationEvents_DocumentDeactivate2EventHandler")]
  public delegate void _IApplicationEvents_DocumentDeactivate2EventHandler([In, MarshalAs(UnmanagedType.Interface)] IMFGDocument Doc);

  // *********************************************************************
  //  Delegate : _IApplicationEvents_DocumentOpen2Event
  // *********************************************************************

  [TypeIdentifier("a36fb69c-863c-4a65-84e2-221867b0d191", "FeatureCAM._IApplicationEvents_DocumentOpen2EventHandler")]
  public delegate void _IApplicationEvents_DocumentOpen2EventHandler([In, MarshalAs(UnmanagedType.Interface)] IMFGDocument Doc);
}
