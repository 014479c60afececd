/*
 * Declares managed COM interop types for a set of visual controls: dual interfaces for a workflow
 * bar, a thumbnail view and a workflow info view, IUnknown-only callback interfaces, a creatable
 * language view class, event handler delegates, and command and resource enums. No member has a
 * managed body, so every call goes to the COM object behind the Guid of its type. The control
 * interfaces share one shape. Attach takes an IUnknown and Detach takes nothing. GetCommandState
 * and ExecuteCommand take a command enum, so a host can ask whether a command is enabled or
 * checked before running it.
 */
namespace MediumWeightVisualsLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the interface ID that QueryInterface looks up. FDual exposes both a vtable and
    /// IDispatch, so both the method order and the DispIds below are part of the binary contract
    /// with the COM object.
    /// </summary>
    [Guid("965133d3-5fab-4f71-a412-c1a0ce6b805a")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)))]
    public interface IWorkflowBar {
        
        /// <summary>
        /// Late-bound callers invoke members by these numbers, which skip from 23 to 34 and 60.
        /// They must match the COM type library exactly and cannot be renumbered to close the gaps.
        /// </summary>
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] [In()] object Document);
        
        [DispId(21)]
        void Detach();
        
        /// <summary>
        /// The engine pair is separate from the document pair, so a host can attach or detach an
        /// engine without touching the attached document.
        /// </summary>
        [DispId(34)]
        void AttachEngine([MarshalAs(UnmanagedType.IUnknown)] [In()] object Engine);
        
        [DispId(35)]
        void DetachEngine();
        
        /// <summary>
        /// The control fills Width and Height as outputs, while AdviseSize sends a size into it.
        /// Calling GetIdealSize first and passing its result to AdviseSize gives the control its
        /// preferred size.
        /// </summary>
        [DispId(22)]
        void GetIdealSize(out int Width, out int Height);
        
        [DispId(23)]
        void AdviseSize([In()] int Width, [In()] int Height);
        
        /// <summary>
        /// The out parameters come in Checked-then-Enabled order. The int-based GetCommandState on
        /// LanguageViewClass reverses them, so callers must pass arguments by position with care.
        /// </summary>
        [DispId(60)]
        void GetCommandState([In()] WORKFLOWBARCOMMAND Command, out bool Checked, out bool Enabled);
        
        [DispId(61)]
        void ExecuteCommand([In()] WORKFLOWBARCOMMAND Command);
    }
    
    /// <summary>
    /// InterfaceIsIUnknown means there is no IDispatch and calls bind by vtable slot. The order of
    /// the declared methods is therefore the contract, even with only one method here.
    /// </summary>
    [Guid("01f5211f-5e43-46e8-935e-f1aa11893846")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IThumbnailViewEvents {
        
        /// <summary>
        /// Cancel is passed in and out, so a value the implementer writes is seen by the calling
        /// object after the call returns.
        /// </summary>
        void RemovePages([MarshalAs(UnmanagedType.IDispatch)] [In()] object Document, [Out()] [In()] ref bool Cancel);
    }
    
    /// <summary>
    /// Unlike the other two control interfaces, its DispIds run contiguously from 100 to 104, and
    /// Attach takes an object named IproObject rather than a document.
    /// </summary>
    [Guid("2b04603c-4344-4271-b826-ead9fdf91361")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)))]
    public interface IThumbnailView {
        
        [DispId(100)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] [In()] object IproObject);
        
        [DispId(101)]
        void Detach();
        
        /// <summary>
        /// UpdateCtrl takes no arguments, so anything it refreshes must come from what was passed
        /// to Attach.
        /// </summary>
        [DispId(102)]
        void UpdateCtrl();
        
        [DispId(103)]
        void GetCommandState([In()] THUMBNAILVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        
        [DispId(104)]
        void ExecuteCommand([In()] THUMBNAILVIEWCOMMAND Command);
    }
    
    /// <summary>
    /// Same Attach, Detach, GetCommandState and ExecuteCommand shape as IWorkflowBar, but without
    /// the engine and sizing members, and with its command methods at DispIds 27 and 28.
    /// </summary>
    [Guid("e1cace4b-f2ff-41c4-876e-4cdc7e3bfd67")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)))]
    public interface IWFInfoView {
        
        [DispId(20)]
        void Attach([MarshalAs(UnmanagedType.IUnknown)] [In()] object Document);
        
        [DispId(21)]
        void Detach();
        
        [DispId(27)]
        void GetCommandState([In()] WFINFOVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        
        [DispId(28)]
        void ExecuteCommand([In()] WFINFOVIEWCOMMAND Command);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this handler type out of any type library exported to COM. It exists
    /// only so managed code can subscribe to the SetSeverity event.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWFInfoViewEvents_SetSeverityEventHandler([In()] WFINFOVIEWSEVERITY Severity);
    
    /// <summary>
    /// Because the class is marked ComImport, "new LanguageViewClass()" asks COM to create the
    /// object whose class ID is this Guid. ClassInterfaceType.None means no extra class interface
    /// is made. The ComSourceInterfaces string lists three outgoing event interfaces, separated by
    /// \0 and ended by a double \0, which is why the class implements three event-side interfaces.
    /// </summary>
    [Guid("b0c3b886-f3e3-4417-bf94-dff3a0bdfe72")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(((short)(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)))]
    [ComSourceInterfaces("MediumWeightVisualsLib._ILanguageViewEvents\0MediumWeightVisualsLib.ILanguageVie" +
        "wEvents\0MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    public class LanguageViewClass : ILanguageView, LanguageView, _ILanguageViewEvents_Event, ICmnVisual, ICmnVisualUIHelper, ILanguageViewEvents_Event, ICmnVisualUIHelperCallback_Event {
        
        #region ILanguageView Members
        
        /// <summary>
        /// extern with InternalCall and MethodCodeType.Runtime means there is no managed body: the
        /// runtime forwards each call to the same-named member of the underlying COM object.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Attach([MarshalAs(UnmanagedType.IUnknown), In()] object RecognitionLanguages);
        
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Detach();
        
        [DispId(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetCommandState([In()] LANGUAGEVIEWCOMMAND Command, out bool Checked, out bool Enabled);
        
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ExecuteCommand([In()] LANGUAGEVIEWCOMMAND Command);
        
        /// <summary>
        /// LanguageName comes back as a BSTR converted to a managed string, and LanguageImage as a
        /// COM IStream that the caller reads through the ComTypes interface.
        /// </summary>
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetLanguageInformation([In()] int Language, [MarshalAs(UnmanagedType.BStr)] out string LanguageName, out System.Runtime.InteropServices.ComTypes.IStream LanguageImage);
        
        #endregion

        #region ICmnVisual Members
        
        /// <summary>
        /// These two members belong to ICmnVisual and take the same IproObject-style argument as
        /// IThumbnailView.Attach. They are separate from the DispId-bearing Attach and Detach
        /// above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Int_Attach([MarshalAs(UnmanagedType.IUnknown), In()] object IproObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Int_Detach();
        
        #endregion

        #region ICmnVisualUIHelper Members
        
        /// <summary>
        /// ComAliasName records the COM type LONG_PTR. The managed return is always a 64-bit long,
        /// whatever the bitness of the process.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public extern virtual long GetMenu([In()] int CommandID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetMenuString([In()] int CommandID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetMessageString([In()] int CommandID);
        
        /// <summary>
        /// This overload takes an int command ID and returns Enabled before Checked. Passing a
        /// LANGUAGEVIEWCOMMAND value selects the enum overload above instead, which returns Checked
        /// first.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void GetCommandState([In()] int CommandID, out bool Enabled, out bool Checked);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void ExecuteCommand([In()] int CommandID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetUILang([In()] int lID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetCommandHelpID([In()] int CommandID, [In()] int HelpID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetHelpID([In()] int HelpID);
        
        #endregion

        #region _ILanguageViewEvents_Event Members
        
        /// <summary>
        /// Each add_/remove_ pair acts as the event accessors for _ILanguageViewEvents. Subscribing
        /// hooks the handler into that source interface, and removing must pass the same delegate
        /// instance to unhook it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_AddLanguage(_ILanguageViewEvents_AddLanguageEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_AddLanguage(_ILanguageViewEvents_AddLanguageEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_LanguageChanged(_ILanguageViewEvents_LanguageChangedEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_LanguageChanged(_ILanguageViewEvents_LanguageChangedEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_LanguageChanging(_ILanguageViewEvents_LanguageChangingEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_LanguageChanging(_ILanguageViewEvents_LanguageChangingEventHandler handler);
        
        #endregion

        #region ILanguageViewEvents_Event Members
        
        /// <summary>
        /// These events reuse the names AddLanguage, LanguageChanged and LanguageChanging but take
        /// ILanguageViewEvents_ delegate types, matching the second source interface listed on the
        /// class.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual event ILanguageViewEvents_AddLanguageEventHandler AddLanguage;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual event ILanguageViewEvents_LanguageChangedEventHandler LanguageChanged;
        
        [method: MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual event ILanguageViewEvents_LanguageChangingEventHandler LanguageChanging;
        
        #endregion

        #region ICmnVisualUIHelperCallback_Event Members
        
        /// <summary>
        /// These five event pairs come from ICmnVisualUIHelperCallback, the third source interface
        /// named in ComSourceInterfaces.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
        
        #endregion
    }
    
    /// <summary>
    /// Matches IThumbnailViewEvents.RemovePages: a handler that writes to Cancel sends that value
    /// back to the event source.
    /// </summary>
    [ComVisible(false)]
    public delegate void IThumbnailViewEvents_RemovePagesEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object Document, [In()] [Out()] ref bool Cancel);
    
    [ComVisible(false)]
    public delegate void IWorkflowBarEvents_AdviseSizeEventHandler([In()] int Width, [In()] int Height);
    
    /// <summary>
    /// Fired once for each command the bar is adding, so Cancel can be set for one command without
    /// affecting the others.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWorkflowBarEvents_AddingCommandEventHandler([In()] WORKFLOWBARCOMMAND Command, [In()] [Out()] ref bool Cancel);
    
    [ComVisible(false)]
    public delegate void IWorkflowBarEvents_CommandSelectedEventHandler([In()] WORKFLOWBARCOMMAND Command);
    
    /// <summary>
    /// StepIndex and ReadOnly are passed in unchanged from IWorkflowModifier.ModifyWorkflow, which
    /// has the same signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void IWorkflowModifier_ModifyWorkflowEventHandler([In()] int StepIndex, [In()] bool ReadOnly);
    
    [ComVisible(false)]
    public delegate void IWorkflowCreator_CreateWorkflowEventHandler();
    
    [ComVisible(false)]
    public delegate void IWorkflowImporter_ImportWorkflowEventHandler();
    
    /// <summary>
    /// A single-method IUnknown interface: the implementer receives the step index and read-only
    /// flag and returns nothing.
    /// </summary>
    [Guid("988a0e17-af25-4198-b3a8-fbfac6bcacb5")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkflowModifier {
        
        void ModifyWorkflow([In()] int StepIndex, [In()] bool ReadOnly);
    }
    
    [Guid("77f0252e-9776-440f-914d-9b901666fc6b")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkflowImporter {
        
        void ImportWorkflow();
    }
    
    [Guid("228c2c63-3636-46e6-8fba-c905a2bcd5d3")]
    [ComImport()]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkflowBarEvents {
        
        void AdviseSize([In()] int Width, [In()] int Height);
        
        void AddingCommand([In()] WORKFLOWBARCOMMAND Command, [Out()] [In()] ref bool Cancel);
        
        void CommandSelected([In()] WORKFLOWBARCOMMAND Command);
        
        /// <summary>
        /// UnmanagedType.Struct marshals Type as a VARIANT, so any value that COM can wrap may
        /// arrive. SkipDefault and Cancel are both in/out, which lets the handler change both
        /// before the caller continues.
        /// </summary>
        void StartingWorkflow([MarshalAs(UnmanagedType.IUnknown), In()] object WFHandler, [In()] WORKFLOWBARMODE Mode, [MarshalAs(UnmanagedType.Struct)] [In()] object Type, [In()] bool Continued, [In()] [Out()] ref bool SkipDefault, [In()] [Out()] ref bool Cancel);
    }
    
    /// <summary>
    /// These values are what LanguageViewClass.GetCommandState and ExecuteCommand take. Zero is the
    /// group entry, and the commands start at 10.
    /// </summary>
    [Guid("61182c12-d7a2-4d4a-9bf2-28e5f0d9eea5")]
    public enum LANGUAGEVIEWCOMMAND {
        
        LANGUAGEVIEW_GRP_ALL = 0,
        
        LANGUAGEVIEW_CMD_SHOWRECENTS = 10,
        
        LANGUAGEVIEW_CMD_HIGHLIGHTRECENTS = 11,
        
        LANGUAGEVIEW_CMD_REFRESH = 12,
    }

    /// <summary>
    /// Every nonzero member except RES_TYPE_ALL is a distinct power of two, so members can be
    /// combined with bitwise OR: WORKFLOW | FORMTEMPLATE = 1 | 4 = 5. Each EMBEDDED value is its
    /// plain counterpart shifted left by 6 bits; for example, ZONETEMPLATE 2 becomes 2 &lt;&lt; 6 =
    /// 128.
    /// </summary>
    [Guid("2ec03c64-1080-4a89-90e1-0f0629c28a32")]
    public enum RESOURCE_TYPE {
        
        RES_TYPE_UNKNOWN = 0,
        
        RES_TYPE_WORKFLOW = 1,
        
        RES_TYPE_ZONETEMPLATE = 2,
        
        RES_TYPE_FORMTEMPLATE = 4,
        
        RES_TYPE_PREPROCESSTEMPLATE = 8,
        
        RES_TYPE_USERDICTIONARY = 16,
        
        RES_TYPE_TRAININGDATA = 32,
        
        RES_TYPE_SCANNER = 64,
        
        RES_TYPE_EMBEDDEDZONETEMPLATE = 128,
        
        RES_TYPE_EMBEDDEDFORMTEMPLATE = 256,
        
        RES_TYPE_EMBEDDEDPREPROCESSTEMPLATE = 512,
        
        RES_TYPE_EMBEDDEDUSERDICTIONARY = 1024,
        
        RES_TYPE_EMBEDDEDTRAININGDATA = 2048,
        
        /// <summary>
        /// In two's complement, -1 has all 32 bits set, so (RES_TYPE_ALL &amp; x) == x for every
        /// listed member; for example, -1 &amp; 128 = 128.
        /// </summary>
        RES_TYPE_ALL = -1,
    }
    
    /// <summary>
    /// As in LANGUAGEVIEWCOMMAND, the low values 0 to 2 are group entries and the commands run from
    /// 10 to 18, so a command value never collides with a group value.
    /// </summary>
    [Guid("8f3b0e02-eda0-4487-b9cf-74d3f5c3ee95")]
    public enum SETTINGVIEWCOMMAND {
        
        SETTINGVIEW_GRP_ALL = 0,
        
        SETTINGVIEW_GRP_RESET = 1,
        
        SETTINGVIEW_GRP_MISC = 2,
        
        SETTINGVIEW_CMD_EDIT = 10,
        
        SETTINGVIEW_CMD_RESETVALUE = 11,
        
        SETTINGVIEW_CMD_RESETTABLE = 12,
        
        SETTINGVIEW_CMD_RESETTREE = 13,
        
        SETTINGVIEW_CMD_RESETALL = 14,
        
        SETTINGVIEW_CMD_REFRESH = 15,
        
        SETTINGVIEW_CMD_HEXADECIMAL = 16,
        
        SETTINGVIEW_CMD_SHOWHIDDENS = 17,
        
        SETTINGVIEW_CMD_SHOWNUMERICENUMS = 18,
    }
}
