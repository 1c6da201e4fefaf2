/*
 * Header updates for one document, found by number and type: free information plus a list of field
 * changes, which starts empty.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
  public class UpdateEnteteDocument
  {
    public string NumeroDocument { get; set; }
    public TypeDocument TypeDocument { get; set; }
    public ListInfoLibre InfosLibresList { get; set; }
    public List<UpdateEnteteData> ProprietesDocument { get; set; } = new List<UpdateEnteteData>();
  }
}
