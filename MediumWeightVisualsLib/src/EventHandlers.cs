/*
 * Delegate types come mostly in pairs, one for an I-prefixed source interface and one for its
 * underscore-prefixed twin. Where both exist the argument types match, except for the
 * resource-created and resource-changed pair. Parameter names often differ between twins, but
 * names have no effect on marshaling. MarshalAs fixes the COM form of each argument: BStr for
 * strings, IUnknown or IDispatch for interface references, and Struct for a VARIANT that may hold
 * any automation value.
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Handlers the sink helpers call, one per event. Each takes the arguments of its event method,
    /// by reference where the event hands a value back to the control. They serve only managed
    /// event wiring and are hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICmnVisualUIHelperCallback_SetMessageStringEventHandler([In, MarshalAs(UnmanagedType.BStr)] string MessageString);

    /// <summary>
    /// ToolTip is by reference, so the handler reads the text the control sent for this ID and may
    /// replace it before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICmnVisualUIHelperCallback_SetToolTipEventHandler([In] int ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ToolTip);

    /// <summary>
    /// Sender arrives as a plain IUnknown, so a handler casts it to whatever interface it needs.
    /// Name and IsOff are marshaled back to the control when the handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IConvertersViewEvents_AddConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out] ref bool IsOff);

    /// <summary>
    /// Selection carries input values only. Nothing a handler assigns travels back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IConvertersViewEvents_SelectConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID);

    /// <summary>
    /// Clone, remove and edit share one shape: the converter GUID plus a by-reference bool named
    /// Cancel that the handler may set.
    /// </summary>
    [ComVisible(false)]
    public delegate void IConvertersViewEvents_CloneConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool Cancel);

    /// <summary>
    /// Same arguments as the clone delegate. A separate type keeps each event's subscribers apart.
    /// </summary>
    [ComVisible(false)]
    public delegate void IConvertersViewEvents_RemoveConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IConvertersViewEvents_EditConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool Cancel);

    /// <summary>
    /// Same argument types as IConvertersViewEvents_AddConverterEventHandler, in the same order.
    /// Only the names differ: pNewString and pAddConverter in place of Name and IsOff.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IConvertersViewEvents_AddConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string pNewString, [In, Out] ref bool pAddConverter);

    [ComVisible(false)]
    public delegate void _IConvertersViewEvents_SelectConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID);

    /// <summary>
    /// Keeps the by-reference bool of the I-prefixed twin, named pCloneConverter instead of Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IConvertersViewEvents_CloneConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool pCloneConverter);

    /// <summary>
    /// As with cloning, the single by-reference flag is the only value returned to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IConvertersViewEvents_RemoveConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool pRemoveConverter);

    [ComVisible(false)]
    public delegate void _IConvertersViewEvents_EditConverterEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object Sender, [In, MarshalAs(UnmanagedType.BStr)] string GUID, [In, Out] ref bool pEditConverter);

    /// <summary>
    /// Name and Cancel are by reference, so a handler can rename the new dictionary or refuse it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDictionaryViewEvents_AddDictionaryEventHandler([In] int Language, [In] int ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out] ref bool Cancel);

    /// <summary>
    /// Enabled is passed by value, unlike the by-reference Cancel of the add event, so a handler
    /// can only observe this change.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDictionaryViewEvents_DictionaryChangedEventHandler([In] int Language, [In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Enabled);

    /// <summary>
    /// Identical in shape to the I-prefixed delegate above but a distinct type, so an instance of
    /// one cannot be passed where the other is expected.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDictionaryViewEvents_AddDictionaryEventHandler([In] int Language, [In] int ID, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Name, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void _IDictionaryViewEvents_DictionaryChangedEventHandler([In] int Language, [In] int ID, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Enabled);

    /// <summary>
    /// Register and unregister pass only the working file name, in one direction.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentViewEvents_RegisterDocumentEventHandler([In, MarshalAs(UnmanagedType.BStr)] string WorkingFileName);

    [ComVisible(false)]
    public delegate void IDocumentViewEvents_UnregisterDocumentEventHandler([In, MarshalAs(UnmanagedType.BStr)] string WorkingFileName);

    /// <summary>
    /// The underscore twins of the register and unregister delegates repeat that single input-only
    /// argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDocumentViewEvents_RegisterDocumentEventHandler([In, MarshalAs(UnmanagedType.BStr)] string WorkingFileName);

    [ComVisible(false)]
    public delegate void _IDocumentViewEvents_UnregisterDocumentEventHandler([In, MarshalAs(UnmanagedType.BStr)] string WorkingFileName);

    /// <summary>
    /// Cancel is the one value an add-font handler returns to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFontViewEvents_AddFontEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FontName, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void IFontViewEvents_FontChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FontName, [In] bool Enabled);

    /// <summary>
    /// FontChanging adds a by-reference Cancel to the FontChanged arguments, so only the changing
    /// event lets a handler answer.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFontViewEvents_FontChangingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FontName, [In] bool Enabled, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void _IFontViewEvents_AddFontEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FontName, [In, Out] ref bool Cancel);

    /// <summary>
    /// Enabled is by value here too, so the changed event is purely informational for the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IFontViewEvents_FontChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FontName, [In] bool Enabled);

    [ComVisible(false)]
    public delegate void _IFontViewEvents_FontChangingEventHandler([In, MarshalAs(UnmanagedType.BStr)] string FontName, [In] bool Enabled, [In, Out] ref bool Cancel);

    /// <summary>
    /// Unlike the _IResourceProvider handler, Resources is by reference, not out: the handler sees
    /// the value the control sent and need not assign it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IResourceProvider_GetResourcesEventHandler([In] RESOURCE_TYPE Type, [In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object Resources);

    /// <summary>
    /// Resource arrives as an IDispatch reference, whereas the underscore-prefixed created and
    /// changed delegates receive a VARIANT.
    /// </summary>
    [ComVisible(false)]
    public delegate void IResourceProvider_ResourceCreatedEventHandler([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Resource);

    [ComVisible(false)]
    public delegate void IResourceProvider_ResourceChangedEventHandler([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Resource);

    [ComVisible(false)]
    public delegate void IResourceProvider_ResourceSelectionChangedEventHandler([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.IDispatch)] object Resource);

    /// <summary>
    /// Struct marshals Resource as a VARIANT, so the handler may get a boxed value or a COM object
    /// rather than only an IDispatch reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IResourceProvider_ResourceCreatedEventHandler([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

    [ComVisible(false)]
    public delegate void _IResourceProvider_ResourceChangedEventHandler([In] RESOURCE_TYPE Type, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

    /// <summary>
    /// newPropertyType and add both return to the control, so a handler can hand back a type string
    /// along with the flag.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISettingViewEvents_AddNodeEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object settingView, [In, MarshalAs(UnmanagedType.BStr)] string rootPropertyType, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string newPropertyType, [In, Out] ref bool add);

    /// <summary>
    /// value is input only. The handler answers through translatedValue, which travels back as a
    /// VARIANT.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISettingViewEvents_TranslateValuesEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object settingView, [In, MarshalAs(UnmanagedType.BStr)] string propertyType, [In, MarshalAs(UnmanagedType.Struct)] object value, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object translatedValue);

    /// <summary>
    /// All three arguments are input only, so nothing returns to the control.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISettingViewEvents_InputErrorEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object settingView, [In, MarshalAs(UnmanagedType.BStr)] string propertyType, [In, MarshalAs(UnmanagedType.BStr)] string input);

    /// <summary>
    /// Same shape as the I-prefixed AddNode delegate. Its flag is named bRemove where that one says
    /// add.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISettingViewEvents_AddNodeEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSetting, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string bstrType, [In, Out] ref bool bRemove);

    /// <summary>
    /// Mirrors the I-prefixed TranslateValues delegate: pIVarIn goes in, and pIVarOut comes back as
    /// a VARIANT.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISettingViewEvents_TranslateValuesEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkSetting, [In, MarshalAs(UnmanagedType.BStr)] string bstrType, [In, MarshalAs(UnmanagedType.Struct)] object pIVarIn, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pIVarOut);

    [ComVisible(false)]
    public delegate void _ISettingViewEvents_InputErrorEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object pControl, [In, MarshalAs(UnmanagedType.BStr)] string bstrControlName, [In, MarshalAs(UnmanagedType.BStr)] string bstrErrorMessage);

    /// <summary>
    /// Text is by reference, so a handler can replace the string the control sent for Code.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWFInfoViewEvents_DisplayStringEventHandler([In] int Code, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);

    [ComVisible(false)]
    public delegate void _IWFInfoViewEvents_DisplayStringEventHandler([In] int Code, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string Text);

    /// <summary>
    /// Two by-reference flags, SkipDefault and Cancel, return to the control. Type is a VARIANT and
    /// can hold any automation value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWorkflowBarEvents_StartingWorkflowEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object WFHandler, [In] WORKFLOWBARMODE Mode, [In, MarshalAs(UnmanagedType.Struct)] object Type, [In] bool Continued, [In, Out] ref bool SkipDefault, [In, Out] ref bool Cancel);

    /// <summary>
    /// The underscore twin repeats the six arguments with the same names and directions.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWorkflowBarEvents_StartingWorkflowEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object WFHandler, [In] WORKFLOWBARMODE Mode, [In, MarshalAs(UnmanagedType.Struct)] object Type, [In] bool Continued, [In, Out] ref bool SkipDefault, [In, Out] ref bool Cancel);

    /// <summary>
    /// StepIndex and ReadOnly are by value, so this event only informs the handler and receives
    /// nothing back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IWorkflowModifier_ModifyWorkflowEventHandler([In] int StepIndex, [In] bool ReadOnly);
}
