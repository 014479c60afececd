/*
 * Parameterless delegate for a create-scanner event, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IScannerCreator_CreateScannerEventHandler();
}
