/*
 * Forwards the three callbacks of the setting-view event interface to delegate fields, doing
 * nothing when the matching field is null. The ref parameters let handlers send values back: the
 * type string and a remove flag in AddNode, and an output value in TranslateValues.
 */
namespace MediumWeightVisualsLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISettingViewEvents_SinkHelper : _ISettingViewEvents
    {
        public _ISettingViewEvents_AddNodeEventHandler m_AddNodeDelegate;
        public _ISettingViewEvents_TranslateValuesEventHandler m_TranslateValuesDelegate;
        public _ISettingViewEvents_InputErrorEventHandler m_InputErrorDelegate;
        /// <summary>
        /// Cookie from Advise, 0 until set.
        /// </summary>
        public int m_dwCookie;

        internal _ISettingViewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AddNodeDelegate = null;
            this.m_TranslateValuesDelegate = null;
            this.m_InputErrorDelegate = null;
        }

        /// <summary>
        /// bstrType and bRemove go back to the caller as the handler leaves them, or unchanged when
        /// no handler is set.
        /// </summary>
        public void AddNode(object pUnkSetting, string bstrName, ref string bstrType, ref bool bRemove)
        {
            if (this.m_AddNodeDelegate != null)
            {
                this.m_AddNodeDelegate(pUnkSetting, bstrName, ref bstrType, ref bRemove);
            }
        }

        /// <summary>
        /// When no handler is set, pIVarOut keeps whatever the caller passed in.
        /// </summary>
        public void TranslateValues(object pUnkSetting, string bstrType, object pIVarIn, ref object pIVarOut)
        {
            if (this.m_TranslateValuesDelegate != null)
            {
                this.m_TranslateValuesDelegate(pUnkSetting, bstrType, pIVarIn, ref pIVarOut);
            }
        }

        public void InputError(object pControl, string bstrControlName, string bstrErrorMessage)
        {
            if (this.m_InputErrorDelegate != null)
            {
                this.m_InputErrorDelegate(pControl, bstrControlName, bstrErrorMessage);
            }
        }
    }
}
