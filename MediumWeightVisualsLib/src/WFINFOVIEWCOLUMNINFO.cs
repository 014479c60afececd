/*
 * Holds one column's settings with 4-byte packing: Index at offset 0, Visible at offset 4,
 * padding, then Width at offset 8, for 12 bytes.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    [GuidAttribute("77114EAC-22E5-4312-8D84-007D9A2682E7")]
    public struct WFINFOVIEWCOLUMNINFO {
        
        public MediumWeightVisualsLib.WFINFOVIEWCOLUMN Index;
        
        public short Visible;
        
        public int Width;
    }
}
