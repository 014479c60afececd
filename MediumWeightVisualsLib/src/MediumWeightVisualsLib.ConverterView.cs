/*
 * Declares COM interfaces for a converter view, a converters view and the converter view's event
 * sink, plus delegates matching the two event methods. The two view interfaces are dual, so they
 * can be called through the vtable or late-bound through IDispatch by DispId. The event interface
 * is IUnknown-only.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// With no InterfaceType attribute, the interface is treated as dual. Late-bound IDispatch
    /// callers address members by these DispId numbers, so changing one breaks them even though
    /// vtable calls still work.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("AE1CECF1-2258-4615-AABC-B8DD15AD5E65")]
    public interface IConverterView
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Converter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void Detach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void Reset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void Renew();
        /// <summary>
        /// The out parameters come Checked then Enabled, the same as in the other view interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void GetCommandState([In] CONVERTERVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void ExecuteCommand([In] CONVERTERVIEWCOMMAND Command);
    }

    /// <summary>
    /// Both methods take no arguments, so these events carry no data beyond the fact that they
    /// fired.
    /// </summary>
    [ComImport, Guid("8723C240-A743-407F-9DCA-328F940E6C04"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IConverterViewEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Modified();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetApplied();
    }

    [ComVisible(false)]
    public delegate void IConverterViewEvents_ModifiedEventHandler();

    [ComVisible(false)]
    public delegate void IConverterViewEvents_ResetAppliedEventHandler();

    [ComImport, Guid("919D8DFA-2C61-4D4A-B9AC-E7749A1EE5B3"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IConvertersView
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        void Attach([In, MarshalAs(UnmanagedType.IUnknown)] object Converters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void Detach();
        /// <summary>
        /// DispIds 0x19 and 0x1a are the same numbers IConverterView uses for its GetCommandState
        /// and ExecuteCommand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void GetCommandState([In] CONVERTERSVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void ExecuteCommand([In] CONVERTERSVIEWCOMMAND Command);
    }
}
