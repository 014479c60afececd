/*
 * Four document-view item-spec codes numbered implicitly 0 to 3 in declaration order, so
 * reordering members changes their values.
 */
using System;
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
    [Guid("64EDA4EA-7589-4C31-8F91-3D6AF91A2C1E")]
    public enum DOCUMENTVIEWITEMSPEC
    {
        DOCUMENTVIEW_IS_SELECT,
        DOCUMENTVIEW_IS_DROP,
        DOCUMENTVIEW_IS_CLOSE,
        DOCUMENTVIEW_IS_PANE
    }
}
