/*
 * Gamme entry with a public Id, label and creation data.
 */
using System;

namespace Veldevo.SageFramework.DataModel
{
  public class GammeArticle
  {
    public GammeArticle() { }

    public Int32 Id { get; set; }
    public string Intitule { get; set; }
    /// <summary>
    /// ArRef, AgType and DateModification are internal, so code outside this assembly cannot read
    /// or set them.
    /// </summary>
    internal string ArRef { get; set; }
    internal Int16? AgType { get; set; }
    internal DateTime DateModification { get; set; }
    public string UtilisateurCreateur {get; set; }
    public DateTime DateCreation {get; set; }
 }
}
