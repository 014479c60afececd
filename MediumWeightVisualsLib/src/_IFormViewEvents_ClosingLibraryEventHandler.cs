/*
 * Handler signature matching _IFormViewEvents.ClosingLibrary, hidden from COM; UniqueID keeps the
 * type library's LONG_PTR alias, and Cancel is by reference.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    [ComVisible(false)]
    public delegate void _IFormViewEvents_ClosingLibraryEventHandler([ComAliasName("MediumWeightVisualsLib.LONG_PTR")] [In] int UniqueID, [In] [Out] ref bool Cancel);
}
