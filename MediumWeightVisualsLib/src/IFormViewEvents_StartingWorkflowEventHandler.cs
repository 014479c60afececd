/*
 * Handler signature matching StartingWorkflow, hidden from COM; PageIDs is a SAFEARRAY of 32-bit
 * integers, and SkipDefault and Cancel are both by reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    [ComVisible(false)]
    public delegate void IFormViewEvents_StartingWorkflowEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object WFHandler, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] Array PageIDs, [In] [Out] ref bool SkipDefault, [In] [Out] ref bool Cancel);
}
