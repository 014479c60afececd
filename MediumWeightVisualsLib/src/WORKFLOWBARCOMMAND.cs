/*
 * Numbers the workflow bar commands: groups 0 to 12, combo entries 15 to 18, commands 20 to 57,
 * then single starting values for larger blocks from 60 to 700.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("9F502074-F13C-4997-A80A-ADCF194DCA42")]
    public enum WORKFLOWBARCOMMAND {
        
        /// <summary>
        /// The group values run without gaps from 0 to 12. INPUTSOURCES_EXEC and OUTPUTTARGETS_EXEC
        /// sit 4 above INPUTSOURCES and OUTPUTTARGETS.
        /// </summary>
        WORKFLOWBAR_GRP_ALL = 0,
        
        WORKFLOWBAR_GRP_WORKFLOW = 1,
        
        WORKFLOWBAR_GRP_SOURCE = 2,
        
        WORKFLOWBAR_GRP_PROCESS = 3,
        
        WORKFLOWBAR_GRP_TARGET = 4,
        
        WORKFLOWBAR_GRP_WORKFLOWS = 5,
        
        WORKFLOWBAR_GRP_INPUTSOURCES = 6,
        
        WORKFLOWBAR_GRP_OUTPUTTARGETS = 7,
        
        WORKFLOWBAR_GRP_ZONETYPES = 8,
        
        WORKFLOWBAR_GRP_ZONETEMPLATES = 9,
        
        WORKFLOWBAR_GRP_INPUTSOURCES_EXEC = 10,
        
        WORKFLOWBAR_GRP_OUTPUTTARGETS_EXEC = 11,
        
        WORKFLOWBAR_GRP_QUERY = 12,
        
        /// <summary>
        /// The four combo values are 15 to 18; 13, 14 and 19 have no member.
        /// </summary>
        WORKFLOWBAR_CMD_STARTCOMBO = 15,
        
        WORKFLOWBAR_CMD_SOURCECOMBO = 16,
        
        WORKFLOWBAR_CMD_PROCESSCOMBO = 17,
        
        WORKFLOWBAR_CMD_TARGETCOMBO = 18,
        
        /// <summary>
        /// The commands from here run without gaps from 20 to 57.
        /// </summary>
        WORKFLOWBAR_CMD_START = 20,
        
        WORKFLOWBAR_CMD_STOP = 21,
        
        WORKFLOWBAR_CMD_SOURCE_START = 22,
        
        WORKFLOWBAR_CMD_PROCESS_START = 23,
        
        WORKFLOWBAR_CMD_TARGET_START = 24,
        
        /// <summary>
        /// These two values, 25 and 26, differ from WORKFLOWBARMODE's 0 and 1, so a cast between
        /// the two enums does not map names.
        /// </summary>
        WORKFLOWBAR_CMD_123 = 25,
        
        WORKFLOWBAR_CMD_1_23 = 26,
        
        WORKFLOWBAR_CMD_CREATEWORKFLOW = 27,
        
        WORKFLOWBAR_CMD_IMPORTWORKFLOW = 28,
        
        WORKFLOWBAR_CMD_SOURCE_LOAD = 29,
        
        WORKFLOWBAR_CMD_SOURCE_CAMERA = 30,
        
        WORKFLOWBAR_CMD_SOURCE_SCAN = 31,
        
        WORKFLOWBAR_CMD_SOURCE_SCANCOLOR = 32,
        
        WORKFLOWBAR_CMD_SOURCE_SCANBW = 33,
        
        WORKFLOWBAR_CMD_SOURCE_SCANGRAYSCALE = 34,
        
        WORKFLOWBAR_CMD_PROCESS_AUTOMATIC = 35,
        
        WORKFLOWBAR_CMD_PROCESS_SINGLECOLUMN = 36,
        
        WORKFLOWBAR_CMD_PROCESS_MULTICOLUMN = 37,
        
        WORKFLOWBAR_CMD_PROCESS_TABLE = 38,
        
        WORKFLOWBAR_CMD_PROCESS_SPREADSHEET = 39,
        
        WORKFLOWBAR_CMD_PROCESS_FORM = 40,
        
        WORKFLOWBAR_CMD_PROCESS_LEGAL = 41,
        
        WORKFLOWBAR_CMD_PROCESS_CUSTOM = 42,
        
        WORKFLOWBAR_CMD_TARGET_SAVE = 43,
        
        WORKFLOWBAR_CMD_TARGET_CONVERT = 44,
        
        WORKFLOWBAR_CMD_PAGEREADY = 45,
        
        WORKFLOWBAR_CMD_DOCUMENTREADY = 46,
        
        WORKFLOWBAR_CMD_QUERYCLOSEDOC = 47,
        
        WORKFLOWBAR_CMD_QUERYCLOSEAPP = 48,
        
        WORKFLOWBAR_CMD_QUERYCLOSEMACHINE = 49,
        
        /// <summary>
        /// The _EXEC source values lie 21 above their plain forms, for example SOURCE_LOAD 29 and
        /// SOURCE_LOAD_EXEC 50. The target _EXEC values lie 13 above, for example TARGET_SAVE 43
        /// and TARGET_SAVE_EXEC 56.
        /// </summary>
        WORKFLOWBAR_CMD_SOURCE_LOAD_EXEC = 50,
        
        WORKFLOWBAR_CMD_SOURCE_CAMERA_EXEC = 51,
        
        WORKFLOWBAR_CMD_SOURCE_SCAN_EXEC = 52,
        
        WORKFLOWBAR_CMD_SOURCE_SCANCOLOR_EXEC = 53,
        
        WORKFLOWBAR_CMD_SOURCE_SCANBW_EXEC = 54,
        
        WORKFLOWBAR_CMD_SOURCE_SCANGRAYSCALE_EXEC = 55,
        
        WORKFLOWBAR_CMD_TARGET_SAVE_EXEC = 56,
        
        WORKFLOWBAR_CMD_TARGET_CONVERT_EXEC = 57,
        
        /// <summary>
        /// Only starting values are named from here on: 60, 92, 124, 156 and 188 are each 32 apart,
        /// while 444 and 700 follow at steps of 256. Values between them have no member.
        /// </summary>
        WORKFLOWBAR_CMD_FIRSTINPUTLINK = 60,
        
        WORKFLOWBAR_CMD_FIRSTINPUTLINK_EXEC = 92,
        
        WORKFLOWBAR_CMD_FIRSTOUTPUTLINK = 124,
        
        WORKFLOWBAR_CMD_FIRSTOUTPUTLINK_EXEC = 156,
        
        /// <summary>
        /// FIRSTWORKFLOW is 188 and the next named value is 444, a gap of 256.
        /// </summary>
        WORKFLOWBAR_CMD_FIRSTWORKFLOW = 188,
        
        WORKFLOWBAR_CMD_FIRSTTEMPLATE = 444,
        
        WORKFLOWBAR_CMD_FIRSTEMBEDDEDTEMPLATE = 700,
    }
}
