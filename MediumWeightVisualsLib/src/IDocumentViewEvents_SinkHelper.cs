/*
 * Receives calls of the COM event interface and forwards each to the matching delegate field when
 * that field is set, ignoring it otherwise. An event provider creates one helper per subscription
 * and fills in one delegate and the cookie from Advise, so a given helper passes on only one kind
 * of event.
 */
namespace MediumWeightVisualsLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from type-library browsers, and no class interface is generated, so COM sees the
    /// object only through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IDocumentViewEvents_SinkHelper : IDocumentViewEvents
    {
        public IDocumentViewEvents_SelectedDocumentChangedEventHandler m_SelectedDocumentChangedDelegate;
        public IDocumentViewEvents_DocumentTitleChangedEventHandler m_DocumentTitleChangedDelegate;
        public IDocumentViewEvents_CloseDocumentEventHandler m_CloseDocumentDelegate;
        public IDocumentViewEvents_RegisterDocumentEventHandler m_RegisterDocumentDelegate;
        public IDocumentViewEvents_UnregisterDocumentEventHandler m_UnregisterDocumentDelegate;
        public IDocumentViewEvents_RemovePagesEventHandler m_RemovePagesDelegate;
        /// <summary>
        /// Cookie returned by Advise; stays 0 until the provider stores it, and is what the
        /// provider passes to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; the explicit null and zero
        /// assignments match the field defaults.
        /// </summary>
        internal IDocumentViewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_SelectedDocumentChangedDelegate = null;
            this.m_DocumentTitleChangedDelegate = null;
            this.m_CloseDocumentDelegate = null;
            this.m_RegisterDocumentDelegate = null;
            this.m_UnregisterDocumentDelegate = null;
            this.m_RemovePagesDelegate = null;
        }

        /// <summary>
        /// Nothing here catches exceptions, so an exception thrown by a handler propagates out of
        /// this method to the caller of the sink.
        /// </summary>
        public void SelectedDocumentChanged(int Index, object Document)
        {
            if (this.m_SelectedDocumentChangedDelegate != null)
            {
                this.m_SelectedDocumentChangedDelegate(Index, Document);
            }
        }

        public void DocumentTitleChanged(int Index, object Document, string Title)
        {
            if (this.m_DocumentTitleChangedDelegate != null)
            {
                this.m_DocumentTitleChangedDelegate(Index, Document, Title);
            }
        }

        public void CloseDocument(int Index, object Document)
        {
            if (this.m_CloseDocumentDelegate != null)
            {
                this.m_CloseDocumentDelegate(Index, Document);
            }
        }

        public void RegisterDocument(string WorkingFileName)
        {
            if (this.m_RegisterDocumentDelegate != null)
            {
                this.m_RegisterDocumentDelegate(WorkingFileName);
            }
        }

        public void UnregisterDocument(string WorkingFileName)
        {
            if (this.m_UnregisterDocumentDelegate != null)
            {
                this.m_UnregisterDocumentDelegate(WorkingFileName);
            }
        }

        /// <summary>
        /// Cancel goes back to the COM caller as the handler leaves it, or unchanged when no
        /// handler is set.
        /// </summary>
        public void RemovePages(object Document, ref bool Cancel)
        {
            if (this.m_RemovePagesDelegate != null)
            {
                this.m_RemovePagesDelegate(Document, ref Cancel);
            }
        }
    }
}
