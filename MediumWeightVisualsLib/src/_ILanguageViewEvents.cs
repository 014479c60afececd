/*
 * Describes a dispatch-only COM event sink for a list of languages, each identified by an int.
 * AddLanguage and LanguageChanging pass Cancel in and out so the sink can refuse. LanguageChanged
 * reports the Enabled state with no way to refuse. Delegate types with matching parameter lists
 * follow for all three calls.
 */
using System;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// This interface reuses DispIds 220 to 222, the same numbers as the font-view sink. That
    /// causes no clash, because DispIds are resolved per interface, against this Guid.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4F4DE5B4-016F-4BE2-A149-63862E5E2AF5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ILanguageViewEvents
    {

        /// <summary>
        /// Language is passed as a plain int, with no marshaling attribute. If the sink sets Cancel
        /// to true, the caller sees true once Invoke returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(220)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void AddLanguage([System.Runtime.InteropServices.In()] int Language, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);

        [System.Runtime.InteropServices.DispId(221)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void LanguageChanged([System.Runtime.InteropServices.In()] int Language, [System.Runtime.InteropServices.In()] bool Enabled);

        /// <summary>
        /// This has the same arguments as LanguageChanged plus Cancel, so a sink can look at the
        /// proposed Enabled value and refuse it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(222)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall))]
        void LanguageChanging([System.Runtime.InteropServices.In()] int Language, [System.Runtime.InteropServices.In()] bool Enabled, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
    }
    /// <summary>
    /// Cancel stays a ref parameter here, so a handler's assignment reaches the variable the
    /// invoker supplied.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILanguageViewEvents_AddLanguageEventHandler([System.Runtime.InteropServices.In()] int Language, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILanguageViewEvents_LanguageChangedEventHandler([System.Runtime.InteropServices.In()] int Language, [System.Runtime.InteropServices.In()] bool Enabled);

    /// <summary>
    /// This mirrors LanguageChanging exactly, so code that forwards the interface call can pass
    /// Cancel straight through by ref.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILanguageViewEvents_LanguageChangingEventHandler([System.Runtime.InteropServices.In()] int Language, [System.Runtime.InteropServices.In()] bool Enabled, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool Cancel);
}
