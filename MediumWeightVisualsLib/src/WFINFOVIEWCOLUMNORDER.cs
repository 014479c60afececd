/*
 * Holds one inline array of WFIV_COL_COUNT column entries, 5 × 12 = 60 bytes; adding a column
 * before the count changes this native size.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [GuidAttribute("66E79E0A-C2A6-4270-B371-27D1A28492AC")]
    public struct WFINFOVIEWCOLUMNORDER {
        
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=(int)WFINFOVIEWCOLUMN.WFIV_COL_COUNT)]
        public MediumWeightVisualsLib.WFINFOVIEWCOLUMNINFO[] Column;
    }
}
