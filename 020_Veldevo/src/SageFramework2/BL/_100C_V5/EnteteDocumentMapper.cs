/*
 * Loads commercial document headers from F_DOCENTETE and turns each row into the Document subclass
 * that matches its type code. Lookups go either through the inherited GetByCriteria, using
 * property names registered in CompleteStandardFieldDico, or through the repository's GetByWhere,
 * using raw column filters on DO_Type and DO_Piece, the pair that identifies a header.
 * MapToBusinessObject picks the subclass with a switch on DO_Type, fills the depot-to-depot fields
 * when that type applies, then copies the common columns with null defaults. MapToDbObject refuses
 * to write a Document back, but the class still provides a blank row for insert and stamps the
 * creator.
 */
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class EnteteDocumentMapper : AbstractMapper<Document, F_DOCENTETE, F_DOCENTETERepository>, IEnteteDocumentMapper
    {
        /// <summary>
        /// The base receives the GestionCommerciale application type, where EmplacementMapper
        /// passes null.
        /// </summary>
        public EnteteDocumentMapper(IHelperHolder helperHolder)
            : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale })
        { }

        public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument)
        {
            // The type and piece number are compared through the "TypeDocument" and
            // "NumeroDocument" keys, which CompleteStandardFieldDico maps to DO_Type and DO_Piece;
            // the first match or null is returned.
            var criteriaTypeDoc = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var criteriaNumeroDoc = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var criteriaLogical = new CriteriaLogical(LogicalOperator.And, new[] { criteriaTypeDoc, criteriaNumeroDoc });

            return GetByCriteria(criteriaLogical).FirstOrDefault();
        }

        public int GetCbMarq(TypeDocument typeDocument, string numeroDocument)
        {
            // A null or empty piece number is rejected before the repository is even created.
            if (string.IsNullOrEmpty(numeroDocument))
                throw new ArgumentNullException("numeroDocument");

            F_DOCENTETERepository repository = GetNewRepository();
            // Parameters keep the piece number out of the SQL text, and the filter is the same
            // type-and-number pair used by GetDbObjectWithoutFreeFieldsForUpdate.
            string where = "DO_Piece = @DoPiece AND DO_Type = @DoType";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@DoPiece", numeroDocument));
            parameters.Add(new SqlParameter("@DoType", typeDocument));
            F_DOCENTETE dbObject = repository.GetByWhere(where, parameters).FirstOrDefault();
            // A missing header yields 0, so callers have to read 0 as "not found" rather than as a
            // cbMarq value.
            if(dbObject == null)
                return 0;

            return dbObject.cbMarq;
        }

        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            // Keys are Document property names and values are F_DOCENTETE columns; Dictionary.Add
            // throws on a repeated key, so each property may appear only once.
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

        protected override F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert()
        {
            // The new row carries only the defaults set by the F_DOCENTETE constructor.
            return new F_DOCENTETE();
        }

        protected override F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject)
        {
            // Type and piece number together locate the row to update, and FirstOrDefault gives
            // null when the header is absent.
            return GetNewRepository().
                GetByWhere(
                    "DO_Type = @DOType AND DO_Piece = @DOPiece",
                    new List<SqlParameter>() 
                    { 
                        new SqlParameter("@DOType", blObject.TypeDocument),
                        new SqlParameter("@DOPiece", blObject.NumeroDocument)
                    }).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            // Definitions of the free information fields for document headers come from the shared
            // InfoLibreHelper.
            return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
        }

        protected override F_DOCENTETERepository GetNewRepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        protected override void ManageCreationData(F_DOCENTETE dbObject, Guid? guidCreateur)
        {
            // Only cbCreateur is written here; the creation date and creation user on the row are
            // left as they are.
            dbObject.cbCreateur = Createur;
        }

        protected override Document MapToBusinessObject(F_DOCENTETE dbObject)
        {
            Document document = null;
            // A null DO_Type falls back to 0 and is therefore read as a sales document of type 0.
            short typeDocument = dbObject.DO_Type ?? 0;

            switch (typeDocument)
            {
                // Documents d'achat
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                    // Codes 10 to 17 are purchase documents, and the code is cast to TypeDocument;
                    // for example, 13 becomes a DocumentAchat with TypeDocument 13.
                    document = new DocumentAchat((TypeDocument)typeDocument);
                    break;
                // Documents de vente
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                    // Codes 0 to 7 become sales documents, each carrying its own code as
                    // TypeDocument.
                    document = new DocumentVente((TypeDocument)typeDocument);
                    break;
                // Documents dépôt à dépôt
                case 23:
                    // Unlike the other families, this constructor receives no type; it sets type 23
                    // itself.
                    document = new DocumentDepotDepot();
                    break;
                // Documents de stock
                case 20:
                case 21:
                case 22:
                case 24:
                case 25:
                case 26:
                    // Stock documents cover codes 20 to 26 except 23, which is taken by the
                    // depot-to-depot case above.
                    document = new DocumentStock((TypeDocument)typeDocument);
                    break;
                // Documents internes
                case 40:
                case 41:
                case 42:
                case 43:
                case 44:
                case 45:
                case 46:
                    // Codes 40 to 46 become internal documents.
                    document = new DocumentInterne((TypeDocument)typeDocument);
                    break;
                // Any other code, such as 8, 18 or 30, stops the mapping with an exception that
                // names the code and VersionSage.
                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", typeDocument, VersionSage));
            }

            // DepotDepot
            DocumentDepotDepot documentDepotDepot = document as DocumentDepotDepot;
            // Only code 23 produces a DocumentDepotDepot, so this block runs for that code alone.
            if (documentDepotDepot != null)
            {
                documentDepotDepot.IdDepotOrigine = dbObject.DE_No ?? 0;
                // The destination depot is held in DO_Tiers as text: Convert.ToInt32 turns "3"
                // into 3 and null into 0, and throws FormatException on non-numeric text. DE_No
                // serves as the origin and is also copied to IdDepot below.
                documentDepotDepot.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
            }

            document.NumeroDocument = dbObject.DO_Piece;
            document.Date = dbObject.DO_Date ?? MinDateValue;
            document.Reference = dbObject.DO_Ref;
            document.NumeroTiers = dbObject.DO_Tiers;
            document.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            document.Statut = (StatutDocument)(dbObject.DO_Statut ?? 0);
            document.Provenance = (ProvenanceDocument)(dbObject.DO_Provenance ?? 0);
            document.DateLivraison = dbObject.DO_DateLivr ?? MinDateValue;
            document.DateLivraisonRealisee = dbObject.DO_DateLivrRealisee ?? MinDateValue;
            document.DateExpedition = dbObject.DO_DateExpedition ?? MinDateValue;
            document.SectionAnalytique = dbObject.CA_Num;
            document.Contact = dbObject.DO_Contact;
            document.NbFactures = dbObject.DO_NbFacture ?? 0;
            document.NbColis = dbObject.DO_Colisage ?? 0;
            document.TauxEscompte = dbObject.DO_TxEscompte ?? 0;
            document.Langue = (LangueSage)(dbObject.DO_Langue ?? 0);
            document.Donnee1 = dbObject.DO_Coord01;
            document.Donnee2 = dbObject.DO_Coord02;
            document.Donnee3 = dbObject.DO_Coord03;
            document.Donnee4 = dbObject.DO_Coord04;
            // Each flag is true only when its column equals 1; null, 0 or any other value, such as
            // 2, gives false.
            document.EstImprime = dbObject.DO_Imprim == 1;
            document.EstTransfere = dbObject.DO_Transfere == 1;
            document.EstCloture = dbObject.DO_Cloture == 1;
            document.EstValide = dbObject.DO_Valide == 1;
            document.EstReliquat = dbObject.DO_Reliquat == 1;
            // The souche index is shifted by one, so DO_Souche 0 gives IdSouche 1, and a null
            // column also gives 1.
            document.IdSouche = (short)((dbObject.DO_Souche ?? 0) + 1);
            document.IdCollaborateur = dbObject.CO_No ?? 0;
            document.IdDepot = dbObject.DE_No ?? 0;
            document.IdAdresseLivraison = dbObject.LI_No ?? 0;
            document.IdModeExpedition = dbObject.DO_Expedit ?? 0;
            document.IdConditionLivraison = dbObject.DO_Condition ?? 0;
            document.IdCategorieComptable = dbObject.N_CatCompta ?? 0;
            document.IdCategorieTarifaire = dbObject.DO_Tarif ?? 0;
            document.IdModeleReglement = dbObject.MR_No ?? 0;
            document.IdDevise = dbObject.DO_Devise ?? 0;
            document.CoursDevise = dbObject.DO_Cours ?? 0;
            // Null values become 0 before the cast, so these nullable enum properties are never
            // left null by this mapping.
            document.TypeFraisExpedition = (TypeFraisModeExpedition?)(dbObject.DO_TypeFrais ?? 0);
            document.FraisExpedition = dbObject.DO_ValFrais ?? 0;
            document.TypePrixFraisExpedition = (TypePrix?)(dbObject.DO_TypeLigneFrais ?? 0);
            document.TypeFrancoPort = (TypeFrancoModeExpedition?)(dbObject.DO_TypeFranco ?? 0);
            document.FrancoDePort = dbObject.DO_ValFranco ?? 0;
            document.TypePrixFrancoPort = (TypePrix?)(dbObject.DO_TypeLigneFranco ?? 0);
            document.ExpeditionCodeTaxe1 = dbObject.DO_CodeTaxe1;
            document.ExpeditionTaux1 = dbObject.DO_Taxe1 ?? 0;
            document.ExpeditionCodeTaxe2 = dbObject.DO_CodeTaxe2;
            document.ExpeditionTaux2 = dbObject.DO_Taxe2 ?? 0;
            document.ExpeditionCodeTaxe3 = dbObject.DO_CodeTaxe3;
            document.ExpeditionTaux3 = dbObject.DO_Taxe3 ?? 0;
            document.NumeroCentraleAchat = dbObject.CT_NumCentrale;
            document.MontantHT = dbObject.DO_TotalHT ?? 0;
            // A fresh ListInfoLibre receives each free information value read from the row.
            document.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres().ForEach(o => document.InfosLibres.Add(o));
            document.Createur = dbObject.cbCreateur;
            // The modification date falls back to ModificationMinDateValue, while every other date
            // falls back to MinDateValue.
            document.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            document.DateCreation = dbObject.cbCreation ?? MinDateValue;
            document.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            document.TotalHTNet = dbObject.DO_TotalHTNet ?? 0;
            document.TotalTTC = dbObject.DO_TotalTTC ?? 0;
            document.NetAPayer = dbObject.DO_NetAPayer ?? 0;
            document.MontantRegle = dbObject.DO_MontantRegle ?? 0;
            document.IdMotifDevisPerdu = dbObject.DO_MotifDevis ?? 0;
            // PaiementTvaDebit is not read from the row and is set to false for every header.
            document.PaiementTvaDebit = false;
            document.IdAbonnement = dbObject.AB_No ?? 0;

            return document;
        }

        /// <summary>
        /// Always throws NotSupportedException, so this class never maps a Document back onto a
        /// row.
        /// </summary>
        protected override void MapToDbObject(Document blObject, F_DOCENTETE dbObject, bool useSageProcess = true)
        {
            throw new NotSupportedException("Les classes EnteteDocumentMapper du projet SageFramework2 n'implémentent pas l'ajout dans la base Sage! Cela est fait via le SageFramework (1) !");
        }
    }
}
