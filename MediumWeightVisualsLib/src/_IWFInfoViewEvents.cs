/*
 * Describes a dispatch-only COM sink for an information view. SetSeverity passes a
 * WFINFOVIEWSEVERITY value. DisplayString passes a numeric code together with a BSTR that the sink
 * may replace. Only SetSeverity has a delegate type here.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("EE5108E3-0C91-4317-97E5-CE8AC1C8D1AF")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IWFInfoViewEvents
    {

        /// <summary>
        /// SetSeverity is declared before DisplayString but uses the higher DispId. Dispatch uses
        /// the number, so declaration order has no effect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void SetSeverity([System.Runtime.InteropServices.In()] WFINFOVIEWSEVERITY Severity);

        /// <summary>
        /// Text is marshaled in and out as a BSTR. The caller's string goes in, and any string the
        /// sink assigns comes back to the caller for the given Code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void DisplayString([System.Runtime.InteropServices.In()] int Code, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Text);
    }
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IWFInfoViewEvents_SetSeverityEventHandler([System.Runtime.InteropServices.In()] WFINFOVIEWSEVERITY Severity);
}
