/*
 * Names the workflow info view commands: groups 0 to 2, then the three severity filters and two
 * other commands from 10 to 14.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("495A008B-C168-492E-877A-F1F40A80AC7F")]
    public enum WFINFOVIEWCOMMAND {
        
        WFINFOVIEW_GRP_ALL = 0,
        
        WFINFOVIEW_GRP_SEVERITY = 1,
        
        WFINFOVIEW_GRP_MISC = 2,
        
        /// <summary>
        /// The command values start at 10, so the values 3 to 9 have no member.
        /// </summary>
        WFINFOVIEW_CMD_ERRORS = 10,
        
        WFINFOVIEW_CMD_WARNINGS = 11,
        
        WFINFOVIEW_CMD_INFO = 12,
        
        WFINFOVIEW_CMD_BUTTONS = 13,
        
        WFINFOVIEW_CMD_CUSTOMIZE = 14,
    }
}
