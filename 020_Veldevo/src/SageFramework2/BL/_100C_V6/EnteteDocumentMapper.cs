/*
 * Reads Sage document header rows (F_DOCENTETE) and turns them into Document objects of the
 * subclass that matches each row's DO_Type. Rows are located by document type and number in two
 * ways: through criteria handed to the base mapper's GetByCriteria, or through a parameterised SQL
 * WHERE clause run on a fresh repository built over the shared Context. CompleteStandardFieldDico
 * pairs Document property names with F_DOCENTETE column names for the base class.
 * MapToBusinessObject replaces null columns with defaults and adds the row's free fields. Mapping
 * a Document back onto a row always throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V6;

namespace SageFramework2.BL._100C_V6
{
    internal class EnteteDocumentMapper : AbstractMapper<Document, F_DOCENTETE, F_DOCENTETERepository>, IEnteteDocumentMapper
    {
        public EnteteDocumentMapper(IHelperHolder helperHolder) : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale })
        {
        }

        /// <summary>
        /// Matches on document type and number together; if no row matches, the result is null.
        /// </summary>
        public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument)
        {
            // "TypeDocument" and "NumeroDocument" are the same property names used as keys in
            // CompleteStandardFieldDico.
            var criteria01 = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var criteria02 = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);

            var localCriteria = new CriteriaLogical(LogicalOperator.And, new Criteria[] { criteria01, criteria02 });

            return GetByCriteria(localCriteria).FirstOrDefault();
        }

        /// <summary>
        /// Returns the row's cbMarq for the given type and number, or 0 when no row matches.
        /// </summary>
        public int GetCbMarq(TypeDocument typeDocument, string numeroDocument)
        {
            // An empty string is rejected the same way as null, with ArgumentNullException.
            if (string.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException(nameof(numeroDocument));
            }

            int cbMarq = 0;

            var repository = GetNewRepository();

            // Values go in as SQL parameters, so the document number is never spliced into the
            // query text.
            var sqlWhere = "DO_Piece = @DoPiece AND DO_Type = @DoType";
            var sqlWheresParameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DoPiece", numeroDocument),
                new System.Data.SqlClient.SqlParameter("@DoType", typeDocument)
            };

            var lstRes = repository.GetByWhere(sqlWhere, sqlWheresParameters);

            // If several rows match, only the first one returned is used.
            var objDb = lstRes.FirstOrDefault();

            // The null-conditional makes a missing row give 0 rather than a
            // NullReferenceException.
            cbMarq = objDb?.cbMarq ?? 0;

            return cbMarq;
        }

        /// <summary>
        /// Each key is a Document property name and each value is its F_DOCENTETE column.
        /// Dictionary.Add throws ArgumentException on a repeated key, so a name must appear only
        /// once here and must not already be in the dictionary passed in.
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

        protected override F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_DOCENTETE();
        }

        /// <summary>
        /// Loads the current row for the document's type and number without its free fields;
        /// FirstOrDefault gives null when the row does not exist.
        /// </summary>
        protected override F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject)
        {
            var sqlWhere = "DO_Type = @DOType AND DO_Piece = @DOPiece";
            var sqlWheresParameters = new List<System.Data.SqlClient.SqlParameter>
            {
                new System.Data.SqlClient.SqlParameter("@DOType", blObject.TypeDocument),
                new System.Data.SqlClient.SqlParameter("@DOPiece", blObject.NumeroDocument)
            };

            return GetNewRepository().GetByWhere(sqlWhere, sqlWheresParameters).FirstOrDefault();
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
        }

        /// <summary>
        /// A new repository is created on every call, all over the same Context.
        /// </summary>
        protected override F_DOCENTETERepository GetNewRepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// The creator column takes the mapper's Createur value, whatever guidCreateur holds.
        /// </summary>
        protected override void ManageCreationData(F_DOCENTETE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// The concrete type is chosen from DO_Type first, and the shared header fields are filled
        /// in afterwards. For example, a row whose DO_Type equals TypeDocument.FactureVente becomes
        /// a DocumentVente built with that type.
        /// </summary>
        protected override Document MapToBusinessObject(F_DOCENTETE dbObject)
        {
            Document document = null;

            // A null DO_Type is switched on as 0, so it only avoids the exception if 0 equals one
            // of the listed cases.
            switch (dbObject.DO_Type ?? 0)
            {
                case (short)TypeDocument.DemandeAchat:
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.FactureAchat:
                case (short)TypeDocument.FactureComptabiliseeAchat:
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.PreparationDeCommandeAchat:
                case (short)TypeDocument.BonDeRetourAchat:
                case (short)TypeDocument.BonAvoirAchat:
                    document = new DocumentAchat((TypeDocument)(dbObject.DO_Type ?? 0));
                    break;
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.FactureVente:
                case (short)TypeDocument.FactureComptabiliseeVente:
                case (short)TypeDocument.BonAvoirVente:
                    document = new DocumentVente((TypeDocument)(dbObject.DO_Type ?? 0));
                    break;
                // DocumentDepotDepot is built without a type argument, unlike the other
                // subclasses.
                case (short)TypeDocument.VirementDeDepotDepotStock:
                    document = new DocumentDepotDepot();
                    break;
                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                    document = new DocumentStock((TypeDocument)(dbObject.DO_Type ?? 0));
                    break;
                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.SaisieDuRealise:
                    document = new DocumentInterne((TypeDocument)(dbObject.DO_Type ?? 0));
                    break;
                // Any DO_Type not listed above stops the mapping with an exception that names the
                // type and VersionSage.
                default:
                    throw new Exception($"Le type de document [{dbObject.DO_Type}] n\'est pas supporté n\'est pas supporté dans la version {VersionSage} de Sage !");
            }

            // For a depot-to-depot transfer, DE_No is the origin depot and DO_Tiers holds the
            // destination depot number as text.
            if (document is DocumentDepotDepot documentDepotDepot)
            {
                documentDepotDepot.IdDepotOrigine = dbObject.DE_No ?? 0;
                // Convert.ToInt32 gives 0 for a null string and throws FormatException when
                // DO_Tiers is not numeric.
                documentDepotDepot.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
            }

            document.NumeroDocument = dbObject.DO_Piece;
            // Null dates are replaced with MinDateValue. DateModification below uses
            // ModificationMinDateValue instead.
            document.Date = dbObject.DO_Date ?? MinDateValue;
            document.Reference = dbObject.DO_Ref;
            document.NumeroTiers = dbObject.DO_Tiers;
            document.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // Numeric columns are cast straight to enums, so a stored value that no member defines
            // still passes through as a bare number.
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
            // The flags are stored as numbers and only exactly 1 counts as true; 0, 2 or null all
            // give false.
            document.EstImprime = (dbObject.DO_Imprim ?? 0) == 1;
            document.EstTransfere = (dbObject.DO_Transfere ?? 0) == 1;
            document.EstCloture = (dbObject.DO_Cloture ?? 0) == 1;
            document.EstValide = (dbObject.DO_Valide ?? 0) == 1;
            document.EstReliquat = (dbObject.DO_Reliquat ?? 0) == 1;
            // The stored souche is shifted up by one, so DO_Souche 0 gives IdSouche 1, and a null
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
            document.TypeFraisExpedition = (TypeFraisModeExpedition)(dbObject.DO_TypeFrais ?? 0);
            document.FraisExpedition = dbObject.DO_ValFrais ?? 0;
            // Because of the ?? 0, a null column still produces the enum value 0, never a null
            // TypePrix?.
            document.TypePrixFraisExpedition = (TypePrix?)(dbObject.DO_TypeLigneFrais ?? 0);
            document.TypeFrancoPort = (TypeFrancoModeExpedition)(dbObject.DO_TypeFranco ?? 0);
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
            // The list must exist before the free fields are copied into it on the next lines.
            document.InfosLibres = new ListInfoLibre();

            var document1 = document;
            // Each free-field entry read from the row is appended in the order GetInfoLibres
            // returns it.
            dbObject.GetInfoLibres().ForEach(o => document1.InfosLibres.Add(o));

            document.Createur = dbObject.cbCreateur;
            document.DateModification = dbObject.cbModification ?? ModificationMinDateValue;
            document.DateCreation = dbObject.cbCreation ?? MinDateValue;
            // Turns the row's cbCreationUser into a user name through the base helper.
            document.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            document.TotalHTNet = dbObject.DO_TotalHTNet ?? 0;
            document.TotalTTC = dbObject.DO_TotalTTC ?? 0;
            document.NetAPayer = dbObject.DO_NetAPayer ?? 0;
            document.MontantRegle = dbObject.DO_MontantRegle ?? 0;
            document.IdMotifDevisPerdu = dbObject.DO_MotifDevis ?? 0;
            // This is always false and does not depend on any column of the row.
            document.PaiementTvaDebit = false;
            document.IdAbonnement = dbObject.AB_No ?? 0;

            return document;
        }

        /// <summary>
        /// Every call throws NotImplementedException, so this class never copies a Document onto an
        /// F_DOCENTETE row.
        /// </summary>
        protected override void MapToDbObject(Document blObject, F_DOCENTETE dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException(
                "Les classes EnteteDocumentMapper du projet SageFramework2 n'implémentent pas l'ajout dans la base Sage! Cela est fait via le SageFramework (1) !");
        }
    }
}
