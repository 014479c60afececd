/*
 * Handler signature matching _IFormViewEvents.ApplyingTemplate, hidden from COM; the handler gets
 * the page ID and may change Cancel.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    [ComVisible(false)]
    public delegate void _IFormViewEvents_ApplyingTemplateEventHandler([In] int PageUniqueID, [In] [Out] ref bool Cancel);
}
