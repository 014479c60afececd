/*
 * Numeric group and command codes for the detail view, handed to DetailViewClass.GetCommandState
 * and ExecuteCommand. COM sees only the integer, so each value is part of the interface contract.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [Guid("AAA12D22-AC6E-452E-9795-8EFE90F69236")]
    public enum DETAILVIEWCOMMAND
    {
        /// <summary>
        /// Groups use 0 to 3, with SELECT and EDIT taking 1 and 2 implicitly. Commands start at
        /// 0xa, which leaves 4 to 9 unassigned.
        /// </summary>
        DETAILVIEW_GRP_ALL = 0,
        DETAILVIEW_GRP_SELECT,
        DETAILVIEW_GRP_EDIT,
        DETAILVIEW_GRP_MISC = 3,
        /// <summary>
        /// Commands run without gaps from 0xa to 0x1f (10 to 31), each with an explicit value, so
        /// reordering these lines keeps every code.
        /// </summary>
        DETAILVIEW_CMD_UNDO = 0xa,
        DETAILVIEW_CMD_REDO = 0xb,
        DETAILVIEW_CMD_COPY = 0xc,
        DETAILVIEW_CMD_PASTE = 0xd,
        DETAILVIEW_CMD_CLEAR = 0xe,
        DETAILVIEW_CMD_SELECTALL = 0xf,
        DETAILVIEW_CMD_UNSELECTALL = 0x10,
        DETAILVIEW_CMD_SELECTBOOKMARKED = 0x11,
        DETAILVIEW_CMD_SELECTRECOGNIZED = 0x12,
        DETAILVIEW_CMD_SELECTMODIFIED = 0x13,
        DETAILVIEW_CMD_SELECTSAVED = 0x14,
        DETAILVIEW_CMD_SELECTPROOFED = 0x15,
        DETAILVIEW_CMD_SELECTNOTED = 0x16,
        DETAILVIEW_CMD_SELECTODD = 0x17,
        DETAILVIEW_CMD_SELECTEVEN = 0x18,
        DETAILVIEW_CMD_SELECTPENDING = 0x19,
        DETAILVIEW_CMD_SELECTINVERT = 0x1a,
        DETAILVIEW_CMD_BOOKMARKPLACE = 0x1b,
        DETAILVIEW_CMD_BOOKMARKREMOVE = 0x1c,
        DETAILVIEW_CMD_GOTOPAGE = 0x1d,
        DETAILVIEW_CMD_CUSTOMIZE = 0x1e,
        DETAILVIEW_CMD_EDITNOTE = 0x1f
    }
}
