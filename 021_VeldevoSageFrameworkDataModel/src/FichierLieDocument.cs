/*
 * Links a named file to a document in "FichierLieDocument". The key is the document number, the
 * document type and the file name, and all three must be non-empty.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
	[Map("FichierLieDocument")]
	[NotEmpty("NumeroDocument","TypeDocument","NomFichier")]
	public class FichierLieDocument
	{
        [Map(Map.Table.RecordPrimaryKey)]
        public String NumeroDocument { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public TypeDocument TypeDocument { get; set; }

        public String Intitule { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public String NomFichier { get; set; }

        public Int32 Id { get; set; }
        /// <summary>
        /// Transmettre is a nullable Int16, so an unset value stays distinct from zero.
        /// </summary>
        public Int16? Transmettre { get; set; }
        public String TypeMime { get; set; }

        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }
    }
}
