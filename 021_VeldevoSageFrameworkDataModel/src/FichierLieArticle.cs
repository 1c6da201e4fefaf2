/*
 * Links a named file to an article in "FichierLieArticle". Reference and NomFichier must be
 * non-empty and together form the key, while Id is a separate plain value outside the key.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
    [Map("FichierLieArticle")]
    [NotEmpty("Reference", "NomFichier")]
    public class FichierLieArticle
    {
        [Map(Map.Table.RecordPrimaryKey)]
        public String Reference { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public String NomFichier { get; set; }

        public String Commentaire { get; set; }
        public Int32 Id { get; set; }
        public String TypeMime { get; set; }

        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }
    }
}
