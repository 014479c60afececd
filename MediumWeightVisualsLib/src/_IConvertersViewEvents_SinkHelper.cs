/*
 * Implements the five-method _IConvertersViewEvents interface as a COM-callable sink whose methods
 * each forward to a matching public delegate field when that field is set. Calls with no delegate
 * set return without effect, so any ref arguments come back unchanged. The m_dwCookie field keeps
 * a connection-point cookie alongside the delegates.
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IConvertersViewEvents_SinkHelper : _IConvertersViewEvents
    {
        public _IConvertersViewEvents_AddConverterEventHandler m_AddConverterDelegate;
        public _IConvertersViewEvents_SelectConverterEventHandler m_SelectConverterDelegate;
        public _IConvertersViewEvents_CloneConverterEventHandler m_CloneConverterDelegate;
        public _IConvertersViewEvents_RemoveConverterEventHandler m_RemoveConverterDelegate;
        public _IConvertersViewEvents_EditConverterEventHandler m_EditConverterDelegate;

        public int m_dwCookie;

        /// <summary>
        /// pNewString and pAddConverter are ref, so a handler can change them and the new values
        /// return to the caller.
        /// </summary>
        public void AddConverter(object Sender, string GUID, ref string pNewString, ref bool pAddConverter)
        {
            if (null != m_AddConverterDelegate)
                m_AddConverterDelegate.Invoke(Sender, GUID, ref pNewString, ref pAddConverter);
        }

        public void SelectConverter(object Sender, string GUID)
        {
            if (null != m_SelectConverterDelegate)
                m_SelectConverterDelegate.Invoke(Sender, GUID);
        }

        /// <summary>
        /// pCloneConverter, like the flags in RemoveConverter and EditConverter, is written back
        /// through ref by the handler.
        /// </summary>
        public void CloneConverter(object Sender, string GUID, ref bool pCloneConverter)
        {
            if (null != m_CloneConverterDelegate)
                m_CloneConverterDelegate.Invoke(Sender, GUID, ref pCloneConverter);
        }

        public void RemoveConverter(object Sender, string GUID, ref bool pRemoveConverter)
        {
            if (null != m_RemoveConverterDelegate)
                m_RemoveConverterDelegate.Invoke(Sender, GUID, ref pRemoveConverter);
        }

        public void EditConverter(object Sender, string GUID, ref bool pEditConverter)
        {
            if (null != m_EditConverterDelegate)
                m_EditConverterDelegate.Invoke(Sender, GUID, ref pEditConverter);
        }

        /// <summary>
        /// Starts with a zero cookie and every delegate null, so each event is ignored until a
        /// delegate is assigned.
        /// </summary>
        internal _IConvertersViewEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AddConverterDelegate = null;
            m_SelectConverterDelegate = null;
            m_CloneConverterDelegate = null;
            m_RemoveConverterDelegate = null;
            m_EditConverterDelegate = null;
        }
    }
}
