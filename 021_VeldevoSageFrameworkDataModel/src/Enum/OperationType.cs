using System;

namespace Veldevo.SageFramework.DataModel.Enum
{
    /// <summary>
    /// Genre d'opérations sur une pièce.
    /// </summary>
    // Names of the Bll and SageFramework2 by meaning:
    // Insertion <- InsertOrUpdate, Menu
    // MiseAJour <- Edition, InsertOrUpdateOrDelete, UpdateEnteteDoc, Write, WriteFromWs, u
    public enum OperationType
    {
        /// <summary>
        /// Starts at 4; values match the operation codes this type is compared against.
        /// </summary>
        Insertion = 4,
        MiseAJour = 5
    }
}
