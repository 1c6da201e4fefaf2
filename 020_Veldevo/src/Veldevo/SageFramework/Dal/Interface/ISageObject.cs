using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Dal.Interface
{
    /// <summary>
    /// Contract for a record mapped to a Sage table. cbMarq is compared on write to detect
    /// concurrent edits. Changes made while IsInitializing is true are not tracked, so loading code
    /// should set it before filling properties. Otherwise the loaded values would count as updates.
    /// GetUpdatedFields drives what an update writes, and ClearUpdatedFields must follow a
    /// successful insert or update. Without it, HasUpdates stays true and the same fields are
    /// written again.
    /// </summary>
    internal interface ISageObject
    {
        /// <summary>
        /// Gets or sets the timestamp, automatically updated by Sage on every modification.
        /// Used to detect modifications made by another user.
        /// </summary>
        int cbMarq { get; set; }

        /// <summary>
        /// Determines if the item is initialized.
        /// </summary>
        /// <remarks>True will prevent modified fields from being written in the database.</remarks>
        bool IsInitializing { get; set; }

        /// <summary>
        /// Determines if some fields were updated and needs to by synchronized with Sage.
        /// </summary>
        bool HasUpdates { get; }

        /// <summary>
        /// Initialize all propertiers, must be called after a constructor, 
        /// except after a Insert().
        /// </summary>
        void Initialize();

        /// <summary>
        /// Gets the definition in a xml format of all the propertiers of the object, 
        /// and writes it in the 'sageFields'.
        /// **** Must be always implemented in the inherited class ****
        /// </summary>
        List<string> GetFields();

        /// <summary>
        /// Gets the definition in a xml format of all the modified propertiers of 
        /// the object, and writes it in the 'sageFields'.
        /// </summary>
        List<string> GetUpdatedFields();

        /// <summary>
        /// Retourne les champs libres dispos
        /// </summary>
        List<InfoLibre> GetInfoLibres();

        /// <summary>
        /// Ajoute un champ libre à l'utilisation en écriture/lecture
        /// </summary>
        void AddInfoLibre(InfoLibre sageField);

        /// <summary>
        /// Supprime un champ libre
        /// </summary>
        /// <param name="fieldName">Nom du champ lib</param>
        bool RemoveInfoLibre(string fieldName);

        /// <summary>
        /// Retourne la valeur d'un champ libre
        /// </summary>
        object GetInfoLibreValue(string fieldName);

        /// <summary>
        /// Ecrit la valeur d'un champ libre
        /// </summary>
        void SetInfoLibreValue(string fieldName, object value);

        /// <summary>
        /// Clear the UpdatedFields of the object. 
        /// **** Usually done after an insert or update ****
        /// </summary>
        void ClearUpdatedFields();
    }
}
