/*
 * Names the thumbnail and document view commands as int values: groups 0 to 3, thumbnail commands
 * 10 to 29, and document view values 98 to 100.
 */
namespace MediumWeightVisualsLib {
    using System.Runtime.InteropServices;
    
    
    [GuidAttribute("40F6FBEC-CB39-46D2-B639-69BB21EA2D16")]
    public enum THUMBNAILVIEWCOMMAND {
        
        /// <summary>
        /// The group values 0 to 3 sit below the command block; the values 4 to 9 have no member.
        /// </summary>
        THUMBNAILVIEW_GRP_ALL = 0,
        
        THUMBNAILVIEW_GRP_SELECT = 1,
        
        THUMBNAILVIEW_GRP_EDIT = 2,
        
        THUMBNAILVIEW_GRP_MISC = 3,
        
        /// <summary>
        /// The thumbnail commands run without gaps from 10 up to GOTOPAGE at 29.
        /// </summary>
        THUMBNAILVIEW_CMD_UNDO = 10,
        
        THUMBNAILVIEW_CMD_REDO = 11,
        
        THUMBNAILVIEW_CMD_COPY = 12,
        
        THUMBNAILVIEW_CMD_PASTE = 13,
        
        THUMBNAILVIEW_CMD_CLEAR = 14,
        
        THUMBNAILVIEW_CMD_SELECTALL = 15,
        
        THUMBNAILVIEW_CMD_UNSELECTALL = 16,
        
        THUMBNAILVIEW_CMD_SELECTBOOKMARKED = 17,
        
        THUMBNAILVIEW_CMD_SELECTRECOGNIZED = 18,
        
        THUMBNAILVIEW_CMD_SELECTMODIFIED = 19,
        
        THUMBNAILVIEW_CMD_SELECTSAVED = 20,
        
        THUMBNAILVIEW_CMD_SELECTPROOFED = 21,
        
        THUMBNAILVIEW_CMD_SELECTNOTED = 22,
        
        THUMBNAILVIEW_CMD_SELECTODD = 23,
        
        THUMBNAILVIEW_CMD_SELECTEVEN = 24,
        
        THUMBNAILVIEW_CMD_SELECTPENDING = 25,
        
        THUMBNAILVIEW_CMD_SELECTINVERT = 26,
        
        THUMBNAILVIEW_CMD_BOOKMARKPLACE = 27,
        
        THUMBNAILVIEW_CMD_BOOKMARKREMOVE = 28,
        
        THUMBNAILVIEW_CMD_GOTOPAGE = 29,
        
        /// <summary>
        /// The numbering jumps from 29 to 98, so the values 30 to 97 name no member.
        /// </summary>
        DOCUMENTVIEW_GRP_DOCUMENTS = 98,
        
        DOCUMENTVIEW_CMD_CLOSE = 99,
        
        /// <summary>
        /// This is the highest named value; any larger int cast to the enum prints as a number.
        /// </summary>
        DOCUMENTVIEW_CMD_FIRSTDOCUMENT = 100,
    }
}
