/*
 * Gives .NET code a delegate-based way to subscribe to each COM event source the controls use.
 * Each interface lists, per event, an add_ member that takes a handler delegate and a remove_
 * member that withdraws it. The interfaces come in pairs, one for an underscore-prefixed source
 * and one for an I-prefixed source; only ICmnVisualUIHelperCallback_Event stands alone. A pair
 * usually lists the same events, but the I-prefixed character bar and form view interfaces add
 * events their twins lack. The coclass interfaces in CoClassInterfaces.cs inherit only the
 * underscore-prefixed versions.
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// The managed face of each event interface. ComEventInterface names the source interface and
    /// the provider class that implements these members, which is how the runtime wires a
    /// control's events; every member here must be one that provider implements.
    /// </summary>
    [ComEventInterface(typeof(_IApplicationCloser), typeof(_IApplicationCloser_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IApplicationCloser_Event
    {
        /// <summary>
        /// A subscriber calls add_CloseApplication with a delegate and later
        /// remove_CloseApplication to stop. ComVisible(false) keeps the interface away from COM,
        /// and FHidden hides it from type-library browsers.
        /// </summary>
        void add_CloseApplication(_IApplicationCloser_CloseApplicationEventHandler handler);
        void remove_CloseApplication(_IApplicationCloser_CloseApplicationEventHandler handler);
    }

    /// <summary>
    /// Carries the same single event as _IApplicationCloser_Event, but its handler is a different
    /// delegate type, so each interface needs its own delegate instance.
    /// </summary>
    [ComEventInterface(typeof(IApplicationCloser), typeof(IApplicationCloser_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IApplicationCloser_Event
    {
        void add_CloseApplication(IApplicationCloser_CloseApplicationEventHandler handler);
        void remove_CloseApplication(IApplicationCloser_CloseApplicationEventHandler handler);
    }

    /// <summary>
    /// The five character bar events that CharacterBar inherits. OfflineSupportedCharacters and
    /// OfflineEnabledCharacters exist only on the I-prefixed twin below.
    /// </summary>
    [ComEventInterface(typeof(_ICharacterBarEvents), typeof(_ICharacterBarEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICharacterBarEvents_Event
    {
        void add_SetLineCount(_ICharacterBarEvents_SetLineCountEventHandler handler);
        void remove_SetLineCount(_ICharacterBarEvents_SetLineCountEventHandler handler);
        void add_Character(_ICharacterBarEvents_CharacterEventHandler handler);
        void remove_Character(_ICharacterBarEvents_CharacterEventHandler handler);
        void add_AddRange(_ICharacterBarEvents_AddRangeEventHandler handler);
        void remove_AddRange(_ICharacterBarEvents_AddRangeEventHandler handler);
        void add_RangeChanged(_ICharacterBarEvents_RangeChangedEventHandler handler);
        void remove_RangeChanged(_ICharacterBarEvents_RangeChangedEventHandler handler);
        void add_RangeChanging(_ICharacterBarEvents_RangeChangingEventHandler handler);
        void remove_RangeChanging(_ICharacterBarEvents_RangeChangingEventHandler handler);
    }

    /// <summary>
    /// Seven events, two more than _ICharacterBarEvents_Event. Because CharacterBar inherits only
    /// the underscore set, the two offline character events cannot be subscribed through a
    /// CharacterBar reference's inherited members.
    /// </summary>
    [ComEventInterface(typeof(ICharacterBarEvents), typeof(ICharacterBarEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICharacterBarEvents_Event
    {
        void add_SetLineCount(ICharacterBarEvents_SetLineCountEventHandler handler);
        void remove_SetLineCount(ICharacterBarEvents_SetLineCountEventHandler handler);
        void add_Character(ICharacterBarEvents_CharacterEventHandler handler);
        void remove_Character(ICharacterBarEvents_CharacterEventHandler handler);
        void add_AddRange(ICharacterBarEvents_AddRangeEventHandler handler);
        void remove_AddRange(ICharacterBarEvents_AddRangeEventHandler handler);
        void add_RangeChanged(ICharacterBarEvents_RangeChangedEventHandler handler);
        void remove_RangeChanged(ICharacterBarEvents_RangeChangedEventHandler handler);
        void add_RangeChanging(ICharacterBarEvents_RangeChangingEventHandler handler);
        void remove_RangeChanging(ICharacterBarEvents_RangeChangingEventHandler handler);
        /// <summary>
        /// These two offline events are the additions beyond the five shared with the underscore
        /// interface.
        /// </summary>
        void add_OfflineSupportedCharacters(ICharacterBarEvents_OfflineSupportedCharactersEventHandler handler);
        void remove_OfflineSupportedCharacters(ICharacterBarEvents_OfflineSupportedCharactersEventHandler handler);
        void add_OfflineEnabledCharacters(ICharacterBarEvents_OfflineEnabledCharactersEventHandler handler);
        void remove_OfflineEnabledCharacters(ICharacterBarEvents_OfflineEnabledCharactersEventHandler handler);
    }

    /// <summary>
    /// The only event interface here with no underscore-prefixed twin. Its SetMessageString handler
    /// takes a single input string, and its SetToolTip handler gets an ID plus the tooltip by
    /// reference, so that subscriber can return text.
    /// </summary>
    [ComEventInterface(typeof(ICmnVisualUIHelperCallback), typeof(ICmnVisualUIHelperCallback_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICmnVisualUIHelperCallback_Event
    {
        void add_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);
        void remove_SetMessageString(ICmnVisualUIHelperCallback_SetMessageStringEventHandler handler);
        void add_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);
        void remove_SetHelp(ICmnVisualUIHelperCallback_SetHelpEventHandler handler);
        void add_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);
        void remove_SetToolTip(ICmnVisualUIHelperCallback_SetToolTipEventHandler handler);
        void add_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);
        void remove_EnterModal(ICmnVisualUIHelperCallback_EnterModalEventHandler handler);
        void add_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
        void remove_LeaveModal(ICmnVisualUIHelperCallback_LeaveModalEventHandler handler);
    }

    /// <summary>
    /// Two events, Modified and ResetApplied, reached from a ConverterView reference through
    /// inheritance.
    /// </summary>
    [ComEventInterface(typeof(_IConverterViewEvents), typeof(_IConverterViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IConverterViewEvents_Event
    {
        void add_Modified(_IConverterViewEvents_ModifiedEventHandler handler);
        void remove_Modified(_IConverterViewEvents_ModifiedEventHandler handler);
        void add_ResetApplied(_IConverterViewEvents_ResetAppliedEventHandler handler);
        void remove_ResetApplied(_IConverterViewEvents_ResetAppliedEventHandler handler);
    }

    /// <summary>
    /// The same two events for the I-prefixed source. Their handler types differ from the
    /// underscore ones even though the event names repeat.
    /// </summary>
    [ComEventInterface(typeof(IConverterViewEvents), typeof(IConverterViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IConverterViewEvents_Event
    {
        void add_Modified(IConverterViewEvents_ModifiedEventHandler handler);
        void remove_Modified(IConverterViewEvents_ModifiedEventHandler handler);
        void add_ResetApplied(IConverterViewEvents_ResetAppliedEventHandler handler);
        void remove_ResetApplied(IConverterViewEvents_ResetAppliedEventHandler handler);
    }

    /// <summary>
    /// The AddConverter handler gets Sender, GUID and by-reference pNewString and pAddConverter.
    /// The clone, remove and edit handlers each return one by-reference flag to the control, and
    /// SelectConverter returns nothing.
    /// </summary>
    [ComEventInterface(typeof(_IConvertersViewEvents), typeof(_IConvertersViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IConvertersViewEvents_Event
    {
        void add_AddConverter(_IConvertersViewEvents_AddConverterEventHandler handler);
        void remove_AddConverter(_IConvertersViewEvents_AddConverterEventHandler handler);
        void add_SelectConverter(_IConvertersViewEvents_SelectConverterEventHandler handler);
        void remove_SelectConverter(_IConvertersViewEvents_SelectConverterEventHandler handler);
        void add_CloneConverter(_IConvertersViewEvents_CloneConverterEventHandler handler);
        void remove_CloneConverter(_IConvertersViewEvents_CloneConverterEventHandler handler);
        void add_RemoveConverter(_IConvertersViewEvents_RemoveConverterEventHandler handler);
        void remove_RemoveConverter(_IConvertersViewEvents_RemoveConverterEventHandler handler);
        void add_EditConverter(_IConvertersViewEvents_EditConverterEventHandler handler);
        void remove_EditConverter(_IConvertersViewEvents_EditConverterEventHandler handler);
    }

    /// <summary>
    /// The same five events for IConvertersViewEvents. Its delegates name the by-reference values
    /// Name, IsOff and Cancel but marshal the same types as the underscore set.
    /// </summary>
    [ComEventInterface(typeof(IConvertersViewEvents), typeof(IConvertersViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IConvertersViewEvents_Event
    {
        void add_AddConverter(IConvertersViewEvents_AddConverterEventHandler handler);
        void remove_AddConverter(IConvertersViewEvents_AddConverterEventHandler handler);
        void add_SelectConverter(IConvertersViewEvents_SelectConverterEventHandler handler);
        void remove_SelectConverter(IConvertersViewEvents_SelectConverterEventHandler handler);
        void add_CloneConverter(IConvertersViewEvents_CloneConverterEventHandler handler);
        void remove_CloneConverter(IConvertersViewEvents_CloneConverterEventHandler handler);
        void add_RemoveConverter(IConvertersViewEvents_RemoveConverterEventHandler handler);
        void remove_RemoveConverter(IConvertersViewEvents_RemoveConverterEventHandler handler);
        void add_EditConverter(IConvertersViewEvents_EditConverterEventHandler handler);
        void remove_EditConverter(IConvertersViewEvents_EditConverterEventHandler handler);
    }

    /// <summary>
    /// RemovePages is the only event. _IDocumentViewEvents_Event and _IThumbnailViewEvents_Event
    /// each declare an event of the same name with its own delegate type, so one handling method
    /// needs a separate delegate per interface.
    /// </summary>
    [ComEventInterface(typeof(_IDetailViewEvents), typeof(_IDetailViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDetailViewEvents_Event
    {
        void add_RemovePages(_IDetailViewEvents_RemovePagesEventHandler handler);
        void remove_RemovePages(_IDetailViewEvents_RemovePagesEventHandler handler);
    }

    /// <summary>
    /// Pairs with _IDetailViewEvents_Event for the I-prefixed detail view source.
    /// </summary>
    [ComEventInterface(typeof(IDetailViewEvents), typeof(IDetailViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDetailViewEvents_Event
    {
        void add_RemovePages(IDetailViewEvents_RemovePagesEventHandler handler);
        void remove_RemovePages(IDetailViewEvents_RemovePagesEventHandler handler);
    }

    /// <summary>
    /// The AddDictionary handler can hand back Name and Cancel by reference. DictionaryChanged
    /// passes Enabled by value, so that handler only observes.
    /// </summary>
    [ComEventInterface(typeof(_IDictionaryViewEvents), typeof(_IDictionaryViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDictionaryViewEvents_Event
    {
        void add_AddDictionary(_IDictionaryViewEvents_AddDictionaryEventHandler handler);
        void remove_AddDictionary(_IDictionaryViewEvents_AddDictionaryEventHandler handler);
        void add_DictionaryChanged(_IDictionaryViewEvents_DictionaryChangedEventHandler handler);
        void remove_DictionaryChanged(_IDictionaryViewEvents_DictionaryChangedEventHandler handler);
        void add_DictionaryChanging(_IDictionaryViewEvents_DictionaryChangingEventHandler handler);
        void remove_DictionaryChanging(_IDictionaryViewEvents_DictionaryChangingEventHandler handler);
    }

    /// <summary>
    /// Declares C# events instead of method pairs. The compiler emits add_AddDictionary,
    /// remove_AddDictionary and the rest, so the members follow the same pattern as the other
    /// interfaces, and subscribers can use += and -=.
    /// </summary>
    [ComEventInterface(typeof(IDictionaryViewEvents), typeof(IDictionaryViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDictionaryViewEvents_Event
    {
        event IDictionaryViewEvents_AddDictionaryEventHandler AddDictionary;
        event IDictionaryViewEvents_DictionaryChangedEventHandler DictionaryChanged;
        event IDictionaryViewEvents_DictionaryChangingEventHandler DictionaryChanging;
    }

    /// <summary>
    /// Like the application and machine closers, each document closer interface carries exactly one
    /// event.
    /// </summary>
    [ComEventInterface(typeof(_IDocumentCloser), typeof(_IDocumentCloser_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDocumentCloser_Event
    {
        void add_CloseDocument(_IDocumentCloser_CloseDocumentEventHandler handler);
        void remove_CloseDocument(_IDocumentCloser_CloseDocumentEventHandler handler);
    }

    /// <summary>
    /// I-prefixed twin of _IDocumentCloser_Event. The document view interfaces also have a
    /// CloseDocument event, typed with a different delegate.
    /// </summary>
    [ComEventInterface(typeof(IDocumentCloser), typeof(IDocumentCloser_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDocumentCloser_Event
    {
        void add_CloseDocument(IDocumentCloser_CloseDocumentEventHandler handler);
        void remove_CloseDocument(IDocumentCloser_CloseDocumentEventHandler handler);
    }

    /// <summary>
    /// The creator interfaces for documents, scanners and workflows each expose a single creation
    /// event in this shape.
    /// </summary>
    [ComEventInterface(typeof(_IDocumentCreator), typeof(_IDocumentCreator_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDocumentCreator_Event
    {
        void add_CreateDocument(_IDocumentCreator_CreateDocumentEventHandler handler);
        void remove_CreateDocument(_IDocumentCreator_CreateDocumentEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed document creator carries the same single event with its own delegate type.
    /// </summary>
    [ComEventInterface(typeof(IDocumentCreator), typeof(IDocumentCreator_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDocumentCreator_Event
    {
        void add_CreateDocument(IDocumentCreator_CreateDocumentEventHandler handler);
        void remove_CreateDocument(IDocumentCreator_CreateDocumentEventHandler handler);
    }

    /// <summary>
    /// The largest underscore-prefixed set, with six events. CloseDocument and RemovePages repeat
    /// names from the closer and detail view interfaces. RegisterDocument and UnregisterDocument
    /// pass only a working file name.
    /// </summary>
    [ComEventInterface(typeof(_IDocumentViewEvents), typeof(_IDocumentViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDocumentViewEvents_Event
    {
        void add_SelectedDocumentChanged(_IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        void remove_SelectedDocumentChanged(_IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        void add_DocumentTitleChanged(_IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        void remove_DocumentTitleChanged(_IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        void add_CloseDocument(_IDocumentViewEvents_CloseDocumentEventHandler handler);
        void remove_CloseDocument(_IDocumentViewEvents_CloseDocumentEventHandler handler);
        void add_RegisterDocument(_IDocumentViewEvents_RegisterDocumentEventHandler handler);
        void remove_RegisterDocument(_IDocumentViewEvents_RegisterDocumentEventHandler handler);
        void add_UnregisterDocument(_IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        void remove_UnregisterDocument(_IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        void add_RemovePages(_IDocumentViewEvents_RemovePagesEventHandler handler);
        void remove_RemovePages(_IDocumentViewEvents_RemovePagesEventHandler handler);
    }

    /// <summary>
    /// The same six events for the I-prefixed document view source, using the IDocumentViewEvents
    /// delegate types.
    /// </summary>
    [ComEventInterface(typeof(IDocumentViewEvents), typeof(IDocumentViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDocumentViewEvents_Event
    {
        void add_SelectedDocumentChanged(IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        void remove_SelectedDocumentChanged(IDocumentViewEvents_SelectedDocumentChangedEventHandler handler);
        void add_DocumentTitleChanged(IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        void remove_DocumentTitleChanged(IDocumentViewEvents_DocumentTitleChangedEventHandler handler);
        void add_CloseDocument(IDocumentViewEvents_CloseDocumentEventHandler handler);
        void remove_CloseDocument(IDocumentViewEvents_CloseDocumentEventHandler handler);
        void add_RegisterDocument(IDocumentViewEvents_RegisterDocumentEventHandler handler);
        void remove_RegisterDocument(IDocumentViewEvents_RegisterDocumentEventHandler handler);
        void add_UnregisterDocument(IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        void remove_UnregisterDocument(IDocumentViewEvents_UnregisterDocumentEventHandler handler);
        void add_RemovePages(IDocumentViewEvents_RemovePagesEventHandler handler);
        void remove_RemovePages(IDocumentViewEvents_RemovePagesEventHandler handler);
    }

    /// <summary>
    /// Only AddFont and FontChanging give the handler a by-reference Cancel. FontChanged carries
    /// input values only.
    /// </summary>
    [ComEventInterface(typeof(_IFontViewEvents), typeof(_IFontViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFontViewEvents_Event
    {
        void add_AddFont(_IFontViewEvents_AddFontEventHandler handler);
        void remove_AddFont(_IFontViewEvents_AddFontEventHandler handler);
        void add_FontChanged(_IFontViewEvents_FontChangedEventHandler handler);
        void remove_FontChanged(_IFontViewEvents_FontChangedEventHandler handler);
        void add_FontChanging(_IFontViewEvents_FontChangingEventHandler handler);
        void remove_FontChanging(_IFontViewEvents_FontChangingEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed font events repeat the same three names and argument directions.
    /// </summary>
    [ComEventInterface(typeof(IFontViewEvents), typeof(IFontViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFontViewEvents_Event
    {
        void add_AddFont(IFontViewEvents_AddFontEventHandler handler);
        void remove_AddFont(IFontViewEvents_AddFontEventHandler handler);
        void add_FontChanged(IFontViewEvents_FontChangedEventHandler handler);
        void remove_FontChanged(IFontViewEvents_FontChangedEventHandler handler);
        void add_FontChanging(IFontViewEvents_FontChangingEventHandler handler);
        void remove_FontChanging(IFontViewEvents_FontChangingEventHandler handler);
    }

    /// <summary>
    /// FormView inherits these four. AxFormView's events use the same names, but its delegates are
    /// declared in AxMediumWeightVisualsLib, so the handler names here resolve to types in this
    /// namespace instead.
    /// </summary>
    [ComEventInterface(typeof(_IFormViewEvents), typeof(_IFormViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IFormViewEvents_Event
    {
        void add_AddingCommand(_IFormViewEvents_AddingCommandEventHandler handler);
        void remove_AddingCommand(_IFormViewEvents_AddingCommandEventHandler handler);
        void add_ClosingLibrary(_IFormViewEvents_ClosingLibraryEventHandler handler);
        void remove_ClosingLibrary(_IFormViewEvents_ClosingLibraryEventHandler handler);
        void add_SettingPageZones(_IFormViewEvents_SettingPageZonesEventHandler handler);
        void remove_SettingPageZones(_IFormViewEvents_SettingPageZonesEventHandler handler);
        void add_ApplyingTemplate(_IFormViewEvents_ApplyingTemplateEventHandler handler);
        void remove_ApplyingTemplate(_IFormViewEvents_ApplyingTemplateEventHandler handler);
    }

    /// <summary>
    /// Adds StartingWorkflow, a fifth event that the underscore twin and AxFormView lack. The
    /// workflow bar interfaces use the same event name with their own delegate types.
    /// </summary>
    [ComEventInterface(typeof(IFormViewEvents), typeof(IFormViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFormViewEvents_Event
    {
        void add_AddingCommand(IFormViewEvents_AddingCommandEventHandler handler);
        void remove_AddingCommand(IFormViewEvents_AddingCommandEventHandler handler);
        void add_ClosingLibrary(IFormViewEvents_ClosingLibraryEventHandler handler);
        void remove_ClosingLibrary(IFormViewEvents_ClosingLibraryEventHandler handler);
        void add_SettingPageZones(IFormViewEvents_SettingPageZonesEventHandler handler);
        void remove_SettingPageZones(IFormViewEvents_SettingPageZonesEventHandler handler);
        void add_ApplyingTemplate(IFormViewEvents_ApplyingTemplateEventHandler handler);
        void remove_ApplyingTemplate(IFormViewEvents_ApplyingTemplateEventHandler handler);
        void add_StartingWorkflow(IFormViewEvents_StartingWorkflowEventHandler handler);
        void remove_StartingWorkflow(IFormViewEvents_StartingWorkflowEventHandler handler);
    }

    /// <summary>
    /// Language events as method pairs, with the same three-event pattern as the dictionary view:
    /// add, changed and changing.
    /// </summary>
    [ComEventInterface(typeof(_ILanguageViewEvents), typeof(_ILanguageViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ILanguageViewEvents_Event
    {
        void add_AddLanguage(_ILanguageViewEvents_AddLanguageEventHandler handler);
        void remove_AddLanguage(_ILanguageViewEvents_AddLanguageEventHandler handler);
        void add_LanguageChanged(_ILanguageViewEvents_LanguageChangedEventHandler handler);
        void remove_LanguageChanged(_ILanguageViewEvents_LanguageChangedEventHandler handler);
        void add_LanguageChanging(_ILanguageViewEvents_LanguageChangingEventHandler handler);
        void remove_LanguageChanging(_ILanguageViewEvents_LanguageChangingEventHandler handler);
    }

    /// <summary>
    /// Like IDictionaryViewEvents_Event, declared with C# events whose compiler-generated accessors
    /// supply the add_ and remove_ members.
    /// </summary>
    [ComEventInterface(typeof(ILanguageViewEvents), typeof(ILanguageViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ILanguageViewEvents_Event
    {
        event ILanguageViewEvents_AddLanguageEventHandler AddLanguage;
        event ILanguageViewEvents_LanguageChangedEventHandler LanguageChanged;
        event ILanguageViewEvents_LanguageChangingEventHandler LanguageChanging;
    }

    /// <summary>
    /// A one-event closer for machines, following the same shape as the application and document
    /// closers.
    /// </summary>
    [ComEventInterface(typeof(_IMachineCloser), typeof(_IMachineCloser_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IMachineCloser_Event
    {
        void add_CloseMachine(_IMachineCloser_CloseMachineEventHandler handler);
        void remove_CloseMachine(_IMachineCloser_CloseMachineEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed machine closer pairs with the interface above through its own provider and
    /// delegate.
    /// </summary>
    [ComEventInterface(typeof(IMachineCloser), typeof(IMachineCloser_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IMachineCloser_Event
    {
        void add_CloseMachine(IMachineCloser_CloseMachineEventHandler handler);
        void remove_CloseMachine(IMachineCloser_CloseMachineEventHandler handler);
    }

    /// <summary>
    /// Four resource events. The created and changed handlers here take a VARIANT, while the
    /// I-prefixed versions take an IDispatch reference.
    /// </summary>
    [ComEventInterface(typeof(_IResourceProvider), typeof(_IResourceProvider_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IResourceProvider_Event
    {
        void add_GetResources(_IResourceProvider_GetResourcesEventHandler handler);
        void remove_GetResources(_IResourceProvider_GetResourcesEventHandler handler);
        void add_ResourceCreated(_IResourceProvider_ResourceCreatedEventHandler handler);
        void remove_ResourceCreated(_IResourceProvider_ResourceCreatedEventHandler handler);
        void add_ResourceChanged(_IResourceProvider_ResourceChangedEventHandler handler);
        void remove_ResourceChanged(_IResourceProvider_ResourceChangedEventHandler handler);
        void add_ResourceSelectionChanged(_IResourceProvider_ResourceSelectionChangedEventHandler handler);
        void remove_ResourceSelectionChanged(_IResourceProvider_ResourceSelectionChangedEventHandler handler);
    }

    /// <summary>
    /// GetResources passes Resources by reference, so a handler receives the value the control sent
    /// and may replace it. The other three handlers only receive a type and a resource.
    /// </summary>
    [ComEventInterface(typeof(IResourceProvider), typeof(IResourceProvider_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IResourceProvider_Event
    {
        void add_GetResources(IResourceProvider_GetResourcesEventHandler handler);
        void remove_GetResources(IResourceProvider_GetResourcesEventHandler handler);
        void add_ResourceCreated(IResourceProvider_ResourceCreatedEventHandler handler);
        void remove_ResourceCreated(IResourceProvider_ResourceCreatedEventHandler handler);
        void add_ResourceChanged(IResourceProvider_ResourceChangedEventHandler handler);
        void remove_ResourceChanged(IResourceProvider_ResourceChangedEventHandler handler);
        void add_ResourceSelectionChanged(IResourceProvider_ResourceSelectionChangedEventHandler handler);
        void remove_ResourceSelectionChanged(IResourceProvider_ResourceSelectionChangedEventHandler handler);
    }

    /// <summary>
    /// The scanner creator carries one event, in the same shape as the document and workflow
    /// creators.
    /// </summary>
    [ComEventInterface(typeof(_IScannerCreator), typeof(_IScannerCreator_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IScannerCreator_Event
    {
        void add_CreateScanner(_IScannerCreator_CreateScannerEventHandler handler);
        void remove_CreateScanner(_IScannerCreator_CreateScannerEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed scanner creator mirrors the single event with its own delegate type.
    /// </summary>
    [ComEventInterface(typeof(IScannerCreator), typeof(IScannerCreator_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IScannerCreator_Event
    {
        void add_CreateScanner(IScannerCreator_CreateScannerEventHandler handler);
        void remove_CreateScanner(IScannerCreator_CreateScannerEventHandler handler);
    }

    /// <summary>
    /// TranslateValues gives the handler an input VARIANT and a by-reference output VARIANT.
    /// AddNode returns a type string and a flag, and InputError passes three input-only values.
    /// </summary>
    [ComEventInterface(typeof(_ISettingViewEvents), typeof(_ISettingViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISettingViewEvents_Event
    {
        void add_AddNode(_ISettingViewEvents_AddNodeEventHandler handler);
        void remove_AddNode(_ISettingViewEvents_AddNodeEventHandler handler);
        void add_TranslateValues(_ISettingViewEvents_TranslateValuesEventHandler handler);
        void remove_TranslateValues(_ISettingViewEvents_TranslateValuesEventHandler handler);
        void add_InputError(_ISettingViewEvents_InputErrorEventHandler handler);
        void remove_InputError(_ISettingViewEvents_InputErrorEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed setting view events have the same three names and argument types. The
    /// delegate parameter names differ, for example add where the underscore version says bRemove.
    /// </summary>
    [ComEventInterface(typeof(ISettingViewEvents), typeof(ISettingViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ISettingViewEvents_Event
    {
        void add_AddNode(ISettingViewEvents_AddNodeEventHandler handler);
        void remove_AddNode(ISettingViewEvents_AddNodeEventHandler handler);
        void add_TranslateValues(ISettingViewEvents_TranslateValuesEventHandler handler);
        void remove_TranslateValues(ISettingViewEvents_TranslateValuesEventHandler handler);
        void add_InputError(ISettingViewEvents_InputErrorEventHandler handler);
        void remove_InputError(ISettingViewEvents_InputErrorEventHandler handler);
    }

    /// <summary>
    /// One of three same-named RemovePages events, alongside the detail and document views, each
    /// with its own delegate type.
    /// </summary>
    [ComEventInterface(typeof(_IThumbnailViewEvents), typeof(_IThumbnailViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IThumbnailViewEvents_Event
    {
        void add_RemovePages(_IThumbnailViewEvents_RemovePagesEventHandler handler);
        void remove_RemovePages(_IThumbnailViewEvents_RemovePagesEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed thumbnail interface pairs with the one above for RemovePages only.
    /// </summary>
    [ComEventInterface(typeof(IThumbnailViewEvents), typeof(IThumbnailViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IThumbnailViewEvents_Event
    {
        void add_RemovePages(IThumbnailViewEvents_RemovePagesEventHandler handler);
        void remove_RemovePages(IThumbnailViewEvents_RemovePagesEventHandler handler);
    }

    /// <summary>
    /// SetSeverity and DisplayString. The DisplayString handler can replace the text the control
    /// passes for a code.
    /// </summary>
    [ComEventInterface(typeof(_IWFInfoViewEvents), typeof(_IWFInfoViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWFInfoViewEvents_Event
    {
        void add_SetSeverity(_IWFInfoViewEvents_SetSeverityEventHandler handler);
        void remove_SetSeverity(_IWFInfoViewEvents_SetSeverityEventHandler handler);
        void add_DisplayString(_IWFInfoViewEvents_DisplayStringEventHandler handler);
        void remove_DisplayString(_IWFInfoViewEvents_DisplayStringEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed info view events have the same two names, and DisplayString again returns
    /// Text by reference.
    /// </summary>
    [ComEventInterface(typeof(IWFInfoViewEvents), typeof(IWFInfoViewEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWFInfoViewEvents_Event
    {
        void add_SetSeverity(IWFInfoViewEvents_SetSeverityEventHandler handler);
        void remove_SetSeverity(IWFInfoViewEvents_SetSeverityEventHandler handler);
        void add_DisplayString(IWFInfoViewEvents_DisplayStringEventHandler handler);
        void remove_DisplayString(IWFInfoViewEvents_DisplayStringEventHandler handler);
    }

    /// <summary>
    /// StartingWorkflow returns SkipDefault and Cancel to the control. AddingCommand shares its
    /// name with the form view event but not its delegate type.
    /// </summary>
    [ComEventInterface(typeof(_IWorkflowBarEvents), typeof(_IWorkflowBarEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWorkflowBarEvents_Event
    {
        void add_AdviseSize(_IWorkflowBarEvents_AdviseSizeEventHandler handler);
        void remove_AdviseSize(_IWorkflowBarEvents_AdviseSizeEventHandler handler);
        void add_AddingCommand(_IWorkflowBarEvents_AddingCommandEventHandler handler);
        void remove_AddingCommand(_IWorkflowBarEvents_AddingCommandEventHandler handler);
        void add_CommandSelected(_IWorkflowBarEvents_CommandSelectedEventHandler handler);
        void remove_CommandSelected(_IWorkflowBarEvents_CommandSelectedEventHandler handler);
        void add_StartingWorkflow(_IWorkflowBarEvents_StartingWorkflowEventHandler handler);
        void remove_StartingWorkflow(_IWorkflowBarEvents_StartingWorkflowEventHandler handler);
    }

    /// <summary>
    /// The same four workflow bar events for the I-prefixed source, with StartingWorkflow marshaled
    /// exactly as in the underscore delegate.
    /// </summary>
    [ComEventInterface(typeof(IWorkflowBarEvents), typeof(IWorkflowBarEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWorkflowBarEvents_Event
    {
        void add_AdviseSize(IWorkflowBarEvents_AdviseSizeEventHandler handler);
        void remove_AdviseSize(IWorkflowBarEvents_AdviseSizeEventHandler handler);
        void add_AddingCommand(IWorkflowBarEvents_AddingCommandEventHandler handler);
        void remove_AddingCommand(IWorkflowBarEvents_AddingCommandEventHandler handler);
        void add_CommandSelected(IWorkflowBarEvents_CommandSelectedEventHandler handler);
        void remove_CommandSelected(IWorkflowBarEvents_CommandSelectedEventHandler handler);
        void add_StartingWorkflow(IWorkflowBarEvents_StartingWorkflowEventHandler handler);
        void remove_StartingWorkflow(IWorkflowBarEvents_StartingWorkflowEventHandler handler);
    }

    /// <summary>
    /// The workflow creator carries a single creation event, like the other creator interfaces.
    /// </summary>
    [ComEventInterface(typeof(_IWorkflowCreator), typeof(_IWorkflowCreator_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWorkflowCreator_Event
    {
        void add_CreateWorkflow(_IWorkflowCreator_CreateWorkflowEventHandler handler);
        void remove_CreateWorkflow(_IWorkflowCreator_CreateWorkflowEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed workflow creator pairs with the one above.
    /// </summary>
    [ComEventInterface(typeof(IWorkflowCreator), typeof(IWorkflowCreator_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWorkflowCreator_Event
    {
        void add_CreateWorkflow(IWorkflowCreator_CreateWorkflowEventHandler handler);
        void remove_CreateWorkflow(IWorkflowCreator_CreateWorkflowEventHandler handler);
    }

    /// <summary>
    /// The workflow importer carries one event, following the same single-event shape as the
    /// creators.
    /// </summary>
    [ComEventInterface(typeof(_IWorkflowImporter), typeof(_IWorkflowImporter_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWorkflowImporter_Event
    {
        void add_ImportWorkflow(_IWorkflowImporter_ImportWorkflowEventHandler handler);
        void remove_ImportWorkflow(_IWorkflowImporter_ImportWorkflowEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed importer pairs with the one above through its own provider.
    /// </summary>
    [ComEventInterface(typeof(IWorkflowImporter), typeof(IWorkflowImporter_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWorkflowImporter_Event
    {
        void add_ImportWorkflow(IWorkflowImporter_ImportWorkflowEventHandler handler);
        void remove_ImportWorkflow(IWorkflowImporter_ImportWorkflowEventHandler handler);
    }

    /// <summary>
    /// The ModifyWorkflow handler receives a step index and a read-only flag by value, so nothing
    /// returns to the control.
    /// </summary>
    [ComEventInterface(typeof(_IWorkflowModifier), typeof(_IWorkflowModifier_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IWorkflowModifier_Event
    {
        void add_ModifyWorkflow(_IWorkflowModifier_ModifyWorkflowEventHandler handler);
        void remove_ModifyWorkflow(_IWorkflowModifier_ModifyWorkflowEventHandler handler);
    }

    /// <summary>
    /// The I-prefixed workflow modifier carries the same single event, typed with its own delegate.
    /// </summary>
    [ComEventInterface(typeof(IWorkflowModifier), typeof(IWorkflowModifier_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IWorkflowModifier_Event
    {
        void add_ModifyWorkflow(IWorkflowModifier_ModifyWorkflowEventHandler handler);
        void remove_ModifyWorkflow(IWorkflowModifier_ModifyWorkflowEventHandler handler);
    }
}
