/*
 * One header field change: which field, and its new value as an untyped object.
 */
namespace Veldevo.SageFramework.DataModel
{
  public class UpdateEnteteData
  { 
    public ChampsDocumentUpdate Champ { get; set; }
    public object Value { get; set; }
  }
}
