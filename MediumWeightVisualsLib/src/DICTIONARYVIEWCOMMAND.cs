/*
 * Group and command codes for the dictionary view: the all group is 0 and refresh is 0xa (10).
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [Guid("DACDA277-5305-40A2-8354-D80379F2ADA0")]
    public enum DICTIONARYVIEWCOMMAND
    {
        DICTIONARYVIEW_GRP_ALL,
        DICTIONARYVIEW_CMD_REFRESH = 0xa
    }
}
