using System;

namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Holds the review record of one accounting entry: who revised and checked it, when, and a
    /// free comment.
    /// </summary>
    public class RegistreRevision
    {
        #region Public properties

        /// <summary>
        /// Identifier of the reviewed entry; it is the only link from this record back to its
        /// entry.
        /// </summary>
        public Int32 IdEcriture { get; set; }
        /// <summary>
        /// Debut de revision
        /// </summary>
        public DateTime Debut { get; set; }

        /// <summary>
        /// Fin de révision
        /// </summary>
        public DateTime Fin { get; set; }

        /// <summary>
        /// Révisé par
        /// </summary>
        public String Reviseur { get; set; }

        /// <summary>
        /// Commentaire
        /// </summary>
        public String Commentaire { get; set; }

        /// <summary>
        /// Contrôlé par
        /// </summary>
        public String Controleur { get; set; }

        /// <summary>
        /// Date de révision
        /// </summary>
        public DateTime DateRevision { get; set; }

        /// <summary>
        /// Date de contrôle
        /// </summary>
        public DateTime DateControle { get; set; }

        /// <summary>
        /// Date de création
        /// </summary>
        public DateTime DateCreation { get; set; }

        /// <summary>
        /// Date de modification
        /// </summary>
        public DateTime DateModification { get; set; }

        /// <summary>
        /// Separate from the reviewer and controller names, which record who did each step.
        /// </summary>
        public String UtilisateurCreateur { get; set; }

        #endregion        
    }
}
