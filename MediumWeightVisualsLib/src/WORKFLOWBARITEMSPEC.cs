/*
 * Names the parts of the workflow bar, 0 to 22 without gaps: background, four button kinds, then
 * three blocks of six arrow shapes.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("1DC6D4F6-45FF-418C-BFB2-8F277E25B73C")]
    public enum WORKFLOWBARITEMSPEC {
        
        WORKFLOWBAR_IS_BACKGROUND = 0,
        
        WORKFLOWBAR_IS_BUTTON = 1,
        
        WORKFLOWBAR_IS_LEFTBUTTON = 2,
        
        WORKFLOWBAR_IS_RIGHTBUTTON = 3,
        
        WORKFLOWBAR_IS_MIDDLEBUTTON = 4,
        
        /// <summary>
        /// The plain arrows take 5 to 10, in the order left, right, up, down, forward and fast
        /// forward.
        /// </summary>
        WORKFLOWBAR_IS_ARROWLEFT = 5,
        
        WORKFLOWBAR_IS_ARROWRIGHT = 6,
        
        WORKFLOWBAR_IS_ARROWUP = 7,
        
        WORKFLOWBAR_IS_ARROWDOWN = 8,
        
        WORKFLOWBAR_IS_ARROWFORWARD = 9,
        
        WORKFLOWBAR_IS_ARROWFASTFORWARD = 10,
        
        /// <summary>
        /// The LEFT block at 11 to 16 and the RIGHT block at 17 to 22 repeat that order, so the
        /// same shape sits 6 apart, as in ARROWUP 7, LEFTARROWUP 13 and RIGHTARROWUP 19.
        /// </summary>
        WORKFLOWBAR_IS_LEFTARROWLEFT = 11,
        
        WORKFLOWBAR_IS_LEFTARROWRIGHT = 12,
        
        WORKFLOWBAR_IS_LEFTARROWUP = 13,
        
        WORKFLOWBAR_IS_LEFTARROWDOWN = 14,
        
        WORKFLOWBAR_IS_LEFTARROWFORWARD = 15,
        
        WORKFLOWBAR_IS_LEFTARROWFASTFORWARD = 16,
        
        WORKFLOWBAR_IS_RIGHTARROWLEFT = 17,
        
        WORKFLOWBAR_IS_RIGHTARROWRIGHT = 18,
        
        WORKFLOWBAR_IS_RIGHTARROWUP = 19,
        
        WORKFLOWBAR_IS_RIGHTARROWDOWN = 20,
        
        WORKFLOWBAR_IS_RIGHTARROWFORWARD = 21,
        
        WORKFLOWBAR_IS_RIGHTARROWFASTFORWARD = 22,
    }
}
