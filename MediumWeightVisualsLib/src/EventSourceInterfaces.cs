/*
 * Declares the COM event interfaces that a native control calls back on: create and close
 * notifications, resource events, dictionary, converter and setting view events, and info view
 * messages. Each interface is ComImport and each method is InternalCall, so none has a managed
 * body, and the runtime marshals every call as the MarshalAs attributes say. An [In, Out] ref
 * parameter is read back by the caller after the sink returns, so a sink answers through its
 * Cancel flags, names and values. The I-prefixed interfaces and the underscore-prefixed ones
 * describe the same events twice, once bound by vtable slot and once called through IDispatch.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// The I-prefixed event interfaces derive from IUnknown only, so they are called through their
    /// vtables and method order matters. Each Guid is the IID under which the control exposes the
    /// connection point, the one its event provider asks for.
    /// </summary>
    [ComImport, Guid("131C0A88-9626-4EFB-9682-5644BA5ACBE9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWorkflowCreator
    {
        /// <summary>
        /// An IUnknown-based interface puts its own methods after QueryInterface, AddRef and
        /// Release, so this method takes the first free slot, and a member added above it would
        /// move every slot the control calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateWorkflow();
    }

    [ComImport, Guid("A07DF889-97F2-423B-A94E-014F668E8DC5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IScannerCreator
    {
        /// <summary>
        /// A single-method sink like the one above, differing only in its IID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateScanner();
    }

    [ComImport, Guid("7912DC50-D369-425A-B2E0-9DA9CDBC057D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMachineCloser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseMachine();
    }

    [ComImport, Guid("3C797E85-BBBD-47BA-96F8-8442AB3BCCC9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDocumentCloser
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDocument();
    }

    /// <summary>
    /// Unlike _IResourceProvider, the resource travels as IDispatch, GetResources takes it by
    /// reference, and ResourceSelectionChanged also passes it.
    /// </summary>
    [ComImport, Guid("0E3E2A9F-3E83-44A3-85F5-CBD82C43FBDD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IResourceProvider
    {
        /// <summary>
        /// Resources can be replaced by the sink, and the caller gets back whatever IDispatch
        /// reference the parameter holds on return; a null reference travels as a null interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetResources([In] RESOURCE_TYPE Type, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Resources);
        /// <summary>
        /// Resource is in-only, so assigning a new object to it inside the sink has no effect on
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResourceCreated([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Resource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResourceChanged([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Resource);
        /// <summary>
        /// These four methods fill consecutive vtable slots in declaration order, so reordering
        /// them swaps which handler each notification reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResourceSelectionChanged([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Resource);
    }

    [ComImport, Guid("2CF608E4-1077-429F-87FC-011E97BFAB84"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDictionaryViewEvents
    {
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface travels as VARIANT_BOOL, and setting Cancel
        /// to true in the sink sends true back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDictionary([In] int Language, [In] int ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DictionaryChanged([In] int Language, [In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Enabled);
        /// <summary>
        /// DictionaryChanging carries Cancel by reference and DictionaryChanged does not, so only
        /// the first one lets the sink answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DictionaryChanging([In] int Language, [In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Enabled, [In, Out] ref bool Cancel);
    }

    [ComImport, Guid("CDD72952-5EB6-41CD-8D46-C4092A82D880"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConvertersViewEvents
    {
        /// <summary>
        /// Sender arrives as a plain IUnknown, so a sink has to cast it to a more specific
        /// interface before it can call anything on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out] ref bool IsOff);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID);
        /// <summary>
        /// CloneConverter, RemoveConverter and EditConverter share one shape, with the converter
        /// GUID passed as a BSTR and an in/out Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloneConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool Cancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool Cancel);
    }

    [ComImport, Guid("DA3ACEF6-635B-4B53-8B2D-5C843CD91EB4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISettingViewEvents
    {
        /// <summary>
        /// Parameter names here differ from those in _ISettingViewEvents, but vtable binding uses
        /// only position and type, so the names carry no meaning to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNode([In, MarshalAs(UnmanagedType.IUnknown)] object settingView, [In, MarshalAs(UnmanagedType.BStr)] string rootPropertyType, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string newPropertyType, [In, Out] ref bool add);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter means a VARIANT, so value arrives converted
        /// from a VARIANT and whatever object translatedValue holds on return goes back as one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TranslateValues([In, MarshalAs(UnmanagedType.IUnknown)] object settingView, [In, MarshalAs(UnmanagedType.BStr)] string propertyType, [In, MarshalAs(UnmanagedType.Struct)] object value, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object translatedValue);
        /// <summary>
        /// InputError has no by-reference parameter, so the sink can only observe the error and
        /// cannot change anything the control sees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InputError([In, MarshalAs(UnmanagedType.IUnknown)] object settingView, [In, MarshalAs(UnmanagedType.BStr)] string propertyType, [In, MarshalAs(UnmanagedType.BStr)] string input);
    }

    [ComImport, Guid("077CE8D9-A5FA-4331-BB35-017CDBEC8D65"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IWFInfoViewEvents
    {
        /// <summary>
        /// The enum travels by value as its underlying integer, so a value outside the declared
        /// members still reaches the sink unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSeverity([In] WFINFOVIEWSEVERITY Severity);
        /// <summary>
        /// Text is an in/out BSTR, so the sink can replace the string the control shows for Code,
        /// and a null string goes back as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisplayString([In] int Code, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);
    }

    /// <summary>
    /// Dispatch-only event interfaces, called through IDispatch. No file gives their DispIds, so
    /// none are declared here.
    /// </summary>
    [ComImport, Guid("31BF38BD-91BB-43CA-8DBC-03FFCE4433BB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISettingViewEvents
    {
        /// <summary>
        /// On an IDispatch interface a call goes through Invoke and is matched by DispId rather
        /// than by vtable slot, so member order here does not fix slots the way it does for the
        /// I-prefixed twin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNode([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSetting, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In, Out] ref bool bRemove);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TranslateValues([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSetting, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.Struct)] object pIVarIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pIVarOut);
        /// <summary>
        /// The argument types match ISettingViewEvents.InputError position by position, and only
        /// the names differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InputError([In, MarshalAs(UnmanagedType.IUnknown)] object pControl, [In, MarshalAs(UnmanagedType.BStr)] string bstrControlName, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);
    }

    [ComImport, Guid("1760D5DE-961D-435B-91EC-A9ED7EFFB541"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IConvertersViewEvents
    {
        /// <summary>
        /// pNewString and pAddConverter play the same in/out roles as Name and IsOff in
        /// IConvertersViewEvents.AddConverter, with the same BSTR and bool marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pNewString, [In, Out] ref bool pAddConverter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloneConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool pCloneConverter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool pRemoveConverter);
        /// <summary>
        /// As in the vtable twin, every converter event passes Sender as an IUnknown and the
        /// converter GUID as a BSTR, so a single handler shape covers both interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EditConverter([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool pEditConverter);
    }
}
