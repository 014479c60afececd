/*
 * Handler signature matching _IFormViewEvents.AddingCommand, hidden from COM; Cancel is by
 * reference so the handler can write it back.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    [ComVisible(false)]
    public delegate void _IFormViewEvents_AddingCommandEventHandler([In] FORMVIEWCOMMAND Command, [In] [Out] ref bool Cancel);
}
