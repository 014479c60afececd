/*
 * A one-method COM interface based directly on IUnknown, so CloseApplication is reached only
 * through its vtable slot. The delegate below matches its empty signature and is hidden from COM.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("08A407F3-148D-40AE-9BA8-73FF567ABD05"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IApplicationCloser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseApplication();
    }
    [ComVisible(false)]
    public delegate void IApplicationCloser_CloseApplicationEventHandler();
}
