#pragma warning disable 1591

namespace MediumWeightVisualsLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// MediumWeightVisualsLib WorkflowBarClass
    /// </summary>
    [ComImport()]
    [Guid("10E58796-21A7-45C6-A14C-2843FF47706F")]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl))))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("MediumWeightVisualsLib._IWorkflowBarEvents\0" +
        "MediumWeightVisualsLib.IWorkflowBarEvents\0" +
        "MediumWeightVisualsLib._IWorkflowCreator\0" +
        "MediumWeightVisualsLib.IWorkflowCreator\0" +
        "MediumWeightVisualsLib._IWorkflowImporter\0" +
        "MediumWeightVisualsLib.IWorkflowImporter\0" +
        "MediumWeightVisualsLib._IWorkflowModifier\0" +
        "MediumWeightVisualsLib.IWorkflowModifier\0" +
        "MediumWeightVisualsLib._IDocumentCreator\0" +
        "MediumWeightVisualsLib.IDocumentCreator\0" +
        "MediumWeightVisualsLib._IScannerCreator\0" +
        "MediumWeightVisualsLib.IScannerCreator\0" +
        "MediumWeightVisualsLib._IDocumentCloser\0" +
        "MediumWeightVisualsLib.IDocumentCloser\0" +
        "MediumWeightVisualsLib._IApplicationCloser\0" +
        "MediumWeightVisualsLib.IApplicationCloser\0" +
        "MediumWeightVisualsLib._IMachineCloser\0" +
        "MediumWeightVisualsLib.IMachineCloser\0" +
        "MediumWeightVisualsLib._IResourceProvider\0" +
        "MediumWeightVisualsLib.IResourceProvider\0" +
        "MediumWeightVisualsLib.ICmnVisualUIHelperCallback\0\0")]
    public class WorkflowBarClass : IWorkflowBar, WorkflowBar, _IWorkflowBarEvents_Event, ICmnVisual, ICmnVisualUIHelper, IResourceUser, IWorkflowBarEvents_Event, _IWorkflowCreator_Event, IWorkflowCreator_Event, _IWorkflowImporter_Event, IWorkflowImporter_Event, _IWorkflowModifier_Event, IWorkflowModifier_Event, _IDocumentCreator_Event, IDocumentCreator_Event, _IScannerCreator_Event, IScannerCreator_Event, _IDocumentCloser_Event, IDocumentCloser_Event, _IApplicationCloser_Event, IApplicationCloser_Event, _IMachineCloser_Event, IMachineCloser_Event, _IResourceProvider_Event, IResourceProvider_Event, ICmnVisualUIHelperCallback_Event {
        
        // Takes the document as a plain IUnknown, so the interop layer passes any COM object
        // without asking it for a specific interface first. DispId 20 is the dispatch number the
        // type library gives this member; changing it breaks late-bound callers.
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In()] [MarshalAs(UnmanagedType.IUnknown)] object Document);

        // Takes no argument, so it cannot name which document to drop; it acts on whatever the COM
        // object currently holds.
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();

        // Same IUnknown marshaling as Attach. It uses DispIds 34 and 35, separate from Attach and
        // Detach (20 and 21), so engine and document attachment are distinct calls.
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachEngine([In()] [MarshalAs(UnmanagedType.IUnknown)] object Engine);

        // Pairs with AttachEngine by name and DispId (34 and 35); the COM object decides what
        // happens without a prior AttachEngine.
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DetachEngine();

        // Both dimensions come back through out parameters, so the caller must supply variables;
        // the COM object fills them and the method returns nothing.
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetIdealSize(out int Width, out int Height);

        // Passes a width and height in. Do not confuse it with the AdviseSize event further down,
        // which has the same name but runs in the opposite direction.
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AdviseSize([In()] int Width, [In()] int Height);

        // The out parameters are ordered Checked, then Enabled. The int-based overload below uses
        // Enabled, then Checked, so swapping overloads without swapping arguments silently mixes
        // up the two flags.
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] WORKFLOWBARCOMMAND Command, out bool Checked, out bool Enabled);

        // Typed overload taking a WORKFLOWBARCOMMAND value; the int-based ExecuteCommand below is
        // a separate member with no DispId.
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] WORKFLOWBARCOMMAND Command);

        // Unlike the members above it carries no DispId. Like Attach, it takes its argument as a
        // bare IUnknown.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Attach([In()] [MarshalAs(UnmanagedType.IUnknown)] object IproObject);

        // Counterpart of Int_Attach; takes no argument.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Int_Detach();

        // ComAliasName only records that the type library calls this return LONG_PTR. The managed
        // value is always the declared 64-bit long, so callers get the full value regardless of
        // how wide it is in native code.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("MediumWeightVisualsLib.LONG_PTR")]
        public virtual extern long GetMenu([In()] int CommandID);

        // The result is marshaled from a BSTR into a managed string, and the interop layer frees
        // the native BSTR after converting it.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuString([In()] int CommandID);

        // Same BSTR marshaling as GetMenuString, keyed by the same int command ID.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMessageString([In()] int CommandID);

        // Int-keyed overload. Its out order is Enabled, then Checked, the reverse of the
        // WORKFLOWBARCOMMAND overload above.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetCommandState([In()] int CommandID, out bool Enabled, out bool Checked);

        // Int-keyed counterpart of the typed ExecuteCommand. Both exist side by side, and C# picks
        // one by the argument's static type.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteCommand([In()] int CommandID);

        // Takes a single int identifier and passes it straight through; no range is checked on the
        // managed side.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUILang([In()] int lID);

        // Associates one help ID with one command ID; both are plain ints passed through
        // unchanged.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetCommandHelpID([In()] int CommandID, [In()] int HelpID);

        // Takes one help ID with no command, unlike SetCommandHelpID.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetHelpID([In()] int HelpID);

        // UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so Resource can be
        // any value the interop layer can wrap in one. The RESOURCE_TYPE argument travels
        // alongside it.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResourceAdded([In()] RESOURCE_TYPE Type, [In()] [MarshalAs(UnmanagedType.Struct)] object Resource);

        // Has the same name as the ResourceChanged event further down. This one is a method the
        // caller invokes on the control; the event is raised by the control.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResourceChanged([In()] RESOURCE_TYPE Type, [In()] [MarshalAs(UnmanagedType.Struct)] object Resource);

        // Same VARIANT marshaling of Resource as ResourceAdded.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResourceDeleted([In()] RESOURCE_TYPE Type, [In()] [MarshalAs(UnmanagedType.Struct)] object Resource);

        // The only resource notification without a Resource argument, so it covers a whole
        // RESOURCE_TYPE rather than one item.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResourceInvalidated([In()] RESOURCE_TYPE Type);

        // Shares its name with the ResourceSelectionChanged event registered further down; the two
        // are separate members with opposite directions.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResourceSelectionChanged([In()] RESOURCE_TYPE Type, [In()] [MarshalAs(UnmanagedType.Struct)] object Resource);

        // Members of the _Event interfaces this class lists. The runtime routes each one to the
        // event provider that its interface's ComEventInterface names.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AdviseSize(_IWorkflowBarEvents_AdviseSizeEventHandler handler);

        // Each remove_ takes the same delegate type as its add_. A handler added through the
        // _IWorkflowBarEvents form can only be removed through that form, not through the
        // IWorkflowBarEvents overload.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AdviseSize(_IWorkflowBarEvents_AdviseSizeEventHandler handler);

        // AddingCommand, CommandSelected and StartingWorkflow follow the same add/remove pattern
        // as AdviseSize, one pair per delegate type.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddingCommand(_IWorkflowBarEvents_AddingCommandEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddingCommand(_IWorkflowBarEvents_AddingCommandEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CommandSelected(_IWorkflowBarEvents_CommandSelectedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CommandSelected(_IWorkflowBarEvents_CommandSelectedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StartingWorkflow(_IWorkflowBarEvents_StartingWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StartingWorkflow(_IWorkflowBarEvents_StartingWorkflowEventHandler handler);

        // These overloads duplicate the events above for the second source interface,
        // IWorkflowBarEvents. They differ only in delegate type, so an argument whose type is only
        // a method group must be cast to pick the right overload.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AdviseSize(IWorkflowBarEvents_AdviseSizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AdviseSize(IWorkflowBarEvents_AdviseSizeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_AddingCommand(IWorkflowBarEvents_AddingCommandEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_AddingCommand(IWorkflowBarEvents_AddingCommandEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CommandSelected(IWorkflowBarEvents_CommandSelectedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CommandSelected(IWorkflowBarEvents_CommandSelectedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_StartingWorkflow(IWorkflowBarEvents_StartingWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_StartingWorkflow(IWorkflowBarEvents_StartingWorkflowEventHandler handler);

        // From here on, each of the creator, importer, modifier and closer interfaces contributes
        // one event, declared twice: once with the underscore delegate type and once without,
        // matching the paired names in ComSourceInterfaces.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateWorkflow(_IWorkflowCreator_CreateWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateWorkflow(_IWorkflowCreator_CreateWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateWorkflow(IWorkflowCreator_CreateWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateWorkflow(IWorkflowCreator_CreateWorkflowEventHandler handler);

        // Same pattern for the importer source interfaces.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ImportWorkflow(_IWorkflowImporter_ImportWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ImportWorkflow(_IWorkflowImporter_ImportWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ImportWorkflow(IWorkflowImporter_ImportWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ImportWorkflow(IWorkflowImporter_ImportWorkflowEventHandler handler);

        // Same pattern for the modifier source interfaces.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ModifyWorkflow(_IWorkflowModifier_ModifyWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ModifyWorkflow(_IWorkflowModifier_ModifyWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ModifyWorkflow(IWorkflowModifier_ModifyWorkflowEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ModifyWorkflow(IWorkflowModifier_ModifyWorkflowEventHandler handler);

        // Delegate for the _IDocumentCreator form, whose interface and delegate appear at the end
        // of this file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateDocument(_IDocumentCreator_CreateDocumentEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateDocument(_IDocumentCreator_CreateDocumentEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateDocument(IDocumentCreator_CreateDocumentEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateDocument(IDocumentCreator_CreateDocumentEventHandler handler);

        // Scanner-creation event, paired over _IScannerCreator and IScannerCreator like the
        // others.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateScanner(_IScannerCreator_CreateScannerEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateScanner(_IScannerCreator_CreateScannerEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CreateScanner(IScannerCreator_CreateScannerEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CreateScanner(IScannerCreator_CreateScannerEventHandler handler);

        // Delegate type for the _IDocumentCloser form, declared further down in this file.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseDocument(_IDocumentCloser_CloseDocumentEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseDocument(_IDocumentCloser_CloseDocumentEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseDocument(IDocumentCloser_CloseDocumentEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseDocument(IDocumentCloser_CloseDocumentEventHandler handler);

        // Uses the _IApplicationCloser delegate declared just after this class.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseApplication(_IApplicationCloser_CloseApplicationEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseApplication(_IApplicationCloser_CloseApplicationEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseApplication(IApplicationCloser_CloseApplicationEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseApplication(IApplicationCloser_CloseApplicationEventHandler handler);

        // Machine-close event, paired like the other closer events.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseMachine(_IMachineCloser_CloseMachineEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseMachine(_IMachineCloser_CloseMachineEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_CloseMachine(IMachineCloser_CloseMachineEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_CloseMachine(IMachineCloser_CloseMachineEventHandler handler);

        // The resource provider is the only paired source here with four events: GetResources,
        // ResourceCreated, ResourceChanged and ResourceSelectionChanged.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetResources(_IResourceProvider_GetResourcesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetResources(_IResourceProvider_GetResourcesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResourceCreated(_IResourceProvider_ResourceCreatedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResourceCreated(_IResourceProvider_ResourceCreatedEventHandler handler);

        // ResourceChanged as an event, subscribed with a handler. This is separate from the
        // ResourceChanged method above, which the caller invokes.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResourceChanged(_IResourceProvider_ResourceChangedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResourceChanged(_IResourceProvider_ResourceChangedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResourceSelectionChanged(_IResourceProvider_ResourceSelectionChangedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResourceSelectionChanged(_IResourceProvider_ResourceSelectionChangedEventHandler handler);

        // Second set of the four resource-provider events, typed for IResourceProvider rather than
        // _IResourceProvider.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetResources(IResourceProvider_GetResourcesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetResources(IResourceProvider_GetResourcesEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResourceCreated(IResourceProvider_ResourceCreatedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResourceCreated(IResourceProvider_ResourceCreatedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResourceChanged(IResourceProvider_ResourceChangedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResourceChanged(IResourceProvider_ResourceChangedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ResourceSelectionChanged(IResourceProvider_ResourceSelectionChangedEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ResourceSelectionChanged(IResourceProvider_ResourceSelectionChangedEventHandler handler);

        // ICmnVisualUIHelperCallback is the only source interface in ComSourceInterfaces without
        // an underscore twin, so each of its events has exactly one add/remove pair.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);

        // EnterModal and LeaveModal are registered independently, so a subscriber that needs both
        // must add both.
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
    }
    
    /// <summary>
    /// InterfaceIsIDispatch means calls on this interface go through IDispatch::Invoke using the
    /// DispId, not a vtable slot. The DispId must match what the COM object sends when it raises
    /// the event.
    /// </summary>
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("15883F4E-5DF7-4206-9C73-EFED591D34B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IApplicationCloser {
        
        /// <summary>
        /// The COM source raises this event by invoking DispId 20 on each connected sink; it
        /// carries no arguments.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseApplication();
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of anything exported to COM. Its empty signature
    /// matches CloseApplication so the runtime can relay the call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IApplicationCloser_CloseApplicationEventHandler();
    
    /// <summary>
    /// Dispatch event interface. Its DispIds run from 200 to 204, and members are matched by DispId
    /// rather than by declaration order.
    /// </summary>
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("A316B2D1-5838-4A31-98C8-137296F7056E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICharacterBarEvents {
        
        /// <summary>
        /// Passes a single int count to the handler; no range is enforced on the managed side.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLineCount([In()] int Count);
        
        /// <summary>
        /// The character arrives as an unsigned 16-bit value rather than a char, so a handler that
        /// wants text must convert it.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Character([In()] ushort Character);
        
        /// <summary>
        /// Cancel is In/Out, so whatever value a handler leaves in it is copied back to the COM
        /// source that raised the event.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRange([In()] CHARACTERBARRANGE Range, [In()] [Out()] ref bool Cancel);
        
        /// <summary>
        /// Declared before RangeChanging but numbered 204, after RangeChanging's 203. Dispatch
        /// follows the numbers, so reordering the declarations changes nothing, but changing a
        /// DispId does.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RangeChanged([In()] CHARACTERBARRANGE Range, [In()] bool Enabled);
        
        /// <summary>
        /// Takes the same Range and Enabled as RangeChanged, plus an In/Out Cancel that lets a
        /// handler send a value back.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RangeChanging([In()] CHARACTERBARRANGE Range, [In()] bool Enabled, [In()] [Out()] ref bool Cancel);
    }
    
    /// <summary>
    /// The ref Cancel parameter mirrors AddRange, so a handler can set it and have the value
    /// marshaled back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICharacterBarEvents_AddRangeEventHandler([In()] CHARACTERBARRANGE Range, [In()] [Out()] ref bool Cancel);
    
    /// <summary>
    /// Matches Character, including the ushort parameter type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICharacterBarEvents_CharacterEventHandler([In()] ushort Character);
    
    /// <summary>
    /// Matches RangeChanged: two inputs and no Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICharacterBarEvents_RangeChangedEventHandler([In()] CHARACTERBARRANGE Range, [In()] bool Enabled);
    
    /// <summary>
    /// Matches RangeChanging, with Cancel passed by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICharacterBarEvents_RangeChangingEventHandler([In()] CHARACTERBARRANGE Range, [In()] bool Enabled, [In()] [Out()] ref bool Cancel);
    
    /// <summary>
    /// Matches SetLineCount's single int parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICharacterBarEvents_SetLineCountEventHandler([In()] int Count);
    
    /// <summary>
    /// Unlike the other interfaces here, both members carry PreserveSig. That tells the interop
    /// layer not to turn a failure HRESULT from the call into an exception.
    /// </summary>
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("42B60305-2CC3-4CA3-AA52-52F00F64C046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IConverterViewEvents {
        
        /// <summary>
        /// Takes no arguments; DispId 100 identifies it to the source.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Modified();
        
        /// <summary>
        /// DispId 101, also argument-free and also PreserveSig.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ResetApplied();
    }
    
    /// <summary>
    /// Empty signature, matching Modified.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IConverterViewEvents_ModifiedEventHandler();
    
    /// <summary>
    /// Empty signature, matching ResetApplied.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IConverterViewEvents_ResetAppliedEventHandler();
    
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("BB17C265-ECD6-40AA-B2DB-E3BBE0FA9762")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDetailViewEvents {
        
        /// <summary>
        /// Document is marshaled as IDispatch, not IUnknown as in WorkflowBarClass.Attach, so the
        /// handler receives an object usable through late binding. Cancel is In/Out.
        /// </summary>
        [DispId(200)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemovePages([In()] [MarshalAs(UnmanagedType.IDispatch)] object Document, [In()] [Out()] ref bool Cancel);
    }
    
    /// <summary>
    /// Keeps the IDispatch marshaling and ref Cancel of RemovePages.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDetailViewEvents_RemovePagesEventHandler([In()] [MarshalAs(UnmanagedType.IDispatch)] object Document, [In()] [Out()] ref bool Cancel);
    
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("E520570A-DCEF-438D-880A-BA9E83F1ADE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDictionaryViewEvents {
        
        /// <summary>
        /// Two In/Out parameters: a handler may replace Name, and the new string goes back to the
        /// source as a BSTR. Cancel is returned the same way.
        /// </summary>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddDictionary([In()] int Language, [In()] int ID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] ref bool Cancel);
        
        /// <summary>
        /// Takes the same Language, ID, Name and Enabled as DictionaryChanging, but Name is
        /// input-only and there is no Cancel, so nothing flows back to the source.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DictionaryChanged([In()] int Language, [In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] bool Enabled);
        
        /// <summary>
        /// Only the Changing notification has its delegate declared here; those of DictionaryChanged
        /// and AddDictionary are in EventHandlers.cs.
        /// </summary>
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DictionaryChanging([In()] int Language, [In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] bool Enabled, [In()] [Out()] ref bool Cancel);
    }
    
    /// <summary>
    /// Repeats DictionaryChanging's parameters exactly, including the BStr marshaling of Name and
    /// ref Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDictionaryViewEvents_DictionaryChangingEventHandler([In()] int Language, [In()] int ID, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] bool Enabled, [In()] [Out()] ref bool Cancel);
    
    /// <summary>
    /// Dispatch source interface with one member at DispId 20, the same number that
    /// _IApplicationCloser and _IDocumentCreator use. The numbers only need to be unique within one
    /// interface.
    /// </summary>
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("B41EA7BE-8239-40D7-8657-41E3ABD299AD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDocumentCloser {
        
        /// <summary>
        /// Raised by the source with no arguments, through IDispatch::Invoke using DispId 20.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CloseDocument();
    }
    
    /// <summary>
    /// Empty signature matching CloseDocument; hidden from COM like the other delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDocumentCloser_CloseDocumentEventHandler();
    
    /// <summary>
    /// Same shape as _IDocumentCloser: a single argument-free member at DispId 20.
    /// </summary>
    [ComImport()]
    [TypeLibType(((System.Int16)((TypeLibTypeFlags.FDispatchable))))]
    [Guid("061BB1C1-4AA9-48BB-BD34-D5E00A571280")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDocumentCreator {
        
        /// <summary>
        /// Argument-free event that WorkflowBarClass exposes through add_CreateDocument and
        /// remove_CreateDocument.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateDocument();
    }
    
    /// <summary>
    /// Delegate type taken by the _IDocumentCreator form of add_CreateDocument and
    /// remove_CreateDocument in WorkflowBarClass.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDocumentCreator_CreateDocumentEventHandler();
}
