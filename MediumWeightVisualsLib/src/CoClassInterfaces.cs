/*
 * Declares one empty interface per control, joining the control's default interface with its event
 * interface, so a single typed reference can both call the control and subscribe to its events.
 * Each of the thirteen takes its events from the underscore-prefixed event interface in
 * EventInterfaces.cs, never from the I-prefixed twin.
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    /// <summary>
    /// Each control's coclass interface: the default interface plus the events of its first source
    /// interface, with the default interface's IID. CoClass makes new FormView() create a
    /// FormViewClass, and likewise for the others.
    /// </summary>
    [ComImport, Guid("3928082D-4D77-41D1-8607-060F6BEB39E3"), CoClass(typeof(CharacterBarClass))]
    public interface CharacterBar : ICharacterBar, _ICharacterBarEvents_Event
    {
    }

    /// <summary>
    /// The body stays empty because every member comes from the two bases, so new members belong in
    /// those interfaces.
    /// </summary>
    [ComImport, Guid("AE1CECF1-2258-4615-AABC-B8DD15AD5E65"), CoClass(typeof(ConverterViewClass))]
    public interface ConverterView : IConverterView, _IConverterViewEvents_Event
    {
    }

    [ComImport, Guid("919D8DFA-2C61-4D4A-B9AC-E7749A1EE5B3"), CoClass(typeof(ConvertersViewClass))]
    public interface ConvertersView : IConvertersView, _IConvertersViewEvents_Event
    {
    }

    [ComImport, Guid("4F5A4FBC-7164-4F3D-8147-D08C313D6DF1"), CoClass(typeof(DetailViewClass))]
    public interface DetailView : IDetailView, _IDetailViewEvents_Event
    {
    }

    [ComImport, Guid("81CC2E5A-0A75-4E09-9CC7-B806F3257790"), CoClass(typeof(DictionaryViewClass))]
    public interface DictionaryView : IDictionaryView, _IDictionaryViewEvents_Event
    {
    }

    [ComImport, Guid("E7A7F61E-9560-4DDF-9BAB-DC964EDCB893"), CoClass(typeof(DocumentViewClass))]
    public interface DocumentView : IDocumentView, _IDocumentViewEvents_Event
    {
    }

    [ComImport, Guid("BB7B1E51-1BEC-4851-AF95-ABFBC1A50166"), CoClass(typeof(FontViewClass))]
    public interface FontView : IFontView, _IFontViewEvents_Event
    {
    }

    /// <summary>
    /// AxFormView casts the hosted object to this type. It still wires events through its own
    /// connection point rather than through the inherited add_ members.
    /// </summary>
    [ComImport, Guid("D0EBF96B-8669-4451-A76C-71691D2D8758"), CoClass(typeof(FormViewClass))]
    public interface FormView : IFormView, _IFormViewEvents_Event
    {
    }

    /// <summary>
    /// The inherited language events are add_/remove_ method pairs. The I-prefixed language
    /// interface, which is not inherited here, declares C# events instead.
    /// </summary>
    [ComImport, Guid("775191E3-B02D-4679-9A80-EFE0CC38B881"), CoClass(typeof(LanguageViewClass))]
    public interface LanguageView : ILanguageView, _ILanguageViewEvents_Event
    {
    }

    [ComImport, Guid("A0DA6D3F-0183-4ADB-B8C9-F04C2BEEB01A"), CoClass(typeof(SettingViewClass))]
    public interface SettingView : ISettingView, _ISettingViewEvents_Event
    {
    }

    [ComImport, Guid("2B04603C-4344-4271-B826-EAD9FDF91361"), CoClass(typeof(ThumbnailViewClass))]
    public interface ThumbnailView : IThumbnailView, _IThumbnailViewEvents_Event
    {
    }

    [ComImport, Guid("E1CACE4B-F2FF-41C4-876E-4CDC7E3BFD67"), CoClass(typeof(WFInfoViewClass))]
    public interface WFInfoView : IWFInfoView, _IWFInfoViewEvents_Event
    {
    }

    /// <summary>
    /// WorkflowBar gains the four events of _IWorkflowBarEvents_Event, not those of
    /// IWorkflowBarEvents_Event with its separate provider.
    /// </summary>
    [ComImport, Guid("965133D3-5FAB-4F71-A412-C1A0CE6B805A"), CoClass(typeof(WorkflowBarClass))]
    public interface WorkflowBar : IWorkflowBar, _IWorkflowBarEvents_Event
    {
    }
}
