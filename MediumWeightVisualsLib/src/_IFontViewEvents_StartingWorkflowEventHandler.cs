/*
 * Same signature as StartingWorkflow, hidden from COM; WFHandler marshals as IUnknown, PageIDs as
 * a SAFEARRAY of VT_I4, and both flags are by reference.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace MediumWeightVisualsLib
{
    [ComVisible(false)]
    public delegate void _IFontViewEvents_StartingWorkflowEventHandler([In, MarshalAs(UnmanagedType.IUnknown)] object WFHandler, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] Array PageIDs, [In] [Out] ref bool SkipDefault, [In] [Out] ref bool Cancel);
}
