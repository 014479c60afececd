/*
 * Group and command codes for the font view, which cross COM as plain integers through
 * FontViewClass's command methods.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [Guid("A3F4DF9F-8A5E-4E3C-B4AF-88A8ECD5AC9C")]
    public enum FONTVIEWCOMMAND
    {
        FONTVIEW_GRP_ALL = 0,
        FONTVIEW_GRP_EDIT,
        FONTVIEW_GRP_ADD,
        FONTVIEW_GRP_MISC = 3,
        /// <summary>
        /// Commands use 10 to 13, then FIRSTFONT jumps to 0x14 (20).
        /// </summary>
        FONTVIEW_CMD_RESET = 0xa,
        FONTVIEW_CMD_REFRESH = 0xb,
        FONTVIEW_CMD_REMOVE = 0xc,
        FONTVIEW_CMD_ADD = 0xd,
        FONTVIEW_CMD_FIRSTFONT = 0x14
    }
}
