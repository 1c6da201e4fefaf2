/*
 * Reads document headers from F_DOCENTETE in the 100C V2 layout, turns them into Document objects
 * and finds a header's cbMarq by type and number; writing back is not supported.
 * MapToBusinessObject picks the Document subclass from DO_Type, then copies columns, turning nulls
 * into zeros, enum value 0 or minimum dates. Fields this table lacks get fixed defaults. Lookups
 * by type and number go either through criteria on business names, which the field dictionary ties
 * to columns, or through parameterised SQL where clauses on a repository built fresh from the
 * shared Context.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V2
{
    /// <summary>
    /// Implements IEnteteDocumentMapper on the generic AbstractMapper; the constructor passes
    /// GestionCommerciale to the base as the only application type.
    /// </summary>
    internal class EnteteDocumentMapper : Commons.Mappers.AbstractMapper<Document, Dal._100C_V2.F_DOCENTETE, Dal._100C_V2.F_DOCENTETERepository>, SageFramework.Common.Interfaces.IEnteteDocumentMapper
    {
        public EnteteDocumentMapper(SageFramework.Common.Interfaces.IHelperHolder helperHolder) : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale })
        {
        }

        /// <summary>
        /// Combines two equality criteria on the business names TypeDocument and NumeroDocument,
        /// which the field dictionary pairs with DO_Type and DO_Piece. It returns the first match,
        /// or null when none matches.
        /// </summary>
        public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument)
        {
            var whereTypeDoc = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var whereNoDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var whereRef = new CriteriaLogical(LogicalOperator.And, new Criteria[] { whereTypeDoc, whereNoDoc });

            return GetByCriteria(whereRef).FirstOrDefault();
        }

        /// <summary>
        /// Unlike GetByBusinessKey, this rejects a null or empty number with ArgumentNullException
        /// and queries the repository directly with SQL parameters instead of criteria.
        /// </summary>
        public int GetCbMarq(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException(nameof(numeroDocument));
            }

            var rep = GetNewRepository();

            // DO_Piece and DO_Type are compared through the @DoPiece and @DoType parameters, so
            // the number is sent as a value rather than spliced into the SQL text.
            string whereClause = "DO_Piece = @DoPiece AND DO_Type = @DoType";
            var sqlParams = new List<SqlParameter>();

            sqlParams.Add(new SqlParameter("@DoPiece", numeroDocument));
            sqlParams.Add(new SqlParameter("@DoType", typeDocument));

            var dbItem = rep.GetByWhere(whereClause, sqlParams).FirstOrDefault();

            // A number with no header of that type gives 0 rather than an exception, so callers
            // must treat 0 as not found.
            return dbItem?.cbMarq ?? 0;
        }


        /// <summary>
        /// Pairs each Document property name with its F_DOCENTETE column; Dictionary.Add throws on
        /// a repeated key. DO_Ref has no entry here, though MapToBusinessObject reads it into
        /// Reference.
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
        /// A plain new F_DOCENTETE with no fields preset.
        /// </summary>
        protected override Dal._100C_V2.F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert()
        {
            return new Dal._100C_V2.F_DOCENTETE();
        }

        /// <summary>
        /// Finds the row to update by DO_Type and DO_Piece taken from the business object. It
        /// returns null when no row matches, and the first row when several do.
        /// </summary>
        protected override Dal._100C_V2.F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject)
        {
            var whereTypeDoc = "DO_Type = @DOType";
            var whereNoDoc = "DO_Piece = @DOPiece";

            var sqlParamTypeDoc = new SqlParameter("@DOType", blObject.TypeDocument);
            var sqlParamNoDoc = new SqlParameter("@DOPiece", blObject.NumeroDocument);

            var where = whereTypeDoc + " AND " + whereNoDoc;

            var param = new List<SqlParameter>();
            param.Add(sqlParamTypeDoc);
            param.Add(sqlParamNoDoc);

            return GetNewRepository().GetByWhere(where, param).FirstOrDefault();
        }

        /// <summary>
        /// The free-field definitions come from the shared InfoLibreHelper's document-header list.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
        }

        /// <summary>
        /// Each call returns a new repository on the mapper's shared Context.
        /// </summary>
        protected override Dal._100C_V2.F_DOCENTETERepository GetNewRepository()
        {
            return new Dal._100C_V2.F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// Only cbCreateur is set, from the base Createur property; no creation date or creating
        /// user is written for this table.
        /// </summary>
        protected override void ManageCreationData(Dal._100C_V2.F_DOCENTETE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// DO_Type selects the subclass. The DocumentVente, DocumentAchat, DocumentStock and
        /// DocumentInterne groups pass the type to their constructor, while
        /// VirementDeDepotDepotStock builds a DocumentDepotDepot with no argument.
        /// </summary>
        protected override Document MapToBusinessObject(Dal._100C_V2.F_DOCENTETE dbObject)
        {
            Document blObject = null;

            switch (dbObject.DO_Type)
            {
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.BonAvoirVente:
                case (short)TypeDocument.FactureVente:
                case (short)TypeDocument.FactureComptabiliseeVente:
                    // DO_Type.Value cannot throw here, since a null DO_Type never reaches a case.
                    blObject = new DocumentVente((TypeDocument)dbObject.DO_Type.Value);
                    break;

                case (short)TypeDocument.DemandeAchat:
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.PreparationDeCommandeAchat:
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.BonDeRetourAchat:
                case (short)TypeDocument.BonAvoirAchat:
                case (short)TypeDocument.FactureAchat:
                case (short)TypeDocument.FactureComptabiliseeAchat:
                    blObject = new DocumentAchat((TypeDocument)dbObject.DO_Type.Value);
                    break;

                case (short)TypeDocument.VirementDeDepotDepotStock:
                    blObject = new DocumentDepotDepot();
                    break;

                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                    blObject = new DocumentStock((TypeDocument)dbObject.DO_Type.Value);
                    break;

                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.SaisieDuRealise:
                    blObject = new DocumentInterne((TypeDocument)dbObject.DO_Type.Value);
                    break;
                // Any other value, including a null DO_Type, which matches no case, ends here with
                // an exception naming the type and VersionSage, and no Document is returned.
                default:
                    throw new Exception($"Le type de document [{dbObject.DO_Type}] n'est pas supporté n'est pas supporté dans la version {VersionSage} de Sage !");
            }

            // For a DocumentDepotDepot, DE_No holds the origin depot and DO_Tiers holds the
            // destination as text. Convert.ToInt32 turns "3" into 3 and null into 0, and throws
            // FormatException on non-numeric text.
            if (blObject is DocumentDepotDepot doc)
            {
                doc.IdDepotOrigine = dbObject.DE_No ?? 0;
                doc.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
            }
            // These fields apply to every subclass. Nullable numbers use GetValueOrDefault, so
            // null gives 0 and enum casts give value 0, while null dates give MinDateValue.
            blObject.NumeroDocument = dbObject.DO_Piece;
            blObject.Date = dbObject.DO_Date ?? MinDateValue;
            blObject.Reference = dbObject.DO_Ref;
            blObject.NumeroTiers = dbObject.DO_Tiers;
            blObject.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            blObject.Statut = (StatutDocument)dbObject.DO_Statut.GetValueOrDefault();
            blObject.Provenance = (ProvenanceDocument)dbObject.DO_Provenance.GetValueOrDefault();
            blObject.DateLivraison = dbObject.DO_DateLivr ?? MinDateValue;
            blObject.DateLivraisonRealisee = dbObject.DO_DateLivrRealisee ?? MinDateValue;
            blObject.DateExpedition = dbObject.DO_DateExpedition ?? MinDateValue;
            blObject.SectionAnalytique = dbObject.CA_Num;
            blObject.Contact = dbObject.DO_Contact;
            blObject.NbFactures = dbObject.DO_NbFacture.GetValueOrDefault();
            blObject.NbColis = dbObject.DO_Colisage.GetValueOrDefault();
            blObject.TauxEscompte = dbObject.DO_TxEscompte.GetValueOrDefault();
            blObject.Langue = (LangueSage)dbObject.DO_Langue.GetValueOrDefault();
            blObject.Donnee1 = dbObject.DO_Coord01;
            blObject.Donnee2 = dbObject.DO_Coord02;
            blObject.Donnee3 = dbObject.DO_Coord03;
            blObject.Donnee4 = dbObject.DO_Coord04;
            // Flags are true only when the column is exactly 1; null, 0 or any other value gives
            // false.
            blObject.EstImprime = dbObject.DO_Imprim == (short)1;
            blObject.EstTransfere = dbObject.DO_Transfere == (short)1;
            blObject.EstCloture = dbObject.DO_Cloture == (short)1;
            blObject.EstValide = dbObject.DO_Valide == (short)1;
            blObject.EstReliquat = dbObject.DO_Reliquat == (short)1;
            // DO_Souche is stored one lower than IdSouche: a stored 0 gives IdSouche 1, and a null
            // also gives 1.
            blObject.IdSouche = (short)(dbObject.DO_Souche.GetValueOrDefault() + 1);
            blObject.IdCollaborateur = dbObject.CO_No.GetValueOrDefault();
            blObject.IdDepot = dbObject.DE_No.GetValueOrDefault();
            blObject.IdAdresseLivraison = dbObject.LI_No.GetValueOrDefault();
            blObject.IdModeExpedition = dbObject.DO_Expedit.GetValueOrDefault();
            blObject.IdConditionLivraison = dbObject.DO_Condition.GetValueOrDefault();
            blObject.IdCategorieComptable = dbObject.N_CatCompta.GetValueOrDefault();
            blObject.IdCategorieTarifaire = dbObject.DO_Tarif.GetValueOrDefault();
            blObject.IdModeleReglement = dbObject.MR_No.GetValueOrDefault();
            blObject.IdDevise = dbObject.DO_Devise.GetValueOrDefault();
            blObject.CoursDevise = dbObject.DO_Cours.GetValueOrDefault();
            blObject.TypeFraisExpedition = (TypeFraisModeExpedition)dbObject.DO_TypeFrais.GetValueOrDefault();
            blObject.FraisExpedition = dbObject.DO_ValFrais.GetValueOrDefault();
            blObject.TypePrixFraisExpedition = (TypePrix)dbObject.DO_TypeLigneFrais.GetValueOrDefault();
            blObject.TypeFrancoPort = (TypeFrancoModeExpedition)dbObject.DO_TypeFranco.GetValueOrDefault();
            blObject.FrancoDePort = dbObject.DO_ValFranco.GetValueOrDefault();
            blObject.TypePrixFrancoPort = (TypePrix)dbObject.DO_TypeLigneFranco.GetValueOrDefault();
            blObject.ExpeditionCodeTaxe1 = dbObject.DO_CodeTaxe1;
            blObject.ExpeditionTaux1 = dbObject.DO_Taxe1.GetValueOrDefault();
            blObject.ExpeditionCodeTaxe2 = dbObject.DO_CodeTaxe2;
            blObject.ExpeditionTaux2 = dbObject.DO_Taxe2.GetValueOrDefault();
            blObject.ExpeditionCodeTaxe3 = dbObject.DO_CodeTaxe3;
            blObject.ExpeditionTaux3 = dbObject.DO_Taxe3.GetValueOrDefault();
            blObject.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            blObject.MontantHT = dbObject.DO_TotalHT.GetValueOrDefault();
            // A new ListInfoLibre is filled from the row's GetInfoLibres result, one Add per item.
            blObject.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o =>
            {
                blObject.InfosLibres.Add(o);
            });
            blObject.Createur = dbObject.cbCreateur;
            blObject.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            
            // These fields have no column read in this layout, so they get fixed values:
            // MinDateValue, a null user, zero amounts and ids, and PaiementTvaDebit false.
            blObject.DateCreation = MinDateValue;
            blObject.UtilisateurCreateur = null;
            blObject.TotalHTNet = 0;
            blObject.TotalTTC = 0;
            blObject.NetAPayer = 0;
            blObject.MontantRegle = 0;
            blObject.IdMotifDevisPerdu = 0;
            blObject.PaiementTvaDebit = false;
            // A null AB_No becomes 0.
            blObject.IdAbonnement = dbObject.AB_No ?? 0;

            return blObject;
        }

        /// <summary>
        /// Every call throws, so this mapper can read headers but never fill an F_DOCENTETE from a
        /// Document.
        /// </summary>
        protected override void MapToDbObject(Document blObject, Dal._100C_V2.F_DOCENTETE dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException("Les classes EnteteDocumentMapper du projet SageFramework2 n'implémentent pas l'ajout dans la base Sage! Cela est fait via le SageFramework (1) !");
        }
    }
}
