/*
 * Minimal gamme record: a short Id and a label.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class Gamme
  {
    public Gamme() { }

    public Int16 Id { get; set; }
    public string Intitule { get; set; }
  }
}
