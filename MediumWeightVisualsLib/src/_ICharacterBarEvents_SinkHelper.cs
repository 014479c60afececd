/*
 * Receives character-bar event calls from a native source and passes each one to the delegate
 * stored for that event, doing nothing when that delegate is null.
 */
namespace MediumWeightVisualsLib
{
	using System.Runtime.InteropServices;

	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ICharacterBarEvents_SinkHelper : _ICharacterBarEvents
	{
		public _ICharacterBarEvents_SetLineCountEventHandler m_SetLineCountDelegate;
		public _ICharacterBarEvents_CharacterEventHandler m_CharacterDelegate;
		public _ICharacterBarEvents_AddRangeEventHandler m_AddRangeDelegate;
		public _ICharacterBarEvents_RangeChangedEventHandler m_RangeChangedDelegate;
		public _ICharacterBarEvents_RangeChangingEventHandler m_RangeChangingDelegate;
		/// <summary>
		/// Connection cookie for this helper, stored so it can be unadvised later.
		/// </summary>
		public int m_dwCookie;

		internal _ICharacterBarEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_SetLineCountDelegate = null;
			m_CharacterDelegate = null;
			m_AddRangeDelegate = null;
			m_RangeChangedDelegate = null;
			m_RangeChangingDelegate = null;
		}


		public void SetLineCount(int Count)
		{
			if (m_SetLineCountDelegate != null)
			{
				m_SetLineCountDelegate(Count);
			}
		}


		public void Character(ushort Character)
		{
			if (m_CharacterDelegate != null)
			{
				m_CharacterDelegate(Character);
			}
		}


		/// <summary>
		/// Cancel is passed by reference, so a value a handler sets reaches the native caller.
		/// </summary>
		public void AddRange(CHARACTERBARRANGE Range, ref bool Cancel)
		{
			if (m_AddRangeDelegate != null)
			{
				// The handler receives Range and can set Cancel.
				m_AddRangeDelegate(Range, ref Cancel);
			}
		}


		public void RangeChanged(CHARACTERBARRANGE Range, bool Enabled)
		{
			if (m_RangeChangedDelegate != null)
			{
				m_RangeChangedDelegate(Range, Enabled);
			}
		}


		/// <summary>
		/// The handler can veto the change through Cancel; with no handler, Cancel stays as the
		/// native caller passed it.
		/// </summary>
		public void RangeChanging(CHARACTERBARRANGE Range, bool Enabled, ref bool Cancel)
		{
			if (m_RangeChangingDelegate != null)
			{
				m_RangeChangingDelegate(Range, Enabled, ref Cancel);
			}
		}
	}
}
