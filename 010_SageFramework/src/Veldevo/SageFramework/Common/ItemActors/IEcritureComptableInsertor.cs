using System;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace Veldevo.SageFramework.Common.ItemActors
{
    /// <summary>
    /// Each inner list is one accounting piece; the returned sequence mirrors that piece-by-piece
    /// grouping.
    /// </summary>
    public interface IEcritureComptableInsertor : IDisposable
    {
        /// <summary>
        /// Insère les pièces/écritures dans la base SQL.
        /// Les écritures de type intercalaire ne peuvent pas être utilisées à l'insertion d'un brouillard.
        /// Les IN_Checked_changed des écritures concernées doivent également apparaître dans les pièces à insérer.
        /// </summary>
        /// <param name="listPieces">Le listing de pièces à insérer.</param>
        /// <param name="guidCreateur">Le guid de l'utilisateur créateur.</param>
        /// <param name="parametresInsertEcritures">Les paramètres d'insertion des écritures.</param>
        /// <returns>Les pièces insérées.</returns>
        IEnumerable<IEnumerable<Ecriture>> InsertPieces(List<List<Ecriture>> listPieces, Nullable<Guid> guidCreateur, ParametresInsertEcritures parametresInsertEcritures = null);
    }
}
