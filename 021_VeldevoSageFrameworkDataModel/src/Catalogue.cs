/*
 * Represents a catalogue node that can hold nested catalogues, forming a tree.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
  public class Catalogue
  {
    public Catalogue()
    {
      // Starts empty so children can be added right away; the public setter still allows replacing
      // it with null.
      SousCatalogues = new List<Catalogue>();
    }

    
    public Int32 Id { get; set; }
    
    public string Nom { get; set; }
    
    public Int32 IdCatalogueParent { get; set; }

    public IList<Catalogue> SousCatalogues { get; set; }
        
    public DateTime DateCreation { get; set; }
    public string UtilisateurCreateur { get; set; } 
  }
}
