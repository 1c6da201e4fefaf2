/*
 * Bundles a Gamme with a list of label strings; Intitules starts null.
 */
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
  public class GammeWithIntitules
  {
    public GammeWithIntitules() { }

    public Gamme Gamme { get; set; }
    public List<string> Intitules { get; set; }
  }
}
