/*
 * Reads Sage commercial document headers from the F_DOCENTETE table and turns each row into a
 * Document subtype chosen by its DO_Type value. Lookups either go through the inherited criteria
 * engine, using the business property names registered in CompleteStandardFieldDico, or through
 * the repository's raw where clause on DO_Type and DO_Piece, the pair that identifies a header.
 * MapToBusinessObject turns null columns into defaults, 0/1 flags into booleans and the stored
 * souche index into a one-based id. Writing headers is not handled here: MapToDbObject throws,
 * while the insert and update hooks only create a blank row, look up the existing one and stamp
 * the creator.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL.I7_70
{
    internal class EnteteDocumentMapper : AbstractMapper<Document, F_DOCENTETE, F_DOCENTETERepository>, IEnteteDocumentMapper
    {
        #region Ctor

        public EnteteDocumentMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale })
        {
        }

        #endregion Ctor

        #region IEnteteDocumentMapper impl

        /// <summary>
        /// Builds an AND of two equality criteria on the property names TypeDocument and
        /// NumeroDocument, which CompleteStandardFieldDico maps to DO_Type and DO_Piece. It returns
        /// the first matching document, or null when no header matches.
        /// </summary>
        public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument)
        {
            var criteria = new CriteriaLogical(LogicalOperator.And, new Criteria[]
            {
                new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument),
                new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument)
            });

            return GetByCriteria(criteria)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns only the cbMarq of the header with this piece number and type, or 0 when no row
        /// matches. It queries the repository directly instead of building a Document, so the type
        /// switch in MapToBusinessObject is never reached and unsupported types do not throw here.
        /// </summary>
        public int GetCbMarq(TypeDocument typeDocument, string numeroDocument)
        {
            // Both null and empty numbers are rejected with ArgumentNullException before any query
            // runs.
            if (string.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException(nameof(numeroDocument));
            }

            var repository = GetNewRepository();

            // The values go in as SQL parameters rather than being concatenated into the where
            // clause, so the parameter names must match the @ placeholders exactly.
            var whereCondition = "DO_Piece = @DoPiece AND DO_Type = @DoType";
            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@DoPiece", numeroDocument),
                new SqlParameter("@DoType", typeDocument)
            };

            var document = repository.GetByWhere(whereCondition, sqlParameters).FirstOrDefault();

            return document?.cbMarq ?? 0;
        }

        #endregion IEnteteDocumentMapper impl

        #region AbstractMapper méthodes abstraites


        #region Mapper DataModel -> B100

        /// <summary>
        /// Registers, for each Document property name, the F_DOCENTETE column it is stored in;
        /// criteria such as those in GetByBusinessKey are written with these property names. Each
        /// key can be added only once, because Dictionary.Add throws ArgumentException on a
        /// duplicate key.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("Contact", "DO_Contact");
            dicoToComplete.Add("CoursDevise", "DO_Cours");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("Date", "DO_Date");
            dicoToComplete.Add("DateExpedition", "DO_DateExpedition");
            dicoToComplete.Add("DateLivraison", "DO_DateLivr");
            dicoToComplete.Add("DateLivraisonRealisee", "DO_DateLivrRealisee");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("Domaine", "DO_Domaine");
            dicoToComplete.Add("Donnee1", "DO_Coord01");
            dicoToComplete.Add("Donnee2", "DO_Coord02");
            dicoToComplete.Add("Donnee3", "DO_Coord03");
            dicoToComplete.Add("Donnee4", "DO_Coord04");
            dicoToComplete.Add("EstCloture", "DO_Cloture");
            dicoToComplete.Add("EstImprime", "DO_Imprim");
            dicoToComplete.Add("EstReliquat", "DO_Reliquat");
            dicoToComplete.Add("EstTransfere", "DO_Transfere");
            dicoToComplete.Add("EstValide", "DO_Valide");
            dicoToComplete.Add("ExpeditionCodeTaxe1", "DO_CodeTaxe1");
            dicoToComplete.Add("ExpeditionCodeTaxe2", "DO_CodeTaxe2");
            dicoToComplete.Add("ExpeditionCodeTaxe3", "DO_CodeTaxe3");
            dicoToComplete.Add("ExpeditionTaux1", "DO_Taxe1");
            dicoToComplete.Add("ExpeditionTaux2", "DO_Taxe2");
            dicoToComplete.Add("ExpeditionTaux3", "DO_Taxe3");
            dicoToComplete.Add("FraisExpedition", "DO_ValFrais");
            dicoToComplete.Add("FrancoDePort", "DO_ValFranco");
            dicoToComplete.Add("IdAdresseLivraison", "LI_No");
            dicoToComplete.Add("IdCategorieComptable", "N_CatCompta");
            dicoToComplete.Add("IdCategorieTarifaire", "DO_Tarif");
            dicoToComplete.Add("IdCollaborateur", "CO_No");
            dicoToComplete.Add("IdConditionLivraison", "DO_Condition");
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("IdDevise", "DO_Devise");
            dicoToComplete.Add("IdModeExpedition", "DO_Expedit");
            dicoToComplete.Add("IdModeleReglement", "MR_No");
            dicoToComplete.Add("IdSouche", "DO_Souche");
            dicoToComplete.Add("Langue", "DO_Langue");
            dicoToComplete.Add("MontantHT", "DO_TotalHT");
            dicoToComplete.Add("NbColis", "DO_Colisage");
            dicoToComplete.Add("NbFactures", "DO_NbFacture");
            dicoToComplete.Add("NumeroCentraleAchat", "CT_NumCentrale");
            dicoToComplete.Add("NumeroDocument", "DO_Piece");
            dicoToComplete.Add("NumeroTiers", "DO_Tiers");
            dicoToComplete.Add("NumeroTiersPayeur", "CT_NumPayeur");
            dicoToComplete.Add("Provenance", "DO_Provenance");
            dicoToComplete.Add("SectionAnalytique", "CA_Num");
            dicoToComplete.Add("Statut", "DO_Statut");
            dicoToComplete.Add("TauxEscompte", "DO_TxEscompte");
            dicoToComplete.Add("TypeDocument", "DO_Type");
            dicoToComplete.Add("TypeFraisExpedition", "DO_TypeFrais");
            dicoToComplete.Add("TypeFrancoPort", "DO_TypeFranco");
            dicoToComplete.Add("TypePrixFraisExpedition", "DO_TypeLigneFrais");
            dicoToComplete.Add("TypePrixFrancoPort", "DO_TypeLigneFranco");
            dicoToComplete.Add("IdAbonnement", "AB_No");
        }

        /// <summary>
        /// Insert hook: returns a blank row with every column at its default, and no column is
        /// pre-filled here.
        /// </summary>
        protected override F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_DOCENTETE();
        }

        /// <summary>
        /// Update hook: fetches the existing header by the same DO_Type and DO_Piece pair that
        /// GetCbMarq uses, and returns it, or null when no such document exists.
        /// </summary>
        protected override F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject)
        {
            var repository = GetNewRepository();

            var whereCondition = "DO_Type = @DOType AND DO_Piece = @DOPiece";
            var sqlParameters = new List<SqlParameter>
            {
                new SqlParameter("@DOType", blObject.TypeDocument),
                new SqlParameter("@DOPiece", blObject.NumeroDocument)
            };

            var result = repository.GetByWhere(whereCondition, sqlParameters).FirstOrDefault();

            return result;
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Free-field definitions for document headers come from the shared helper rather than
            // being built here.
            return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
        }

        /// <summary>
        /// Each call makes a new repository on the current Context, so GetCbMarq and the update
        /// hook each work with their own instance.
        /// </summary>
        protected override F_DOCENTETERepository GetNewRepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// Stamps cbCreateur from the inherited Createur value.
        /// </summary>
        protected override void ManageCreationData(F_DOCENTETE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        #endregion Mapper DataModel -> B100

        #region Mapper B100 -> DataModel

        /// <summary>
        /// Chooses the Document subtype from DO_Type, then copies the common header columns onto
        /// it. A null DO_Type is read as 0 and goes through the same switch.
        /// </summary>
        protected override Document MapToBusinessObject(F_DOCENTETE dbObject)
        {
            Document result = null;

            switch (dbObject.DO_Type ?? default)
            {
                // Purchase types become DocumentAchat, which keeps the exact type read from the
                // row.
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.BonDeRetourAchat:
                case (short)TypeDocument.PreparationDeCommandeAchat:
                case (short)TypeDocument.FactureAchat:
                case (short)TypeDocument.FactureComptabiliseeAchat:
                case (short)TypeDocument.BonAvoirAchat:
                    result = new DocumentAchat((TypeDocument)(dbObject.DO_Type ?? default));
                    break;

                // Sales types become DocumentVente, which also keeps the exact type.
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.FactureVente:
                case (short)TypeDocument.FactureComptabiliseeVente:
                case (short)TypeDocument.BonAvoirVente:
                    result = new DocumentVente((TypeDocument)(dbObject.DO_Type ?? default));
                    break;

                // A depot-to-depot transfer takes no type argument. Its origin depot comes from
                // DE_No and its destination from DO_Tiers through Convert.ToInt32, so a tiers
                // value that is not a number makes this throw. Example: DE_No 1 and DO_Tiers "2"
                // give origin 1 and destination 2.
                case (short)TypeDocument.VirementDeDepotDepotStock:
                    {
                        result = new DocumentDepotDepot();
                        var trResult = result as DocumentDepotDepot;
                        trResult.IdDepotOrigine = dbObject.DE_No ?? default;
                        trResult.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
                    }
                    break;

                // Stock movement and manufacturing types share DocumentStock.
                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                    result = new DocumentStock((TypeDocument)(dbObject.DO_Type ?? default));
                    break;

                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.SaisieDuRealise:
                    result = new DocumentInterne((TypeDocument)(dbObject.DO_Type ?? default));
                    break;

                // Any other type value stops the mapping with an exception that names the value
                // and VersionSage, so a row of unknown type is never returned half mapped.
                default:
                    throw new Exception($"Le type de document [{dbObject.DO_Type ?? default}] n'est pas supporté n'est pas supporté dans la version {VersionSage} de Sage !");
            }

            // From here on, null dates become MinDateValue and other null numeric columns become
            // their type default, 0.
            result.NumeroDocument = dbObject.DO_Piece;
            result.Date = dbObject.DO_Date ?? MinDateValue;
            result.Reference = dbObject.DO_Ref;
            result.NumeroTiers = dbObject.DO_Tiers;
            result.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            result.Statut = (StatutDocument)(dbObject.DO_Statut ?? default); ;
            result.Provenance = (ProvenanceDocument)(dbObject.DO_Provenance ?? default);
            result.DateLivraison = dbObject.DO_DateLivr ?? MinDateValue;
            result.DateLivraisonRealisee = dbObject.DO_DateLivrRealisee ?? MinDateValue;
            result.DateExpedition = dbObject.DO_DateExpedition ?? MinDateValue;
            result.SectionAnalytique = dbObject.CA_Num;
            result.Contact = dbObject.DO_Contact;
            result.NbFactures = dbObject.DO_NbFacture ?? default;
            result.NbColis = dbObject.DO_Colisage ?? default;
            result.TauxEscompte = dbObject.DO_TxEscompte ?? default;
            result.Langue = (LangueSage)(dbObject.DO_Langue ?? default);
            result.Donnee1 = dbObject.DO_Coord01;
            result.Donnee2 = dbObject.DO_Coord02;
            result.Donnee3 = dbObject.DO_Coord03;
            result.Donnee4 = dbObject.DO_Coord04;
            // Each flag is true only when its column equals 1; a value of 0, a null or any other
            // value gives false.
            result.EstImprime = dbObject.DO_Imprim == 1;
            result.EstTransfere = dbObject.DO_Transfere == 1;
            result.EstCloture = dbObject.DO_Cloture == 1;
            result.EstValide = dbObject.DO_Valide == 1;
            result.EstReliquat = dbObject.DO_Reliquat == 1;
            // The stored souche index is zero-based while IdSouche is one-based. DO_Souche 0 or
            // null gives 1, and DO_Souche 2 gives 3; the cast keeps the result a short.
            result.IdSouche = (short)((dbObject.DO_Souche ?? default) + 1);
            result.IdCollaborateur = dbObject.CO_No ?? default;
            result.IdDepot = dbObject.DE_No ?? default;
            result.IdAdresseLivraison = dbObject.LI_No ?? default;
            result.IdModeExpedition = dbObject.DO_Expedit ?? default;
            result.IdConditionLivraison = dbObject.DO_Condition ?? default;
            result.IdCategorieComptable = dbObject.N_CatCompta ?? default;
            result.IdCategorieTarifaire = dbObject.DO_Tarif ?? default;
            result.IdModeleReglement = dbObject.MR_No ?? default;
            result.IdDevise = dbObject.DO_Devise ?? default;
            result.CoursDevise = dbObject.DO_Cours ?? default;
            result.TypeFraisExpedition = (TypeFraisModeExpedition)(dbObject.DO_TypeFrais ?? default);
            result.FraisExpedition = dbObject.DO_ValFrais ?? default;
            result.TypePrixFraisExpedition = (TypePrix)(dbObject.DO_TypeLigneFrais ?? default);
            result.TypeFrancoPort = (TypeFrancoModeExpedition)(dbObject.DO_TypeFranco ?? default);
            result.FrancoDePort = dbObject.DO_ValFranco ?? default;
            result.TypePrixFrancoPort = (TypePrix)(dbObject.DO_TypeLigneFranco ?? default);
            result.ExpeditionCodeTaxe1 = dbObject.DO_CodeTaxe1;
            result.ExpeditionTaux1 = dbObject.DO_Taxe1 ?? default;
            result.ExpeditionCodeTaxe2 = dbObject.DO_CodeTaxe2;
            result.ExpeditionTaux2 = dbObject.DO_Taxe2 ?? default;
            result.ExpeditionCodeTaxe3 = dbObject.DO_CodeTaxe3;
            result.ExpeditionTaux3 = dbObject.DO_Taxe3 ?? default;
            result.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            result.MontantHT = dbObject.DO_TotalHT ?? default;

            // A new list is filled with the row's free-field values, in the order GetInfoLibres
            // returns them.
            result.InfosLibres = new ListInfoLibre();

            // On recupere les infos libres.
            dbObject.GetInfoLibres().ForEach(o => result.InfosLibres.Add(o));

            result.Createur = dbObject.cbCreateur;
            // A missing modification date falls back to ModificationMinDateValue, which is a
            // separate constant from MinDateValue.
            result.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            // The creation date, creator user, computed totals, lost-quote reason and VAT-on-debit
            // flag are not read from this table; they always get these fixed values.
            result.DateCreation = MinDateValue;
            result.UtilisateurCreateur = null;
            result.TotalHTNet = 0;
            result.TotalTTC = 0;
            result.NetAPayer = 0;
            result.MontantRegle = 0;
            result.IdMotifDevisPerdu = 0;
            result.PaiementTvaDebit = false;
            result.IdAbonnement = dbObject.AB_No ?? default;

            return result;
        }

        #endregion Mapper B100 -> DataModel

        #region Mapper DataModel Supplementaires -> B100

        /// <summary>
        /// Mapping a Document back onto a row is refused with NotImplementedException; as its
        /// message says, headers are written through the first SageFramework.
        /// </summary>
        protected override void MapToDbObject(Document blObject, F_DOCENTETE dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException("Les classes EnteteDocumentMapper du projet SageFramework2 n'implémentent pas l'ajout dans la base Sage! Cela est fait via le SageFramework (1) !");
        }

        #endregion Mapper DataModel Supplementaires -> B100

        #endregion AbstractMapper méthodes abstraites
    }
}
