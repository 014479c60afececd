namespace MediumWeightVisualsLib {
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  /// <summary>
  /// Each sink holds the delegates for this interface's six events plus a cookie; events whose
  /// delegate is null are ignored.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _IDocumentViewEvents_SinkHelper : _IDocumentViewEvents {
    public _IDocumentViewEvents_SelectedDocumentChangedEventHandler m_SelectedDocumentChangedDelegate;
    public _IDocumentViewEvents_DocumentTitleChangedEventHandler m_DocumentTitleChangedDelegate;
    public _IDocumentViewEvents_CloseDocumentEventHandler m_CloseDocumentDelegate;
    public _IDocumentViewEvents_RegisterDocumentEventHandler m_RegisterDocumentDelegate;
    public _IDocumentViewEvents_UnregisterDocumentEventHandler m_UnregisterDocumentDelegate;
    public _IDocumentViewEvents_RemovePagesEventHandler m_RemovePagesDelegate;
    public int m_dwCookie;
    public void SelectedDocumentChanged(int lPageID, object pPageProps) {
      if ((m_SelectedDocumentChangedDelegate != null))
        m_SelectedDocumentChangedDelegate(lPageID, pPageProps);
    }
    public void DocumentTitleChanged(int lPageID, object document, string title) {
      if ((m_DocumentTitleChangedDelegate != null))
        m_DocumentTitleChangedDelegate(lPageID, document, title);
    }
    public void CloseDocument(int lPageID, object document) {
      if ((m_CloseDocumentDelegate != null))
        m_CloseDocumentDelegate(lPageID, document);
    }
    public void RegisterDocument(string Filename) {
      if ((m_RegisterDocumentDelegate != null))
        m_RegisterDocumentDelegate(Filename);
    }
    public void UnregisterDocument(string Filename) {
      if ((m_UnregisterDocumentDelegate != null))
        m_UnregisterDocumentDelegate(Filename);
    }
    /// <summary>
    /// portClosed is in-out, so a handler's assignment reaches the native caller; without a
    /// delegate it comes back unchanged.
    /// </summary>
    public void RemovePages(object pageToRemove, [In, Out] ref bool portClosed) {
      if ((m_RemovePagesDelegate != null))
        m_RemovePagesDelegate(pageToRemove, ref portClosed);
    }
    /// <summary>
    /// Starts with every delegate null, so until one is assigned each incoming event is a no-op.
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
