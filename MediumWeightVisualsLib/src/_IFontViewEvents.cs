/*
 * Describes a dispatch-only COM event sink for a list of fonts. AddFont and FontChanging each
 * carry a Cancel flag passed in and out, so the sink can refuse the change. FontChanged only
 * reports a font name and its Enabled state. DispIds 220 to 222 identify the three calls.
 */
using System;

namespace MediumWeightVisualsLib
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("732E1F61-2B90-43B2-A862-D1BDB5047677")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IFontViewEvents
    {

        /// <summary>
        /// FontName arrives as a BSTR. If the sink sets Cancel to true, that value is copied back
        /// to the caller. Unlike the document-view members, these have no PreserveSig flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void AddFont([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);

        [System.Runtime.InteropServices.DispId(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void FontChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] bool Enabled);

        /// <summary>
        /// FontChanging carries the same name and Enabled value as FontChanged plus a Cancel flag,
        /// which lets the sink answer before the change instead of only hearing about it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void FontChanging([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FontName, [System.Runtime.InteropServices.In()] bool Enabled, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
    }
}
