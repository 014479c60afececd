/*
 * Parameterless delegate for a close-machine event, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IMachineCloser_CloseMachineEventHandler();
}
