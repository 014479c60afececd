/*
 * Column indexes 0 to 4, followed by WFIV_COL_COUNT at 5, which sets the array length in
 * WFINFOVIEWCOLUMNORDER.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("AE720DCE-2450-4781-9EE8-B2CF4F12161F")]
    public enum WFINFOVIEWCOLUMN {
        
        WFIV_COL_INFO = 0,
        
        WFIV_COL_OBJECT = 1,
        
        WFIV_COL_STEP = 2,
        
        WFIV_COL_INFOTOKEN = 3,
        
        WFIV_COL_CODE = 4,
        
        WFIV_COL_COUNT = 5,
    }
}
