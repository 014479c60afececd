namespace MediumWeightVisualsLib
{
  using System.Runtime.InteropServices;
  
  /// <summary>
  ///  CODE TO PROVIDE THE _IFontViewEvents EVENT PUBLISHERS FOR THE COM EVENTS
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IFontViewEvents_SinkHelper: _IFontViewEvents
  {
    /// <summary>
    /// A null delegate makes its sink method a no-op.
    /// </summary>
    public _IFontViewEvents_AddFontEventHandler m_AddFontDelegate;
    public _IFontViewEvents_FontChangedEventHandler m_FontChangedDelegate;
    public _IFontViewEvents_FontChangingEventHandler m_FontChangingDelegate;
    /// <summary>
    /// Cookie from Advise. It stays zero until assigned.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// AddFontEventHandler event sink
    /// </summary>
    public void AddFont(string FontName, ref bool Cancel)
    {
      // Cancel is by ref, so a handler setting it sends the choice back to the COM caller.
      if (m_AddFontDelegate != null)
        m_AddFontDelegate(FontName, ref Cancel);
    }
    /// <summary>
    /// FontChangedEventHandler event sink
    /// </summary>
    public void FontChanged(string FontName, bool Enabled)
    {
      if (m_FontChangedDelegate != null)
        m_FontChangedDelegate(FontName, Enabled);
    }
    /// <summary>
    /// FontChangingEventHandler event sink
    /// </summary>
    public void FontChanging(string FontName, bool Enabled, ref bool Cancel)
    {
      if (m_FontChangingDelegate != null)
        m_FontChangingDelegate(FontName, Enabled, ref Cancel);
    }
    internal _IFontViewEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_AddFontDelegate = null;
      m_FontChangedDelegate = null;
      m_FontChangingDelegate = null;
    }
  }
}
