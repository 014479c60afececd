/*
 * Two bar modes, 0 and 1, where default(WORKFLOWBARMODE) is MODE_123.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("8418AE2E-C917-40F0-B43F-B8512563CBAB")]
    public enum WORKFLOWBARMODE {
        
        WORKFLOWBAR_MODE_123 = 0,
        
        WORKFLOWBAR_MODE_1_23 = 1,
    }
}
