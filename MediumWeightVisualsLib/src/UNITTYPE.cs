/*
 * Unit choices 1, 2 and 4, with no zero member, so default(UNITTYPE) names none of them.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("66CAD907-2861-4156-8942-D852AA8795A5")]
    public enum UNITTYPE {
        
        UT_POINTS = 1,
        
        UT_INCHES = 2,
        
        UT_CENTIMETERS = 4,
    }
}
