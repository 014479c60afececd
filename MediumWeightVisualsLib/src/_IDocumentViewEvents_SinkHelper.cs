/*
 * Receives the six _IDocumentViewEvents callbacks from COM and forwards each one to its own
 * delegate field when that field is set, dropping the call otherwise. The cookie field holds the
 * registration value Advise returns, for the code that advises the helper to hand back to
 * Unadvise.
 */
namespace MediumWeightVisualsLib {
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _IDocumentViewEvents_SinkHelper : _IDocumentViewEvents {
    public _IDocumentViewEvents_SelectedDocumentChangedEventHandler m_SelectedDocumentChangedDelegate;
    public _IDocumentViewEvents_DocumentTitleChangedEventHandler m_DocumentTitleChangedDelegate;
    public _IDocumentViewEvents_CloseDocumentEventHandler m_CloseDocumentDelegate;
    public _IDocumentViewEvents_RegisterDocumentEventHandler m_RegisterDocumentDelegate;
    public _IDocumentViewEvents_UnregisterDocumentEventHandler m_UnregisterDocumentDelegate;
    public _IDocumentViewEvents_RemovePagesEventHandler m_RemovePagesDelegate;
    /// <summary>
    /// Stays 0 from the constructor until the code that advises this helper stores the cookie.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Index and Document are passed through unchanged; the helper does no checking of either.
    /// </summary>
    public void SelectedDocumentChanged(int Index, object Document) {
      if ((m_SelectedDocumentChangedDelegate != null))
        m_SelectedDocumentChangedDelegate(Index, Document);
    }
    public void DocumentTitleChanged(int Index, object Document, string Title) {
      if ((m_DocumentTitleChangedDelegate != null))
        m_DocumentTitleChangedDelegate(Index, Document, Title);
    }
    public void CloseDocument(int Index, object Document) {
      if ((m_CloseDocumentDelegate != null))
        m_CloseDocumentDelegate(Index, Document);
    }
    /// <summary>
    /// Forwards the working file name as received; UnregisterDocument below follows the same
    /// pattern.
    /// </summary>
    public void RegisterDocument(string WorkingFileName) {
      if ((m_RegisterDocumentDelegate != null))
        m_RegisterDocumentDelegate(WorkingFileName);
    }
    public void UnregisterDocument(string WorkingFileName) {
      if ((m_UnregisterDocumentDelegate != null))
        m_UnregisterDocumentDelegate(WorkingFileName);
    }
    /// <summary>
    /// Cancel is in-out, so a handler's assignment reaches the native caller; without a
    /// delegate it comes back unchanged.
    /// </summary>
    public void RemovePages(object Document, [In, Out] ref bool Cancel) {
      if ((m_RemovePagesDelegate != null))
        m_RemovePagesDelegate(Document, ref Cancel);
    }
    /// <summary>
    /// Internal, so only this assembly can create helpers. Every delegate starts null, so all six
    /// callbacks are ignored until a field is assigned.
    /// </summary>
    internal _IDocumentViewEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_SelectedDocumentChangedDelegate = null;
      this.m_DocumentTitleChangedDelegate = null;
      this.m_CloseDocumentDelegate = null;
      this.m_RegisterDocumentDelegate = null;
      this.m_UnregisterDocumentDelegate = null;
      this.m_RemovePagesDelegate = null;
    }
  }
}
