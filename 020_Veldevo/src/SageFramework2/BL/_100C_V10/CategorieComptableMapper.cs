/*
 * Reads the single accounting-category settings record and turns it into a list of
 * CategorieComptable objects for one document domain: purchase, sale or stock. Each domain has 50
 * numbered slots, and each slot is a label column, plus an out-of-country flag column for purchase
 * and sale. GetCategorieComptables fetches the record through a fresh repository and picks the
 * column family with a switch. It then passes every slot through AddToListIfValide, which asks
 * CreateValideCategorieComptable to build an object only when the slot is usable. The three
 * domain-specific public methods only fix the domain argument, and no results are kept between
 * calls.
 */
namespace SageFramework2.BL._100C_V10
{
    using SageFramework.Common.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Veldevo.SageFramework.DataModel;
    using SageFramework2.BL.ItemActors;
    using SageFramework2.Dal._100C_V10;

    /// <summary>
    /// Declares no fields of its own. Data access goes through the Context inherited from
    /// AbstractHelperHolderable, which GetNewRepository uses, and each query builds its own
    /// repository, so repeated calls always re-read the settings record.
    /// </summary>
    internal class CategorieComptableMapper : AbstractHelperHolderable, ICategorieComptableMapper, IDisposable
    {
        /// <summary>
        /// The helper holder is handed straight to the base class, and that base supplies the
        /// Context that every repository created here is bound to.
        /// </summary>
        public CategorieComptableMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Fixed-domain shortcut: same result as calling GetCategorieComptables with
        /// DomaineDocument.Achat, so each label is paired with its purchase out-of-country flag.
        /// </summary>
        public IEnumerable<CategorieComptable> GetCategorieComptablesAchat()
        {
            return GetCategorieComptables(DomaineDocument.Achat);
        }

        /// <summary>
        /// Fixed-domain shortcut for DomaineDocument.Stock; every category it returns has
        /// TaxationHorsFrance set to false because stock slots pass no flag.
        /// </summary>
        public IEnumerable<CategorieComptable> GetCategorieComptablesStock()
        {
            return GetCategorieComptables(DomaineDocument.Stock);
        }

        /// <summary>
        /// Fixed-domain shortcut for DomaineDocument.Vente, pairing each label with its sale
        /// out-of-country flag.
        /// </summary>
        public IEnumerable<CategorieComptable> GetCategorieComptablesVente()
        {
            return GetCategorieComptables(DomaineDocument.Vente);
        }

        /// <summary>
        /// Returns the usable slots of the requested domain in ascending slot order, each carrying
        /// its slot number as Id. Slots with a blank label are skipped, so ids can have gaps. For
        /// example, if only slots 1, 2 and 5 have labels, the result holds ids 1, 2 and 5. When no
        /// settings row exists, the result is an empty list rather than an error. A domain outside
        /// the three handled values throws ApplicationException.
        /// </summary>
        public IEnumerable<CategorieComptable> GetCategorieComptables(DomaineDocument domaineDocument)
        {
            // Filled eagerly and returned as a concrete list, so callers get a materialized
            // snapshot; enumerating it twice does not query the database again.
            List<CategorieComptable> categorieComptables = new List<CategorieComptable>();
            // Only the first row is used. FirstOrDefault yields null when the query returns
            // nothing, and every argument below reads the record through ?., so each label becomes
            // null and each slot is rejected, giving an empty list. The query runs before the
            // switch, so it also runs for an unsupported domain that then throws.
            P_CATCOMPTA pCATCOMPTA = GetNewRepository().GetByConversionResult().FirstOrDefault();
            // The domain decides which column family is read; all three handled branches call the
            // same helper with the slot number matching the column's two-digit suffix.
            switch (domaineDocument)
            {
                // Purchase slots pair label column CA_ComptaAchNN with flag column
                // CA_HorsFranceAchNN for NN from 01 to 50. When editing, keep the first argument
                // equal to the suffix, because it becomes the category's Id.
                case DomaineDocument.Achat:
                    AddToListIfValide(1, pCATCOMPTA?.CA_ComptaAch01, pCATCOMPTA?.CA_HorsFranceAch01, categorieComptables);
                    AddToListIfValide(2, pCATCOMPTA?.CA_ComptaAch02, pCATCOMPTA?.CA_HorsFranceAch02, categorieComptables);
                    AddToListIfValide(3, pCATCOMPTA?.CA_ComptaAch03, pCATCOMPTA?.CA_HorsFranceAch03, categorieComptables);
                    AddToListIfValide(4, pCATCOMPTA?.CA_ComptaAch04, pCATCOMPTA?.CA_HorsFranceAch04, categorieComptables);
                    AddToListIfValide(5, pCATCOMPTA?.CA_ComptaAch05, pCATCOMPTA?.CA_HorsFranceAch05, categorieComptables);
                    AddToListIfValide(6, pCATCOMPTA?.CA_ComptaAch06, pCATCOMPTA?.CA_HorsFranceAch06, categorieComptables);
                    AddToListIfValide(7, pCATCOMPTA?.CA_ComptaAch07, pCATCOMPTA?.CA_HorsFranceAch07, categorieComptables);
                    AddToListIfValide(8, pCATCOMPTA?.CA_ComptaAch08, pCATCOMPTA?.CA_HorsFranceAch08, categorieComptables);
                    AddToListIfValide(9, pCATCOMPTA?.CA_ComptaAch09, pCATCOMPTA?.CA_HorsFranceAch09, categorieComptables);
                    AddToListIfValide(10, pCATCOMPTA?.CA_ComptaAch10, pCATCOMPTA?.CA_HorsFranceAch10, categorieComptables);
                    AddToListIfValide(11, pCATCOMPTA?.CA_ComptaAch11, pCATCOMPTA?.CA_HorsFranceAch11, categorieComptables);
                    AddToListIfValide(12, pCATCOMPTA?.CA_ComptaAch12, pCATCOMPTA?.CA_HorsFranceAch12, categorieComptables);
                    AddToListIfValide(13, pCATCOMPTA?.CA_ComptaAch13, pCATCOMPTA?.CA_HorsFranceAch13, categorieComptables);
                    AddToListIfValide(14, pCATCOMPTA?.CA_ComptaAch14, pCATCOMPTA?.CA_HorsFranceAch14, categorieComptables);
                    AddToListIfValide(15, pCATCOMPTA?.CA_ComptaAch15, pCATCOMPTA?.CA_HorsFranceAch15, categorieComptables);
                    AddToListIfValide(16, pCATCOMPTA?.CA_ComptaAch16, pCATCOMPTA?.CA_HorsFranceAch16, categorieComptables);
                    AddToListIfValide(17, pCATCOMPTA?.CA_ComptaAch17, pCATCOMPTA?.CA_HorsFranceAch17, categorieComptables);
                    AddToListIfValide(18, pCATCOMPTA?.CA_ComptaAch18, pCATCOMPTA?.CA_HorsFranceAch18, categorieComptables);
                    AddToListIfValide(19, pCATCOMPTA?.CA_ComptaAch19, pCATCOMPTA?.CA_HorsFranceAch19, categorieComptables);
                    AddToListIfValide(20, pCATCOMPTA?.CA_ComptaAch20, pCATCOMPTA?.CA_HorsFranceAch20, categorieComptables);
                    AddToListIfValide(21, pCATCOMPTA?.CA_ComptaAch21, pCATCOMPTA?.CA_HorsFranceAch21, categorieComptables);
                    AddToListIfValide(22, pCATCOMPTA?.CA_ComptaAch22, pCATCOMPTA?.CA_HorsFranceAch22, categorieComptables);
                    AddToListIfValide(23, pCATCOMPTA?.CA_ComptaAch23, pCATCOMPTA?.CA_HorsFranceAch23, categorieComptables);
                    AddToListIfValide(24, pCATCOMPTA?.CA_ComptaAch24, pCATCOMPTA?.CA_HorsFranceAch24, categorieComptables);
                    AddToListIfValide(25, pCATCOMPTA?.CA_ComptaAch25, pCATCOMPTA?.CA_HorsFranceAch25, categorieComptables);
                    AddToListIfValide(26, pCATCOMPTA?.CA_ComptaAch26, pCATCOMPTA?.CA_HorsFranceAch26, categorieComptables);
                    AddToListIfValide(27, pCATCOMPTA?.CA_ComptaAch27, pCATCOMPTA?.CA_HorsFranceAch27, categorieComptables);
                    AddToListIfValide(28, pCATCOMPTA?.CA_ComptaAch28, pCATCOMPTA?.CA_HorsFranceAch28, categorieComptables);
                    AddToListIfValide(29, pCATCOMPTA?.CA_ComptaAch29, pCATCOMPTA?.CA_HorsFranceAch29, categorieComptables);
                    AddToListIfValide(30, pCATCOMPTA?.CA_ComptaAch30, pCATCOMPTA?.CA_HorsFranceAch30, categorieComptables);
                    AddToListIfValide(31, pCATCOMPTA?.CA_ComptaAch31, pCATCOMPTA?.CA_HorsFranceAch31, categorieComptables);
                    AddToListIfValide(32, pCATCOMPTA?.CA_ComptaAch32, pCATCOMPTA?.CA_HorsFranceAch32, categorieComptables);
                    AddToListIfValide(33, pCATCOMPTA?.CA_ComptaAch33, pCATCOMPTA?.CA_HorsFranceAch33, categorieComptables);
                    AddToListIfValide(34, pCATCOMPTA?.CA_ComptaAch34, pCATCOMPTA?.CA_HorsFranceAch34, categorieComptables);
                    AddToListIfValide(35, pCATCOMPTA?.CA_ComptaAch35, pCATCOMPTA?.CA_HorsFranceAch35, categorieComptables);
                    AddToListIfValide(36, pCATCOMPTA?.CA_ComptaAch36, pCATCOMPTA?.CA_HorsFranceAch36, categorieComptables);
                    AddToListIfValide(37, pCATCOMPTA?.CA_ComptaAch37, pCATCOMPTA?.CA_HorsFranceAch37, categorieComptables);
                    AddToListIfValide(38, pCATCOMPTA?.CA_ComptaAch38, pCATCOMPTA?.CA_HorsFranceAch38, categorieComptables);
                    AddToListIfValide(39, pCATCOMPTA?.CA_ComptaAch39, pCATCOMPTA?.CA_HorsFranceAch39, categorieComptables);
                    AddToListIfValide(40, pCATCOMPTA?.CA_ComptaAch40, pCATCOMPTA?.CA_HorsFranceAch40, categorieComptables);
                    AddToListIfValide(41, pCATCOMPTA?.CA_ComptaAch41, pCATCOMPTA?.CA_HorsFranceAch41, categorieComptables);
                    AddToListIfValide(42, pCATCOMPTA?.CA_ComptaAch42, pCATCOMPTA?.CA_HorsFranceAch42, categorieComptables);
                    AddToListIfValide(43, pCATCOMPTA?.CA_ComptaAch43, pCATCOMPTA?.CA_HorsFranceAch43, categorieComptables);
                    AddToListIfValide(44, pCATCOMPTA?.CA_ComptaAch44, pCATCOMPTA?.CA_HorsFranceAch44, categorieComptables);
                    AddToListIfValide(45, pCATCOMPTA?.CA_ComptaAch45, pCATCOMPTA?.CA_HorsFranceAch45, categorieComptables);
                    AddToListIfValide(46, pCATCOMPTA?.CA_ComptaAch46, pCATCOMPTA?.CA_HorsFranceAch46, categorieComptables);
                    AddToListIfValide(47, pCATCOMPTA?.CA_ComptaAch47, pCATCOMPTA?.CA_HorsFranceAch47, categorieComptables);
                    AddToListIfValide(48, pCATCOMPTA?.CA_ComptaAch48, pCATCOMPTA?.CA_HorsFranceAch48, categorieComptables);
                    AddToListIfValide(49, pCATCOMPTA?.CA_ComptaAch49, pCATCOMPTA?.CA_HorsFranceAch49, categorieComptables);
                    AddToListIfValide(50, pCATCOMPTA?.CA_ComptaAch50, pCATCOMPTA?.CA_HorsFranceAch50, categorieComptables);
                    break;
                // Sale slots follow the same pattern with CA_ComptaVenNN and CA_HorsFranceVenNN.
                // The id passed is again the column suffix, so a sale category and a purchase
                // category can share the same Id.
                case DomaineDocument.Vente:
                    AddToListIfValide(1, pCATCOMPTA?.CA_ComptaVen01, pCATCOMPTA?.CA_HorsFranceVen01, categorieComptables);
                    AddToListIfValide(2, pCATCOMPTA?.CA_ComptaVen02, pCATCOMPTA?.CA_HorsFranceVen02, categorieComptables);
                    AddToListIfValide(3, pCATCOMPTA?.CA_ComptaVen03, pCATCOMPTA?.CA_HorsFranceVen03, categorieComptables);
                    AddToListIfValide(4, pCATCOMPTA?.CA_ComptaVen04, pCATCOMPTA?.CA_HorsFranceVen04, categorieComptables);
                    AddToListIfValide(5, pCATCOMPTA?.CA_ComptaVen05, pCATCOMPTA?.CA_HorsFranceVen05, categorieComptables);
                    AddToListIfValide(6, pCATCOMPTA?.CA_ComptaVen06, pCATCOMPTA?.CA_HorsFranceVen06, categorieComptables);
                    AddToListIfValide(7, pCATCOMPTA?.CA_ComptaVen07, pCATCOMPTA?.CA_HorsFranceVen07, categorieComptables);
                    AddToListIfValide(8, pCATCOMPTA?.CA_ComptaVen08, pCATCOMPTA?.CA_HorsFranceVen08, categorieComptables);
                    AddToListIfValide(9, pCATCOMPTA?.CA_ComptaVen09, pCATCOMPTA?.CA_HorsFranceVen09, categorieComptables);
                    AddToListIfValide(10, pCATCOMPTA?.CA_ComptaVen10, pCATCOMPTA?.CA_HorsFranceVen10, categorieComptables);
                    AddToListIfValide(11, pCATCOMPTA?.CA_ComptaVen11, pCATCOMPTA?.CA_HorsFranceVen11, categorieComptables);
                    AddToListIfValide(12, pCATCOMPTA?.CA_ComptaVen12, pCATCOMPTA?.CA_HorsFranceVen12, categorieComptables);
                    AddToListIfValide(13, pCATCOMPTA?.CA_ComptaVen13, pCATCOMPTA?.CA_HorsFranceVen13, categorieComptables);
                    AddToListIfValide(14, pCATCOMPTA?.CA_ComptaVen14, pCATCOMPTA?.CA_HorsFranceVen14, categorieComptables);
                    AddToListIfValide(15, pCATCOMPTA?.CA_ComptaVen15, pCATCOMPTA?.CA_HorsFranceVen15, categorieComptables);
                    AddToListIfValide(16, pCATCOMPTA?.CA_ComptaVen16, pCATCOMPTA?.CA_HorsFranceVen16, categorieComptables);
                    AddToListIfValide(17, pCATCOMPTA?.CA_ComptaVen17, pCATCOMPTA?.CA_HorsFranceVen17, categorieComptables);
                    AddToListIfValide(18, pCATCOMPTA?.CA_ComptaVen18, pCATCOMPTA?.CA_HorsFranceVen18, categorieComptables);
                    AddToListIfValide(19, pCATCOMPTA?.CA_ComptaVen19, pCATCOMPTA?.CA_HorsFranceVen19, categorieComptables);
                    AddToListIfValide(20, pCATCOMPTA?.CA_ComptaVen20, pCATCOMPTA?.CA_HorsFranceVen20, categorieComptables);
                    AddToListIfValide(21, pCATCOMPTA?.CA_ComptaVen21, pCATCOMPTA?.CA_HorsFranceVen21, categorieComptables);
                    AddToListIfValide(22, pCATCOMPTA?.CA_ComptaVen22, pCATCOMPTA?.CA_HorsFranceVen22, categorieComptables);
                    AddToListIfValide(23, pCATCOMPTA?.CA_ComptaVen23, pCATCOMPTA?.CA_HorsFranceVen23, categorieComptables);
                    AddToListIfValide(24, pCATCOMPTA?.CA_ComptaVen24, pCATCOMPTA?.CA_HorsFranceVen24, categorieComptables);
                    AddToListIfValide(25, pCATCOMPTA?.CA_ComptaVen25, pCATCOMPTA?.CA_HorsFranceVen25, categorieComptables);
                    AddToListIfValide(26, pCATCOMPTA?.CA_ComptaVen26, pCATCOMPTA?.CA_HorsFranceVen26, categorieComptables);
                    AddToListIfValide(27, pCATCOMPTA?.CA_ComptaVen27, pCATCOMPTA?.CA_HorsFranceVen27, categorieComptables);
                    AddToListIfValide(28, pCATCOMPTA?.CA_ComptaVen28, pCATCOMPTA?.CA_HorsFranceVen28, categorieComptables);
                    AddToListIfValide(29, pCATCOMPTA?.CA_ComptaVen29, pCATCOMPTA?.CA_HorsFranceVen29, categorieComptables);
                    AddToListIfValide(30, pCATCOMPTA?.CA_ComptaVen30, pCATCOMPTA?.CA_HorsFranceVen30, categorieComptables);
                    AddToListIfValide(31, pCATCOMPTA?.CA_ComptaVen31, pCATCOMPTA?.CA_HorsFranceVen31, categorieComptables);
                    AddToListIfValide(32, pCATCOMPTA?.CA_ComptaVen32, pCATCOMPTA?.CA_HorsFranceVen32, categorieComptables);
                    AddToListIfValide(33, pCATCOMPTA?.CA_ComptaVen33, pCATCOMPTA?.CA_HorsFranceVen33, categorieComptables);
                    AddToListIfValide(34, pCATCOMPTA?.CA_ComptaVen34, pCATCOMPTA?.CA_HorsFranceVen34, categorieComptables);
                    AddToListIfValide(35, pCATCOMPTA?.CA_ComptaVen35, pCATCOMPTA?.CA_HorsFranceVen35, categorieComptables);
                    AddToListIfValide(36, pCATCOMPTA?.CA_ComptaVen36, pCATCOMPTA?.CA_HorsFranceVen36, categorieComptables);
                    AddToListIfValide(37, pCATCOMPTA?.CA_ComptaVen37, pCATCOMPTA?.CA_HorsFranceVen37, categorieComptables);
                    AddToListIfValide(38, pCATCOMPTA?.CA_ComptaVen38, pCATCOMPTA?.CA_HorsFranceVen38, categorieComptables);
                    AddToListIfValide(39, pCATCOMPTA?.CA_ComptaVen39, pCATCOMPTA?.CA_HorsFranceVen39, categorieComptables);
                    AddToListIfValide(40, pCATCOMPTA?.CA_ComptaVen40, pCATCOMPTA?.CA_HorsFranceVen40, categorieComptables);
                    AddToListIfValide(41, pCATCOMPTA?.CA_ComptaVen41, pCATCOMPTA?.CA_HorsFranceVen41, categorieComptables);
                    AddToListIfValide(42, pCATCOMPTA?.CA_ComptaVen42, pCATCOMPTA?.CA_HorsFranceVen42, categorieComptables);
                    AddToListIfValide(43, pCATCOMPTA?.CA_ComptaVen43, pCATCOMPTA?.CA_HorsFranceVen43, categorieComptables);
                    AddToListIfValide(44, pCATCOMPTA?.CA_ComptaVen44, pCATCOMPTA?.CA_HorsFranceVen44, categorieComptables);
                    AddToListIfValide(45, pCATCOMPTA?.CA_ComptaVen45, pCATCOMPTA?.CA_HorsFranceVen45, categorieComptables);
                    AddToListIfValide(46, pCATCOMPTA?.CA_ComptaVen46, pCATCOMPTA?.CA_HorsFranceVen46, categorieComptables);
                    AddToListIfValide(47, pCATCOMPTA?.CA_ComptaVen47, pCATCOMPTA?.CA_HorsFranceVen47, categorieComptables);
                    AddToListIfValide(48, pCATCOMPTA?.CA_ComptaVen48, pCATCOMPTA?.CA_HorsFranceVen48, categorieComptables);
                    AddToListIfValide(49, pCATCOMPTA?.CA_ComptaVen49, pCATCOMPTA?.CA_HorsFranceVen49, categorieComptables);
                    AddToListIfValide(50, pCATCOMPTA?.CA_ComptaVen50, pCATCOMPTA?.CA_HorsFranceVen50, categorieComptables);
                    break;
                // Stock slots have only a label column. Passing null as the flag makes the
                // comparison with 1 false in AddToListIfValide, so every stock category gets
                // TaxationHorsFrance false.
                case DomaineDocument.Stock:
                    AddToListIfValide(1, pCATCOMPTA?.CA_ComptaSto01, null, categorieComptables);
                    AddToListIfValide(2, pCATCOMPTA?.CA_ComptaSto02, null, categorieComptables);
                    AddToListIfValide(3, pCATCOMPTA?.CA_ComptaSto03, null, categorieComptables);
                    AddToListIfValide(4, pCATCOMPTA?.CA_ComptaSto04, null, categorieComptables);
                    AddToListIfValide(5, pCATCOMPTA?.CA_ComptaSto05, null, categorieComptables);
                    AddToListIfValide(6, pCATCOMPTA?.CA_ComptaSto06, null, categorieComptables);
                    AddToListIfValide(7, pCATCOMPTA?.CA_ComptaSto07, null, categorieComptables);
                    AddToListIfValide(8, pCATCOMPTA?.CA_ComptaSto08, null, categorieComptables);
                    AddToListIfValide(9, pCATCOMPTA?.CA_ComptaSto09, null, categorieComptables);
                    AddToListIfValide(10, pCATCOMPTA?.CA_ComptaSto10, null, categorieComptables);
                    AddToListIfValide(11, pCATCOMPTA?.CA_ComptaSto11, null, categorieComptables);
                    AddToListIfValide(12, pCATCOMPTA?.CA_ComptaSto12, null, categorieComptables);
                    AddToListIfValide(13, pCATCOMPTA?.CA_ComptaSto13, null, categorieComptables);
                    AddToListIfValide(14, pCATCOMPTA?.CA_ComptaSto14, null, categorieComptables);
                    AddToListIfValide(15, pCATCOMPTA?.CA_ComptaSto15, null, categorieComptables);
                    AddToListIfValide(16, pCATCOMPTA?.CA_ComptaSto16, null, categorieComptables);
                    AddToListIfValide(17, pCATCOMPTA?.CA_ComptaSto17, null, categorieComptables);
                    AddToListIfValide(18, pCATCOMPTA?.CA_ComptaSto18, null, categorieComptables);
                    AddToListIfValide(19, pCATCOMPTA?.CA_ComptaSto19, null, categorieComptables);
                    AddToListIfValide(20, pCATCOMPTA?.CA_ComptaSto20, null, categorieComptables);
                    AddToListIfValide(21, pCATCOMPTA?.CA_ComptaSto21, null, categorieComptables);
                    AddToListIfValide(22, pCATCOMPTA?.CA_ComptaSto22, null, categorieComptables);
                    AddToListIfValide(23, pCATCOMPTA?.CA_ComptaSto23, null, categorieComptables);
                    AddToListIfValide(24, pCATCOMPTA?.CA_ComptaSto24, null, categorieComptables);
                    AddToListIfValide(25, pCATCOMPTA?.CA_ComptaSto25, null, categorieComptables);
                    AddToListIfValide(26, pCATCOMPTA?.CA_ComptaSto26, null, categorieComptables);
                    AddToListIfValide(27, pCATCOMPTA?.CA_ComptaSto27, null, categorieComptables);
                    AddToListIfValide(28, pCATCOMPTA?.CA_ComptaSto28, null, categorieComptables);
                    AddToListIfValide(29, pCATCOMPTA?.CA_ComptaSto29, null, categorieComptables);
                    AddToListIfValide(30, pCATCOMPTA?.CA_ComptaSto30, null, categorieComptables);
                    AddToListIfValide(31, pCATCOMPTA?.CA_ComptaSto31, null, categorieComptables);
                    AddToListIfValide(32, pCATCOMPTA?.CA_ComptaSto32, null, categorieComptables);
                    AddToListIfValide(33, pCATCOMPTA?.CA_ComptaSto33, null, categorieComptables);
                    AddToListIfValide(34, pCATCOMPTA?.CA_ComptaSto34, null, categorieComptables);
                    AddToListIfValide(35, pCATCOMPTA?.CA_ComptaSto35, null, categorieComptables);
                    AddToListIfValide(36, pCATCOMPTA?.CA_ComptaSto36, null, categorieComptables);
                    AddToListIfValide(37, pCATCOMPTA?.CA_ComptaSto37, null, categorieComptables);
                    AddToListIfValide(38, pCATCOMPTA?.CA_ComptaSto38, null, categorieComptables);
                    AddToListIfValide(39, pCATCOMPTA?.CA_ComptaSto39, null, categorieComptables);
                    AddToListIfValide(40, pCATCOMPTA?.CA_ComptaSto40, null, categorieComptables);
                    AddToListIfValide(41, pCATCOMPTA?.CA_ComptaSto41, null, categorieComptables);
                    AddToListIfValide(42, pCATCOMPTA?.CA_ComptaSto42, null, categorieComptables);
                    AddToListIfValide(43, pCATCOMPTA?.CA_ComptaSto43, null, categorieComptables);
                    AddToListIfValide(44, pCATCOMPTA?.CA_ComptaSto44, null, categorieComptables);
                    AddToListIfValide(45, pCATCOMPTA?.CA_ComptaSto45, null, categorieComptables);
                    AddToListIfValide(46, pCATCOMPTA?.CA_ComptaSto46, null, categorieComptables);
                    AddToListIfValide(47, pCATCOMPTA?.CA_ComptaSto47, null, categorieComptables);
                    AddToListIfValide(48, pCATCOMPTA?.CA_ComptaSto48, null, categorieComptables);
                    AddToListIfValide(49, pCATCOMPTA?.CA_ComptaSto49, null, categorieComptables);
                    AddToListIfValide(50, pCATCOMPTA?.CA_ComptaSto50, null, categorieComptables);
                    break;
                // Reached for any other enum member or for an integer cast to DomaineDocument; the
                // message embeds the value's name, or its number when it has no name.
                default:
                    throw new ApplicationException($"Il n'existe pas de catégorie comptable pour le domaine {domaineDocument} !");
            }
            // The list may be empty but is never null.
            return categorieComptables;
        }

        /// <summary>
        /// Builds a new repository bound to the inherited Context on each call; nothing is cached,
        /// so each GetCategorieComptables call gets its own instance.
        /// </summary>
        private P_CATCOMPTARepository GetNewRepository()
        {
            return new P_CATCOMPTARepository(Context);
        }

        /// <summary>
        /// Filters and appends one slot to the caller's list, mutating it in place. The nullable
        /// flag is reduced to a bool before the object is built. Nothing is added when the builder
        /// rejects the slot, so a bad slot is silently dropped rather than reported.
        /// </summary>
        private static void AddToListIfValide(short id, string intitule, short? taxationHorsFrance, List<CategorieComptable> listToComplete)
        {
            // The lifted comparison treats only an exact 1 as true. A null flag (stock slots, or
            // no settings row), 0 or any other number such as 2 all yield false.
            CategorieComptable categorieComptable = CreateValideCategorieComptable(id, intitule, taxationHorsFrance == 1);
            if (categorieComptable != null)
            {
                listToComplete.Add(categorieComptable);
            }
        }

        /// <summary>
        /// Returns null unless the id is positive and the label has at least one non-whitespace
        /// character. Current callers always pass ids 1 to 50, so in practice the label alone
        /// decides. For example, id 7 with label "   " returns null, while id 7 with label "Export"
        /// and flag true returns a category with Id 7.
        /// </summary>
        private static CategorieComptable CreateValideCategorieComptable(short id, string intitule, bool taxationHorsFrance)
        {
            CategorieComptable categorieComptableValide = null;
            // IsNullOrWhiteSpace rejects null, empty and whitespace-only labels in one test. That
            // covers both unused slots and the case where the settings row was missing.
            if (id > 0 && (!string.IsNullOrWhiteSpace(intitule)))
            {
                // The label is stored exactly as read, untrimmed, so a label like " Export " keeps
                // its spaces; the whitespace test only decides whether the slot is kept.
                categorieComptableValide = new CategorieComptable()
                {
                    Id = id,
                    Intitule = intitule,
                    TaxationHorsFrance = taxationHorsFrance
                };
            }
            // Null here is the signal AddToListIfValide relies on to skip the slot; callers must
            // check for it rather than expect an exception.
            return categorieComptableValide;
        }
    }
}
