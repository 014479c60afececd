namespace MediumWeightVisualsLib
{
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  ///  CODE TO PROVIDE THE ICharacterBarEvents EVENT PUBLISHERS FOR THE COM EVENTS
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ICharacterBarEvents_SinkHelper: ICharacterBarEvents
  {
    /// <summary>
    /// The provider creates each helper with exactly one of these delegates set, and the rest stay
    /// null.
    /// </summary>
    public ICharacterBarEvents_SetLineCountEventHandler m_SetLineCountDelegate;
    public ICharacterBarEvents_CharacterEventHandler m_CharacterDelegate;
    public ICharacterBarEvents_AddRangeEventHandler m_AddRangeDelegate;
    public ICharacterBarEvents_RangeChangedEventHandler m_RangeChangedDelegate;
    public ICharacterBarEvents_RangeChangingEventHandler m_RangeChangingDelegate;
    public ICharacterBarEvents_OfflineSupportedCharactersEventHandler m_OfflineSupportedCharactersDelegate;
    public ICharacterBarEvents_OfflineEnabledCharactersEventHandler m_OfflineEnabledCharactersDelegate;
    /// <summary>
    /// Cookie returned by Advise. It is zero until the provider stores it, and remove uses it to
    /// Unadvise.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// SetLineCountEventHandler event sink
    /// </summary>
    public void SetLineCount(int Count)
    {
      if (m_SetLineCountDelegate != null)
        m_SetLineCountDelegate(Count);
    }
    /// <summary>
    /// CharacterEventHandler event sink
    /// </summary>
    public void Character(ushort Character)
    {
      if (m_CharacterDelegate != null)
        m_CharacterDelegate(Character);
    }
    /// <summary>
    /// AddRangeEventHandler event sink
    /// </summary>
    public void AddRange(CHARACTERBARRANGE Range, ref bool Cancel)
    {
      // Cancel is passed by ref, so a value the handler sets reaches the control that raised the
      // event.
      if (m_AddRangeDelegate != null)
        m_AddRangeDelegate(Range, ref Cancel);
    }
    /// <summary>
    /// RangeChangedEventHandler event sink
    /// </summary>
    public void RangeChanged(CHARACTERBARRANGE Range, bool Enabled)
    {
      if (m_RangeChangedDelegate != null)
        m_RangeChangedDelegate(Range, Enabled);
    }
    /// <summary>
    /// RangeChangingEventHandler event sink
    /// </summary>
    public void RangeChanging(CHARACTERBARRANGE Range, bool Enabled, ref bool Cancel)
    {
      if (m_RangeChangingDelegate != null)
        m_RangeChangingDelegate(Range, Enabled, ref Cancel);
    }
    /// <summary>
    /// OfflineSupportedCharactersEventHandler event sink
    /// </summary>
    public void OfflineSupportedCharacters(Array Characters, ref Array Supported)
    {
      // Supported is passed by ref, so a handler may replace the array handed back to the caller.
      if (m_OfflineSupportedCharactersDelegate != null)
        m_OfflineSupportedCharactersDelegate(Characters, ref Supported);
    }
    /// <summary>
    /// OfflineEnabledCharactersEventHandler event sink
    /// </summary>
    public void OfflineEnabledCharacters(Array Characters, ref Array Enabled)
    {
      if (m_OfflineEnabledCharactersDelegate != null)
        m_OfflineEnabledCharactersDelegate(Characters, ref Enabled);
    }
    /// <summary>
    /// Internal, so only this assembly creates sinks. Every delegate starts null, so events that
    /// arrive before one is assigned are dropped.
    /// </summary>
    internal ICharacterBarEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_SetLineCountDelegate = null;
      m_CharacterDelegate = null;
      m_AddRangeDelegate = null;
      m_RangeChangedDelegate = null;
      m_RangeChangingDelegate = null;
      m_OfflineSupportedCharactersDelegate = null;
      m_OfflineEnabledCharactersDelegate = null;
    }
  }
}
