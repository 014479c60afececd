/*
 * Parameterless delegate for a create-document event, hidden from COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MediumWeightVisualsLib
{
  [ComVisible(false)]
  public delegate void IDocumentCreator_CreateDocumentEventHandler();
}
