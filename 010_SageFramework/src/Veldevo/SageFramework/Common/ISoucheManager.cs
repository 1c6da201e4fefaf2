using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

namespace Veldevo.SageFramework.Common
{
    /// <summary>
    /// Contract for numbering series. Purchase, sales and internal series each get their own list,
    /// by-index and by-name methods, and the index is an int for all three.
    /// </summary>
    public interface ISoucheManager
    {
        /// <summary>
        /// Lists purchase series.
        /// </summary>
        IList<SoucheAchat> GetSoucheAchatList();

        /// <summary>
        /// Retourne la souche en fonction de l'id défini dans Sage
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        SoucheAchat GetSoucheAchatByIndice(int id);

        /// <summary>
        /// Retourne la souche en fonction de son nom défini dans Sage
        /// </summary>
        /// <param name="nomSouche"></param>
        /// <returns></returns>
        SoucheAchat GetSoucheAchatByName(string nomSouche);

        /// <summary>
        /// Lists sales series.
        /// </summary>
        IList<SoucheVente> GetSoucheVenteList();

        /// <summary>
        /// Retourne la souche en fonction de l'id défini dans Sage
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        SoucheVente GetSoucheVenteByIndice(int id);

        /// <summary>
        /// Retourne la souche en fonction de son nom défini dans Sage
        /// </summary>
        /// <param name="nomSouche"></param>
        /// <returns></returns>
        SoucheVente GetSoucheVenteByName(string nomSouche);

        /// <summary>
        /// Lists internal series.
        /// </summary>
        IList<SoucheInterne> GetSoucheInterneList();

        /// <summary>
        /// Retourne la souche en fonction de l'id défini dans Sage
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        SoucheInterne GetSoucheInterneByIndice(int id);

        /// <summary>
        /// Retourne la souche en fonction de son nom défini dans Sage
        /// </summary>
        /// <param name="nomSouche"></param>
        /// <returns></returns>
        SoucheInterne GetSoucheInterneByName(string nomSouche);
    }
}
