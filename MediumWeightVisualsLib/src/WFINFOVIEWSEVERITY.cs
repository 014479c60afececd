/*
 * Severity values 0, 1, 2 and 4. The enum has no Flags attribute, so a combined value such as 3
 * prints as a number.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("0495F693-D289-4DC3-B5C9-AFDE41109658")]
    public enum WFINFOVIEWSEVERITY {
        
        WFIV_SEVERITY_NONE = 0,
        
        WFIV_SEVERITY_ERROR = 1,
        
        WFIV_SEVERITY_WARNING = 2,
        
        WFIV_SEVERITY_INFO = 4,
    }
}
