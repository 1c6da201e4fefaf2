/*
 * Builds the lists of accounting categories for purchase, sales and stock from the first row of
 * P_CATCOMPTA. The three domain-named methods only forward to GetCategorieComptables. That method
 * reads the row through a fresh repository, then walks the fifty label columns of the requested
 * domain in order. Each label goes with its slot number to AddToListIfValide, which keeps it only
 * when CreateValideCategorieComptable accepts it, so the result holds just the filled slots, in
 * slot order, with the slot number as Id. Unlike the other mappers it derives from
 * AbstractHelperHolderable rather than AbstractMapper, and it has no write path.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;
using SageFramework2.Dal.I7_70;
using SageFramework2.Dal;

namespace SageFramework2.BL.I7_70
{
    /// <summary>
    /// Keeps no fields of its own; the Context used to build repositories comes from the
    /// helper-holder base.
    /// </summary>
    internal class CategorieComptableMapper : AbstractHelperHolderable, ICategorieComptableMapper
    {
        #region ------------------------- Constructeurs -------------------------

        public CategorieComptableMapper(IHelperHolder helperHolder)
            : base(helperHolder) { }

        #endregion Constructeurs


        #region ------------------------- Méthodes Metier -------------------------
		
        /// <summary>
        /// Retourne les catégories comptables d'achat.
        /// </summary>
        /// <returns>La liste des catégories comptables.</returns>
        public IEnumerable<CategorieComptable> GetCategorieComptablesAchat()
        {
            // Selects the purchase branch, which reads the CA_ComptaAch columns.
            return GetCategorieComptables(DomaineDocument.Achat);
        }

        /// <summary>
        /// Retourne les catégories comptables de stock.
        /// </summary>
        /// <returns>La liste des catégories comptables.</returns>
        public IEnumerable<CategorieComptable> GetCategorieComptablesStock()
        {
            // Selects the stock branch, which reads the CA_ComptaSto columns.
            return GetCategorieComptables(DomaineDocument.Stock);
        }

        /// <summary>
        /// Retourne les catégories comptables de vente.
        /// </summary>
        /// <returns>La liste des catégories comptables.</returns>
        public IEnumerable<CategorieComptable> GetCategorieComptablesVente()
        {
            // Selects the sales branch, which reads the CA_ComptaVen columns.
            return GetCategorieComptables(DomaineDocument.Vente);
        }

        /// <summary>
        /// Returns a new list on each call. The Ids are slot numbers from 1 to 50, not positions,
        /// so they have gaps where slots are empty: with Ach01 "Local", Ach02 blank and Ach03
        /// "Export", the purchase result is [1 Local, 3 Export].
        /// </summary>
        public IEnumerable<CategorieComptable> GetCategorieComptables(DomaineDocument domaineDocument)
        {
            var retVal = new List<CategorieComptable>();
            // Only the first row is used, queried with null and zero arguments. If the query
            // yields no row, pCatCompta is null, every ?. below yields a null label, and a valid
            // domain returns an empty list.
            P_CATCOMPTA pCatCompta = GetNewRepository().GetByConversionResult(null, null, 0, 0, null).FirstOrDefault();
            // Any DomaineDocument value other than these three throws, after the repository query
            // above has already run.
            switch (domaineDocument)
            {
                // Purchase labels sit in CA_ComptaAch01 to CA_ComptaAch50; the literal before each
                // column must match its two-digit suffix, because it becomes the category Id.
                case DomaineDocument.Achat:
                    // The integer literal converts implicitly to the short parameter because it is
                    // a constant within short's range.
                    AddToListIfValide(1, pCatCompta?.CA_ComptaAch01, retVal);
                    AddToListIfValide(2, pCatCompta?.CA_ComptaAch02, retVal);
                    AddToListIfValide(3, pCatCompta?.CA_ComptaAch03, retVal);
                    AddToListIfValide(4, pCatCompta?.CA_ComptaAch04, retVal);
                    AddToListIfValide(5, pCatCompta?.CA_ComptaAch05, retVal);
                    AddToListIfValide(6, pCatCompta?.CA_ComptaAch06, retVal);
                    AddToListIfValide(7, pCatCompta?.CA_ComptaAch07, retVal);
                    AddToListIfValide(8, pCatCompta?.CA_ComptaAch08, retVal);
                    AddToListIfValide(9, pCatCompta?.CA_ComptaAch09, retVal);
                    AddToListIfValide(10, pCatCompta?.CA_ComptaAch10, retVal);
                    AddToListIfValide(11, pCatCompta?.CA_ComptaAch11, retVal);
                    AddToListIfValide(12, pCatCompta?.CA_ComptaAch12, retVal);
                    AddToListIfValide(13, pCatCompta?.CA_ComptaAch13, retVal);
                    AddToListIfValide(14, pCatCompta?.CA_ComptaAch14, retVal);
                    AddToListIfValide(15, pCatCompta?.CA_ComptaAch15, retVal);
                    AddToListIfValide(16, pCatCompta?.CA_ComptaAch16, retVal);
                    AddToListIfValide(17, pCatCompta?.CA_ComptaAch17, retVal);
                    AddToListIfValide(18, pCatCompta?.CA_ComptaAch18, retVal);
                    AddToListIfValide(19, pCatCompta?.CA_ComptaAch19, retVal);
                    AddToListIfValide(20, pCatCompta?.CA_ComptaAch20, retVal);
                    AddToListIfValide(21, pCatCompta?.CA_ComptaAch21, retVal);
                    AddToListIfValide(22, pCatCompta?.CA_ComptaAch22, retVal);
                    AddToListIfValide(23, pCatCompta?.CA_ComptaAch23, retVal);
                    AddToListIfValide(24, pCatCompta?.CA_ComptaAch24, retVal);
                    AddToListIfValide(25, pCatCompta?.CA_ComptaAch25, retVal);
                    // Slots are handled in ascending order, and this order alone fixes the order
                    // of the returned list.
                    AddToListIfValide(26, pCatCompta?.CA_ComptaAch26, retVal);
                    AddToListIfValide(27, pCatCompta?.CA_ComptaAch27, retVal);
                    AddToListIfValide(28, pCatCompta?.CA_ComptaAch28, retVal);
                    AddToListIfValide(29, pCatCompta?.CA_ComptaAch29, retVal);
                    AddToListIfValide(30, pCatCompta?.CA_ComptaAch30, retVal);
                    AddToListIfValide(31, pCatCompta?.CA_ComptaAch31, retVal);
                    AddToListIfValide(32, pCatCompta?.CA_ComptaAch32, retVal);
                    AddToListIfValide(33, pCatCompta?.CA_ComptaAch33, retVal);
                    AddToListIfValide(34, pCatCompta?.CA_ComptaAch34, retVal);
                    AddToListIfValide(35, pCatCompta?.CA_ComptaAch35, retVal);
                    AddToListIfValide(36, pCatCompta?.CA_ComptaAch36, retVal);
                    AddToListIfValide(37, pCatCompta?.CA_ComptaAch37, retVal);
                    AddToListIfValide(38, pCatCompta?.CA_ComptaAch38, retVal);
                    AddToListIfValide(39, pCatCompta?.CA_ComptaAch39, retVal);
                    AddToListIfValide(40, pCatCompta?.CA_ComptaAch40, retVal);
                    AddToListIfValide(41, pCatCompta?.CA_ComptaAch41, retVal);
                    AddToListIfValide(42, pCatCompta?.CA_ComptaAch42, retVal);
                    AddToListIfValide(43, pCatCompta?.CA_ComptaAch43, retVal);
                    AddToListIfValide(44, pCatCompta?.CA_ComptaAch44, retVal);
                    AddToListIfValide(45, pCatCompta?.CA_ComptaAch45, retVal);
                    AddToListIfValide(46, pCatCompta?.CA_ComptaAch46, retVal);
                    AddToListIfValide(47, pCatCompta?.CA_ComptaAch47, retVal);
                    AddToListIfValide(48, pCatCompta?.CA_ComptaAch48, retVal);
                    AddToListIfValide(49, pCatCompta?.CA_ComptaAch49, retVal);
                    // Slot 50 closes the purchase range; each branch reads exactly fifty columns.
                    AddToListIfValide(50, pCatCompta?.CA_ComptaAch50, retVal);
                    break;
                // Sales labels come from CA_ComptaVen01 to CA_ComptaVen50 with the same numbering,
                // so a sales and a purchase category can carry the same Id while being separate
                // objects.
                case DomaineDocument.Vente:
                    AddToListIfValide(1, pCatCompta?.CA_ComptaVen01, retVal);
                    AddToListIfValide(2, pCatCompta?.CA_ComptaVen02, retVal);
                    AddToListIfValide(3, pCatCompta?.CA_ComptaVen03, retVal);
                    AddToListIfValide(4, pCatCompta?.CA_ComptaVen04, retVal);
                    AddToListIfValide(5, pCatCompta?.CA_ComptaVen05, retVal);
                    AddToListIfValide(6, pCatCompta?.CA_ComptaVen06, retVal);
                    AddToListIfValide(7, pCatCompta?.CA_ComptaVen07, retVal);
                    AddToListIfValide(8, pCatCompta?.CA_ComptaVen08, retVal);
                    AddToListIfValide(9, pCatCompta?.CA_ComptaVen09, retVal);
                    AddToListIfValide(10, pCatCompta?.CA_ComptaVen10, retVal);
                    AddToListIfValide(11, pCatCompta?.CA_ComptaVen11, retVal);
                    AddToListIfValide(12, pCatCompta?.CA_ComptaVen12, retVal);
                    AddToListIfValide(13, pCatCompta?.CA_ComptaVen13, retVal);
                    AddToListIfValide(14, pCatCompta?.CA_ComptaVen14, retVal);
                    AddToListIfValide(15, pCatCompta?.CA_ComptaVen15, retVal);
                    AddToListIfValide(16, pCatCompta?.CA_ComptaVen16, retVal);
                    AddToListIfValide(17, pCatCompta?.CA_ComptaVen17, retVal);
                    AddToListIfValide(18, pCatCompta?.CA_ComptaVen18, retVal);
                    AddToListIfValide(19, pCatCompta?.CA_ComptaVen19, retVal);
                    AddToListIfValide(20, pCatCompta?.CA_ComptaVen20, retVal);
                    AddToListIfValide(21, pCatCompta?.CA_ComptaVen21, retVal);
                    AddToListIfValide(22, pCatCompta?.CA_ComptaVen22, retVal);
                    AddToListIfValide(23, pCatCompta?.CA_ComptaVen23, retVal);
                    AddToListIfValide(24, pCatCompta?.CA_ComptaVen24, retVal);
                    // A blank slot in the middle does not shift later slots; slot 25 keeps Id 25
                    // whatever comes before it.
                    AddToListIfValide(25, pCatCompta?.CA_ComptaVen25, retVal);
                    AddToListIfValide(26, pCatCompta?.CA_ComptaVen26, retVal);
                    AddToListIfValide(27, pCatCompta?.CA_ComptaVen27, retVal);
                    AddToListIfValide(28, pCatCompta?.CA_ComptaVen28, retVal);
                    AddToListIfValide(29, pCatCompta?.CA_ComptaVen29, retVal);
                    AddToListIfValide(30, pCatCompta?.CA_ComptaVen30, retVal);
                    AddToListIfValide(31, pCatCompta?.CA_ComptaVen31, retVal);
                    AddToListIfValide(32, pCatCompta?.CA_ComptaVen32, retVal);
                    AddToListIfValide(33, pCatCompta?.CA_ComptaVen33, retVal);
                    AddToListIfValide(34, pCatCompta?.CA_ComptaVen34, retVal);
                    AddToListIfValide(35, pCatCompta?.CA_ComptaVen35, retVal);
                    AddToListIfValide(36, pCatCompta?.CA_ComptaVen36, retVal);
                    AddToListIfValide(37, pCatCompta?.CA_ComptaVen37, retVal);
                    AddToListIfValide(38, pCatCompta?.CA_ComptaVen38, retVal);
                    AddToListIfValide(39, pCatCompta?.CA_ComptaVen39, retVal);
                    AddToListIfValide(40, pCatCompta?.CA_ComptaVen40, retVal);
                    AddToListIfValide(41, pCatCompta?.CA_ComptaVen41, retVal);
                    AddToListIfValide(42, pCatCompta?.CA_ComptaVen42, retVal);
                    AddToListIfValide(43, pCatCompta?.CA_ComptaVen43, retVal);
                    AddToListIfValide(44, pCatCompta?.CA_ComptaVen44, retVal);
                    AddToListIfValide(45, pCatCompta?.CA_ComptaVen45, retVal);
                    AddToListIfValide(46, pCatCompta?.CA_ComptaVen46, retVal);
                    AddToListIfValide(47, pCatCompta?.CA_ComptaVen47, retVal);
                    AddToListIfValide(48, pCatCompta?.CA_ComptaVen48, retVal);
                    AddToListIfValide(49, pCatCompta?.CA_ComptaVen49, retVal);
                    AddToListIfValide(50, pCatCompta?.CA_ComptaVen50, retVal);
                    break;
                // Stock labels come from CA_ComptaSto01 to CA_ComptaSto50 on the same row.
                case DomaineDocument.Stock:
                    AddToListIfValide(1, pCatCompta?.CA_ComptaSto01, retVal);
                    AddToListIfValide(2, pCatCompta?.CA_ComptaSto02, retVal);
                    AddToListIfValide(3, pCatCompta?.CA_ComptaSto03, retVal);
                    AddToListIfValide(4, pCatCompta?.CA_ComptaSto04, retVal);
                    AddToListIfValide(5, pCatCompta?.CA_ComptaSto05, retVal);
                    AddToListIfValide(6, pCatCompta?.CA_ComptaSto06, retVal);
                    AddToListIfValide(7, pCatCompta?.CA_ComptaSto07, retVal);
                    AddToListIfValide(8, pCatCompta?.CA_ComptaSto08, retVal);
                    AddToListIfValide(9, pCatCompta?.CA_ComptaSto09, retVal);
                    AddToListIfValide(10, pCatCompta?.CA_ComptaSto10, retVal);
                    AddToListIfValide(11, pCatCompta?.CA_ComptaSto11, retVal);
                    AddToListIfValide(12, pCatCompta?.CA_ComptaSto12, retVal);
                    AddToListIfValide(13, pCatCompta?.CA_ComptaSto13, retVal);
                    AddToListIfValide(14, pCatCompta?.CA_ComptaSto14, retVal);
                    AddToListIfValide(15, pCatCompta?.CA_ComptaSto15, retVal);
                    AddToListIfValide(16, pCatCompta?.CA_ComptaSto16, retVal);
                    AddToListIfValide(17, pCatCompta?.CA_ComptaSto17, retVal);
                    AddToListIfValide(18, pCatCompta?.CA_ComptaSto18, retVal);
                    AddToListIfValide(19, pCatCompta?.CA_ComptaSto19, retVal);
                    AddToListIfValide(20, pCatCompta?.CA_ComptaSto20, retVal);
                    AddToListIfValide(21, pCatCompta?.CA_ComptaSto21, retVal);
                    AddToListIfValide(22, pCatCompta?.CA_ComptaSto22, retVal);
                    AddToListIfValide(23, pCatCompta?.CA_ComptaSto23, retVal);
                    AddToListIfValide(24, pCatCompta?.CA_ComptaSto24, retVal);
                    AddToListIfValide(25, pCatCompta?.CA_ComptaSto25, retVal);
                    AddToListIfValide(26, pCatCompta?.CA_ComptaSto26, retVal);
                    AddToListIfValide(27, pCatCompta?.CA_ComptaSto27, retVal);
                    AddToListIfValide(28, pCatCompta?.CA_ComptaSto28, retVal);
                    AddToListIfValide(29, pCatCompta?.CA_ComptaSto29, retVal);
                    AddToListIfValide(30, pCatCompta?.CA_ComptaSto30, retVal);
                    AddToListIfValide(31, pCatCompta?.CA_ComptaSto31, retVal);
                    AddToListIfValide(32, pCatCompta?.CA_ComptaSto32, retVal);
                    AddToListIfValide(33, pCatCompta?.CA_ComptaSto33, retVal);
                    AddToListIfValide(34, pCatCompta?.CA_ComptaSto34, retVal);
                    AddToListIfValide(35, pCatCompta?.CA_ComptaSto35, retVal);
                    AddToListIfValide(36, pCatCompta?.CA_ComptaSto36, retVal);
                    AddToListIfValide(37, pCatCompta?.CA_ComptaSto37, retVal);
                    AddToListIfValide(38, pCatCompta?.CA_ComptaSto38, retVal);
                    AddToListIfValide(39, pCatCompta?.CA_ComptaSto39, retVal);
                    AddToListIfValide(40, pCatCompta?.CA_ComptaSto40, retVal);
                    AddToListIfValide(41, pCatCompta?.CA_ComptaSto41, retVal);
                    AddToListIfValide(42, pCatCompta?.CA_ComptaSto42, retVal);
                    AddToListIfValide(43, pCatCompta?.CA_ComptaSto43, retVal);
                    AddToListIfValide(44, pCatCompta?.CA_ComptaSto44, retVal);
                    AddToListIfValide(45, pCatCompta?.CA_ComptaSto45, retVal);
                    AddToListIfValide(46, pCatCompta?.CA_ComptaSto46, retVal);
                    AddToListIfValide(47, pCatCompta?.CA_ComptaSto47, retVal);
                    AddToListIfValide(48, pCatCompta?.CA_ComptaSto48, retVal);
                    AddToListIfValide(49, pCatCompta?.CA_ComptaSto49, retVal);
                    AddToListIfValide(50, pCatCompta?.CA_ComptaSto50, retVal);
                    break;
                default:
                    // The message embeds the domain through interpolation, which uses the enum's
                    // name, or the bare number for a value with no defined member.
                    throw new ApplicationException($"Il n'existe pas de catégorie comptable pour le domaine { domaineDocument } !");
            }
            // Declared as IEnumerable but built as a List, so enumerating the result twice does
            // not repeat the query.
            return retVal;
        }

        #endregion Méthodes Metier


        #region ------------------------- Méthodes Private -------------------------

        /// <summary>
        /// Creates a new repository around this.Context on each call, so nothing is cached between
        /// calls.
        /// </summary>
        private P_CATCOMPTARepository GetNewRepository()
        {
            return new P_CATCOMPTARepository(this.Context);
        }

        /// <summary>
        /// Adds nothing when validation returns null, so the list never holds a null entry.
        /// </summary>
        private static void AddToListIfValide(short id, string intitule, List<CategorieComptable> listToComplete)
        {
            CategorieComptable categorieComptable = CreateValideCategorieComptable(id, intitule);
            if (categorieComptable != null)
            {
                listToComplete.Add(categorieComptable);
            }
        }

        private static CategorieComptable CreateValideCategorieComptable(short id, string intitule)
        {
            CategorieComptable retVal = null;
            // Rejects a non-positive id, or a label that is null, empty or only whitespace such as
            // "  "; a label with surrounding spaces such as " Export " passes and is stored
            // untrimmed.
            if (id <= 0 || string.IsNullOrWhiteSpace(intitule))
            {
                return retVal;
            }
            // The Id is the slot number passed in, kept as a short, and the label is taken as
            // given.
            return new CategorieComptable()
            {
                Id = id,
                Intitule = intitule
            };
        }

        #endregion Méthodes Private
    }
}
