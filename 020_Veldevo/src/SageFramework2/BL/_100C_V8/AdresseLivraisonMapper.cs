/*
 * Maps delivery addresses between the AdresseLivraison business object and the F_LIVRAISON table.
 * The public lookups build criteria from business property names, which CompleteStandardFieldDico
 * pairs with columns, and all funnel through GetList into the base GetByCriteria;
 * MapToBusinessObject then turns nullable columns into defaults and 0/1 flags into booleans. For
 * writes, CreateAndInitializeNewDbInstanceForInsert supplies a row of defaults,
 * GetDbObjectWithoutFreeFieldsForUpdate loads the stored row by LI_No, MapToDbObject copies the
 * business values onto a row and ManageCreationData fills the creation stamps.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V8;
using SageFramework2.Tools;

namespace SageFramework2.BL._100C_V8
{
    internal class AdresseLivraisonMapper : AbstractMapper<AdresseLivraison, F_LIVRAISON, F_LIVRAISONRepository>, IAdresseLivraisonMapper
    {
        #region Constructors
        public AdresseLivraisonMapper(IHelperHolder helperHolder)
            : base(helperHolder, null)
        {
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Keys are AdresseLivraison property names and values F_LIVRAISON column names, both taken
        /// with nameof, so renaming a property or column updates the entry with it. NumeroTiers, Id
        /// and Intitule are the keys the public lookups put in their criteria; adding any key twice
        /// would make Dictionary.Add throw ArgumentException.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add(nameof(AdresseLivraison.Adresse), nameof(F_LIVRAISON.LI_Adresse));
            dicoToComplete.Add(nameof(AdresseLivraison.CodePostal), nameof(F_LIVRAISON.LI_CodePostal));
            dicoToComplete.Add(nameof(AdresseLivraison.Complement), nameof(F_LIVRAISON.LI_Complement));
            dicoToComplete.Add(nameof(AdresseLivraison.Contact), nameof(F_LIVRAISON.LI_Contact));
            dicoToComplete.Add(nameof(AdresseLivraison.Createur), nameof(F_LIVRAISON.cbCreateur));
            dicoToComplete.Add(nameof(AdresseLivraison.DateModification), nameof(F_LIVRAISON.cbModification));
            dicoToComplete.Add(nameof(AdresseLivraison.Email), nameof(F_LIVRAISON.LI_EMail));
            dicoToComplete.Add(nameof(AdresseLivraison.EstPrincipale), nameof(F_LIVRAISON.LI_Principal));
            dicoToComplete.Add(nameof(AdresseLivraison.Fax), nameof(F_LIVRAISON.LI_Telecopie));
            dicoToComplete.Add(nameof(AdresseLivraison.Id), nameof(F_LIVRAISON.LI_No));
            dicoToComplete.Add(nameof(AdresseLivraison.IdConditionLivraison), nameof(F_LIVRAISON.N_Condition));
            dicoToComplete.Add(nameof(AdresseLivraison.IdModeExpedition), nameof(F_LIVRAISON.N_Expedition));
            dicoToComplete.Add(nameof(AdresseLivraison.Intitule), nameof(F_LIVRAISON.LI_Intitule));
            dicoToComplete.Add(nameof(AdresseLivraison.NumeroTiers), nameof(F_LIVRAISON.CT_Num));
            dicoToComplete.Add(nameof(AdresseLivraison.Pays), nameof(F_LIVRAISON.LI_Pays));
            dicoToComplete.Add(nameof(AdresseLivraison.Region), nameof(F_LIVRAISON.LI_CodeRegion));
            dicoToComplete.Add(nameof(AdresseLivraison.Telephone), nameof(F_LIVRAISON.LI_Telephone));
            dicoToComplete.Add(nameof(AdresseLivraison.Ville), nameof(F_LIVRAISON.LI_Ville));
            dicoToComplete.Add(nameof(AdresseLivraison.CbMarq), nameof(F_LIVRAISON.cbMarq));
            dicoToComplete.Add(nameof(AdresseLivraison.DateCreation), nameof(F_LIVRAISON.cbCreation));
            dicoToComplete.Add(nameof(AdresseLivraison.Commentaire), nameof(F_LIVRAISON.LI_Commentaire));
            dicoToComplete.Add(nameof(AdresseLivraison.DelaiTransport), nameof(F_LIVRAISON.LI_DelaiTransport));
            dicoToComplete.Add(nameof(AdresseLivraison.EstAdresseFacturation), nameof(F_LIVRAISON.LI_AdresseFact));
        }

        /// <summary>
        /// Loads the row to update by LI_No alone, taken from blObject.Id, through a parameterised
        /// query; returns null when no row has that number.
        /// </summary>
        protected override F_LIVRAISON GetDbObjectWithoutFreeFieldsForUpdate(AdresseLivraison blObject)
        {
            return GetNewRepository().GetByWhere("LI_No = @LI_No", new List<SqlParameter>() { new SqlParameter("@LI_No", blObject.Id) }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        /// <summary>
        /// Text columns start as empty strings rather than null, LI_No and cbMarq start at 0, both
        /// flags start cleared, N_Condition and N_Expedition start at 1, cbModification holds
        /// ModificationMinDateValue and cbCreation the current time cut by TimeWithoutMilliseconds.
        /// </summary>
        protected override F_LIVRAISON CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_LIVRAISON
            {
                CT_Num = string.Empty,
                LI_Adresse = string.Empty,
                LI_CodePostal = string.Empty,
                LI_CodeRegion = string.Empty,
                LI_Complement = string.Empty,
                LI_Contact = string.Empty,
                LI_EMail = string.Empty,
                LI_Intitule = string.Empty,
                LI_No = 0,
                LI_Pays = string.Empty,
                LI_Principal = 0,
                LI_Telecopie = string.Empty,
                LI_Telephone = string.Empty,
                LI_Ville = string.Empty,
                N_Condition = 1,
                N_Expedition = 1,
                cbMarq = 0,
                cbCreateur = Createur,
                cbModification = ModificationMinDateValue,
                cbCreation = DateTime.Now.TimeWithoutMilliseconds(),
                LI_Commentaire = string.Empty,
                LI_DelaiTransport = 0,
                LI_AdresseFact = 0
            };
        }

        protected override F_LIVRAISONRepository GetNewRepository()
        {
            return new F_LIVRAISONRepository(Context);
        }

        /// <summary>
        /// Nullable columns fall back to defaults: N_Expedition, N_Condition and LI_DelaiTransport
        /// to 0, cbModification to ModificationMinDateValue and cbCreation to MinDateValue. Flags
        /// are true only for exactly 1, so LI_Principal 1 gives EstPrincipale true while 0 or null
        /// give false. UtilisateurCreateur is resolved from the cbCreationUser GUID through
        /// GetNomUtilisateurByCbCreationUser rather than read from a column.
        /// </summary>
        protected override AdresseLivraison MapToBusinessObject(F_LIVRAISON dbObject)
        {
            return new AdresseLivraison
            {
                Id = dbObject.LI_No,
                NumeroTiers = dbObject.CT_Num,
                IdModeExpedition = dbObject.N_Expedition ?? 0,
                IdConditionLivraison = dbObject.N_Condition ?? 0,
                Intitule = dbObject.LI_Intitule,
                Contact = dbObject.LI_Contact,
                Adresse = dbObject.LI_Adresse,
                CodePostal = dbObject.LI_CodePostal,
                Complement = dbObject.LI_Complement,
                Ville = dbObject.LI_Ville,
                Pays = dbObject.LI_Pays,
                Region = dbObject.LI_CodeRegion,
                Telephone = dbObject.LI_Telephone,
                Fax = dbObject.LI_Telecopie,
                Email = dbObject.LI_EMail,
                EstPrincipale = dbObject.LI_Principal == 1,
                CbMarq = dbObject.cbMarq,
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser),
                DateCreation = dbObject.cbCreation ?? MinDateValue,
                Commentaire = dbObject.LI_Commentaire,
                DelaiTransport = dbObject.LI_DelaiTransport ?? 0,
                EstAdresseFacturation = dbObject.LI_AdresseFact == 1
            };
        }

        /// <summary>
        /// Copies the business values onto the row, passing each text through LimitText with the
        /// width beside it. LI_No, cbMarq and the creation fields cbCreateur, cbCreation and
        /// cbCreationUser are not touched, so an update keeps them, while cbModification is set to
        /// the current time on every call.
        /// </summary>
        protected override void MapToDbObject(AdresseLivraison blObject, F_LIVRAISON dbObject, bool useSageProcess = true)
        {
            // A null NumeroTiers becomes an empty string first, so ToUpperIgnoreNull and
            // LimitText(17) never receive null for this column.
            dbObject.CT_Num = (blObject.NumeroTiers ?? string.Empty).ToUpperIgnoreNull().LimitText(17);
            dbObject.LI_Intitule = blObject.Intitule.LimitText(69);
            dbObject.LI_Adresse = blObject.Adresse.LimitText(35);
            dbObject.LI_Complement = blObject.Complement.LimitText(35);
            dbObject.LI_CodePostal = blObject.CodePostal.LimitText(9);
            dbObject.LI_Ville = blObject.Ville.LimitText(35);
            dbObject.LI_CodeRegion = blObject.Region.LimitText(25);
            dbObject.LI_Pays = blObject.Pays.LimitText(35);
            dbObject.LI_Contact = blObject.Contact.LimitText(35);
            dbObject.LI_Telephone = blObject.Telephone.LimitText(21);
            dbObject.LI_Telecopie = blObject.Fax.LimitText(21);
            dbObject.LI_EMail = blObject.Email.LimitText(69);
            // Booleans are stored as shorts 1 or 0, which are the values MapToBusinessObject
            // compares against 1 when reading back.
            dbObject.LI_Principal = (short)(blObject.EstPrincipale ? 1 : 0);
            dbObject.N_Expedition = blObject.IdModeExpedition;
            dbObject.N_Condition = blObject.IdConditionLivraison;
            dbObject.cbModification = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.LI_Commentaire = blObject.Commentaire.LimitText(69);
            dbObject.LI_DelaiTransport = blObject.DelaiTransport;
            dbObject.LI_AdresseFact = (short)(blObject.EstAdresseFacturation ? 1 : 0);
        }

        /// <summary>
        /// Stamps the creator, the creation time to the second and the creating user's GUID; a null
        /// guidCreateur leaves cbCreationUser null.
        /// </summary>
        protected override void ManageCreationData(F_LIVRAISON dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Both the tiers number and the address Id must match, so an Id that belongs to another
        /// tiers yields null rather than that address.
        /// </summary>
        public AdresseLivraison GetAdresseLivraison(string numeroTiers, int idAdresse)
        {
            Criteria criteriaNumTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            Criteria criteriaAdresse = new CriteriaComparison("Id", ComparisonOperator.Equals, idAdresse);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaNumTiers, criteriaAdresse });
            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Searches one tiers' addresses by title with a Like comparison instead of Equals and
        /// returns the first hit or null.
        /// </summary>
        public AdresseLivraison CheckAdresseLivraison(string numeroTiers, string intitule)
        {
            Criteria criteriaIntitule = new CriteriaComparison("Intitule", ComparisonOperator.Like, intitule, true);
            Criteria criteriaNumTiers = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);

            Criteria criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteriaIntitule, criteriaNumTiers });

            return GetList(criteria).FirstOrDefault();
        }

        /// <summary>
        /// A null criteria is forwarded unchanged to GetCountByCriteria.
        /// </summary>
        public int GetCount(Criteria criteria = null)
        {
            return GetCountByCriteria(criteria);
        }

        /// <summary>
        /// Every public lookup in this class goes through here; pageNumber and rowsPerPage default
        /// to 0 and are forwarded as they are to GetByCriteria.
        /// </summary>
        public IList<AdresseLivraison> GetList(Criteria criteria = null, List<Order> orders = null, int pageNumber = 0, int rowsPerPage = 0)
        {
            return GetByCriteria(criteria, orders, pageNumber, rowsPerPage);
        }

        /// <summary>
        /// Returns all addresses of one tiers, with orders forwarded to GetList for sorting.
        /// </summary>
        public IList<AdresseLivraison> GetListByTiers(string numeroTiers, List<Order> orders = null)
        {
            Criteria criteria = new CriteriaComparison("NumeroTiers", ComparisonOperator.Equals, numeroTiers);
            return GetList(criteria, orders);
        }
        #endregion
    }
}
