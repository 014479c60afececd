/*
 * Parameterless delegate for a close-document event, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IDocumentCloser_CloseDocumentEventHandler();
}
