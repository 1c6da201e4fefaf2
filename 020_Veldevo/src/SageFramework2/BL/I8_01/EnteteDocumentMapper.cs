/*
 * Reads Sage document headers from the F_DOCENTETE table and turns each row into a business
 * Document whose concrete class depends on the stored document type. Lookups by type and document
 * number work in one of two ways. One is the base mapper's criteria search, which uses the
 * property-to-column names registered in CompleteStandardFieldDico. The other is a repository
 * WHERE clause with SQL parameters. MapToBusinessObject builds a purchase, sales, stock, transfer
 * or internal document, then copies the header columns, turning nullable values into defaults, 0/1
 * flags into booleans and null dates into fixed minimum dates. Each repository use builds a fresh
 * repository on the shared Context.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal.I8_01;

namespace SageFramework2.BL.I8_01
{
    class EnteteDocumentMapper : AbstractMapper<Document, F_DOCENTETE, F_DOCENTETERepository>, IEnteteDocumentMapper
    {
        /// <summary>
        /// Passes GestionCommerciale to the base mapper as the only Sage application type.
        /// </summary>
        public EnteteDocumentMapper(IHelperHolder helperHolder) : base(helperHolder, new[] { TypeApplicationSage.GestionCommerciale }) { }

        #region IEnteteDocumentMapper Members

        /// <summary>
        /// The criteria name business properties, not columns: "TypeDocument" and "NumeroDocument"
        /// match the dictionary keys that map to DO_Type and DO_Piece, so renaming either key
        /// breaks this search. Returns null when no row matches and only the first row when several
        /// do.
        /// </summary>
        public Document GetByBusinessKey(TypeDocument typeDocument, string numeroDocument)
        {
            var criteria1 = new CriteriaComparison("TypeDocument", ComparisonOperator.Equals, typeDocument);
            var criteria2 = new CriteriaComparison("NumeroDocument", ComparisonOperator.Equals, numeroDocument);
            var criteria = new CriteriaLogical(LogicalOperator.And, new[] { criteria1, criteria2 });

            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Returns the row's cbMarq for a document type and number, or 0 when no row matches or its
        /// cbMarq is null. An empty number is rejected with ArgumentNullException just like a null
        /// one, so the query never runs with a blank DO_Piece.
        /// </summary>
        public int GetCbMarq(TypeDocument typeDocument, string numeroDocument)
        {
            if (string.IsNullOrEmpty(numeroDocument))
            {
                throw new ArgumentNullException("numeroDocument");
            }

            var repo = GetNewRepository();
            // The document number and type travel as SQL parameters rather than being pasted into
            // the WHERE text; the enum is given directly as the parameter value.
            const string query = "DO_Piece = @DoPiece AND DO_Type = @DoType";
            var args = new List<SqlParameter>
            {
                new SqlParameter("@DoPiece", numeroDocument),
                new SqlParameter("@DoType", typeDocument),
            };
            var dbObject = repo.GetByWhere(query, args).FirstOrDefault();

            return dbObject?.cbMarq ?? 0;
        }

        #endregion

        /// <summary>
        /// Maps business property names to F_DOCENTETE column names for the base mapper.
        /// Dictionary.Add throws ArgumentException on a repeated key, so each property may appear
        /// only once, and a key here must match the property name used in criteria such as those in
        /// GetByBusinessKey.
        /// </summary>
        protected override void CompleteStandardFieldDico(System.Collections.Generic.Dictionary<string, string> dicoToComplete)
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
            // The Id-prefixed properties map to the numeric link columns that MapToBusinessObject
            // reads with GetValueOrDefault, so a missing link becomes 0 on the business side.
            dicoToComplete.Add("IdAdresseLivraison", "LI_No");
            dicoToComplete.Add("IdCategorieComptable", "N_CatCompta");
            dicoToComplete.Add("IdCategorieTarifaire", "DO_Tarif");
            dicoToComplete.Add("IdCollaborateur", "CO_No");
            dicoToComplete.Add("IdConditionLivraison", "DO_Condition");
            dicoToComplete.Add("IdDepot", "DE_No");
            dicoToComplete.Add("IdDevise", "DO_Devise");
            dicoToComplete.Add("IdModeExpedition", "DO_Expedit");
            dicoToComplete.Add("IdModeleReglement", "MR_No");
            // MapToBusinessObject adds 1 to DO_Souche when filling IdSouche, so the property and
            // this column differ by one.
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
        /// A new header row starts as an empty F_DOCENTETE with no preset column values.
        /// </summary>
        protected override F_DOCENTETE CreateAndInitializeNewDbInstanceForInsert()
        {
            return new F_DOCENTETE();
        }

        /// <summary>
        /// Finds the existing row to update by the same type and number pair that GetCbMarq uses;
        /// returns null when that pair is not in the table.
        /// </summary>
        protected override F_DOCENTETE GetDbObjectWithoutFreeFieldsForUpdate(Document blObject)
        {
            var repo = GetNewRepository();
            const string query = "DO_Type = @DOType AND DO_Piece = @DOPiece";
            var args = new List<SqlParameter>
                       {
                           new SqlParameter("@DOType", blObject.TypeDocument),
                           new SqlParameter("@DOPiece", blObject.NumeroDocument),
                       };

            return repo.GetByWhere(query, args).FirstOrDefault();
        }

        /// <summary>
        /// Free-field definitions for document headers come from the shared InfoLibreHelper.
        /// </summary>
        protected override List<InfoLibre> GetInfoLibreList()
        {
            return HelperHolder.InfoLibreHelper.GetInfoLibreEnteteDocument();
        }

        /// <summary>
        /// Each call builds a new repository over the shared Context, so no repository is kept
        /// between calls.
        /// </summary>
        protected override F_DOCENTETERepository GetNewRepository()
        {
            return new F_DOCENTETERepository(Context);
        }

        /// <summary>
        /// The creator column takes the mapper's Createur value.
        /// </summary>
        protected override void ManageCreationData(F_DOCENTETE dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
        }

        /// <summary>
        /// Picks the document class from DO_Type, with a null type switched on as 0, then copies
        /// the header columns. A type outside the listed groups throws, with the raw type value and
        /// VersionSage in the message, so an unrecognised row stops the mapping instead of
        /// returning a partial object.
        /// </summary>
        protected override Document MapToBusinessObject(F_DOCENTETE dbObject)
        {
            Document result = null;

            switch(dbObject.DO_Type
                           .GetValueOrDefault())
            {
                case (short)TypeDocument.DemandeAchat:
                case (short)TypeDocument.BonDeCommandeAchat:
                case (short)TypeDocument.BonDeLivraisonAchat:
                case (short)TypeDocument.BonDeRetourAchat:
                case (short)TypeDocument.BonAvoirAchat:
                case (short)TypeDocument.FactureAchat:
                    result = new DocumentAchat((TypeDocument)dbObject.DO_Type
                                                                     .GetValueOrDefault());
                    break;
                case (short)TypeDocument.DevisVente:
                case (short)TypeDocument.BonDeCommandeVente:
                case (short)TypeDocument.PreparationDeLivraisonVente:
                case (short)TypeDocument.BonDeLivraisonVente:
                case (short)TypeDocument.BonDeRetourVente:
                case (short)TypeDocument.FactureVente:
                case (short)TypeDocument.FactureComptabiliseeVente:
                case (short)TypeDocument.BonAvoirVente:
                    result = new DocumentVente((TypeDocument)dbObject.DO_Type
                                                                     .GetValueOrDefault());
                    break;
                case (short)TypeDocument.VirementDeDepotDepotStock:
                    // Unlike the other branches, the transfer class gets no type argument; it sets
                    // its own type.
                    result = new DocumentDepotDepot();
                    break;
                case (short)TypeDocument.MouvementEntreeStock:
                case (short)TypeDocument.MouvementDeSortieStock:
                case (short)TypeDocument.DepreciationDeStock:
                case (short)TypeDocument.PreparationDeFabricationStock:
                case (short)TypeDocument.OrdreDeFabricationStock:
                case (short)TypeDocument.BonDeFabricationStock:
                    result = new DocumentStock((TypeDocument)dbObject.DO_Type
                                                                     .GetValueOrDefault());
                    break;
                case (short)TypeDocument.DocumentInterne1:
                case (short)TypeDocument.DocumentInterne2:
                case (short)TypeDocument.DocumentInterne3:
                case (short)TypeDocument.DocumentInterne4:
                case (short)TypeDocument.DocumentInterne5:
                case (short)TypeDocument.DocumentInterne6:
                case (short)TypeDocument.SaisieDuRealise:
                    result = new DocumentInterne((TypeDocument)dbObject.DO_Type
                                                                       .GetValueOrDefault());
                    break;
                default:
                    throw new Exception(string.Format("Le type de document [{0}] n'est pas supporté n'est pas supporté dans la version {1} de Sage !", dbObject.DO_Type.GetValueOrDefault(), VersionSage));
            }

            // Only a depot-to-depot transfer gets origin and destination depots. The destination
            // depot number is held in DO_Tiers, so Convert.ToInt32 turns "3" into 3, turns a null
            // DO_Tiers into 0, and throws FormatException on non-numeric text.
            var depotDepot = result as DocumentDepotDepot;
            if(depotDepot != null)
            {
                depotDepot.IdDepotOrigine = dbObject.DE_No
                                                    .GetValueOrDefault();
                depotDepot.IdDepotDestination = Convert.ToInt32(dbObject.DO_Tiers);
            }

            result.NumeroDocument = dbObject.DO_Piece;
            // Nullable dates fall back to MinDateValue, so a header with no DO_Date reads as that
            // fixed date rather than null. DateLivraison, DateLivraisonRealisee and DateExpedition
            // follow the same rule.
            result.Date = dbObject.DO_Date
                                  .HasValue
                              ? dbObject.DO_Date
                                        .GetValueOrDefault()
                              : MinDateValue;
            result.Reference = dbObject.DO_Ref;
            result.NumeroTiers = dbObject.DO_Tiers;
            result.NumeroTiersPayeur = dbObject.CT_NumPayeur;
            // Enum properties are cast straight from the stored short: a null becomes the enum's 0
            // value, and a number with no named member is kept as an undefined enum value without
            // error.
            result.Statut = (StatutDocument)dbObject.DO_Statut
                                                    .GetValueOrDefault();
            result.Provenance = (ProvenanceDocument)dbObject.DO_Provenance
                                                            .GetValueOrDefault();
            result.DateLivraison = dbObject.DO_DateLivr
                                           .HasValue
                                       ? dbObject.DO_DateLivr
                                                 .GetValueOrDefault()
                                       : MinDateValue;
            result.DateLivraisonRealisee = dbObject.DO_DateLivrRealisee
                                                   .HasValue
                                               ? dbObject.DO_DateLivrRealisee
                                                         .GetValueOrDefault()
                                               : MinDateValue;
            result.DateExpedition = dbObject.DO_DateExpedition
                                            .HasValue
                                        ? dbObject.DO_DateExpedition
                                                  .GetValueOrDefault()
                                        : MinDateValue;
            result.SectionAnalytique = dbObject.CA_Num;
            result.Contact = dbObject.DO_Contact;
            result.NbFactures = dbObject.DO_NbFacture
                                        .GetValueOrDefault();
            result.NbColis = dbObject.DO_Colisage
                                     .GetValueOrDefault();
            result.TauxEscompte = dbObject.DO_TxEscompte
                                          .GetValueOrDefault();
            result.Langue = (LangueSage)dbObject.DO_Langue
                                                .GetValueOrDefault();

            result.Donnee1 = dbObject.DO_Coord01;
            result.Donnee2 = dbObject.DO_Coord02;
            result.Donnee3 = dbObject.DO_Coord03;
            result.Donnee4 = dbObject.DO_Coord04;
            // Each flag is true only when its column holds exactly 1; null, 0 or any other number
            // such as 2 reads as false.
            result.EstImprime = dbObject.DO_Imprim
                                        .GetValueOrDefault() == 1;
            result.EstTransfere = dbObject.DO_Transfere
                                          .GetValueOrDefault() == 1;
            result.EstCloture = dbObject.DO_Cloture
                                        .GetValueOrDefault() == 1;
            result.EstValide = dbObject.DO_Valide
                                       .GetValueOrDefault() == 1;
            result.EstReliquat = dbObject.DO_Reliquat
                                         .GetValueOrDefault() == 1;

            // IdSouche is one higher than the stored column: DO_Souche 0 gives 1, 2 gives 3, and a
            // null column also gives 1.
            result.IdSouche = (short)(dbObject.DO_Souche
                                              .GetValueOrDefault() + 1);
            // Link columns use GetValueOrDefault, so a missing collaborator, depot, delivery
            // address, payment model or currency reads as 0.
            result.IdCollaborateur = dbObject.CO_No
                                             .GetValueOrDefault();
            result.IdDepot = dbObject.DE_No
                                     .GetValueOrDefault();
            result.IdAdresseLivraison = dbObject.LI_No
                                                .GetValueOrDefault();
            result.IdModeExpedition = dbObject.DO_Expedit
                                              .GetValueOrDefault();
            result.IdConditionLivraison = dbObject.DO_Condition
                                                  .GetValueOrDefault();
            result.IdCategorieComptable = dbObject.N_CatCompta
                                                  .GetValueOrDefault();
            result.IdCategorieTarifaire = dbObject.DO_Tarif
                                                  .GetValueOrDefault();
            result.IdModeleReglement = dbObject.MR_No
                                               .GetValueOrDefault();
            result.IdDevise = dbObject.DO_Devise
                                      .GetValueOrDefault();
            result.CoursDevise = dbObject.DO_Cours
                                         .GetValueOrDefault();

            result.TypeFraisExpedition = (TypeFraisModeExpedition)dbObject.DO_TypeFrais
                                                                          .GetValueOrDefault();
            result.FraisExpedition = dbObject.DO_ValFrais
                                             .GetValueOrDefault();
            result.TypePrixFraisExpedition = (TypePrix)dbObject.DO_TypeLigneFrais
                                                               .GetValueOrDefault();
            result.TypeFrancoPort = (TypeFrancoModeExpedition)dbObject.DO_TypeFranco
                                                                      .GetValueOrDefault();
            result.FrancoDePort = dbObject.DO_ValFranco
                                          .GetValueOrDefault();
            result.TypePrixFrancoPort = (TypePrix)dbObject.DO_TypeLigneFranco
                                                          .GetValueOrDefault();

            result.ExpeditionCodeTaxe1 = dbObject.DO_CodeTaxe1;
            result.ExpeditionTaux1 = dbObject.DO_Taxe1
                                             .GetValueOrDefault();
            result.ExpeditionCodeTaxe2 = dbObject.DO_CodeTaxe2;
            result.ExpeditionTaux2 = dbObject.DO_Taxe2
                                             .GetValueOrDefault();
            result.ExpeditionCodeTaxe3 = dbObject.DO_CodeTaxe3;
            result.ExpeditionTaux3 = dbObject.DO_Taxe3
                                             .GetValueOrDefault();

            result.NumeroCentraleAchat = dbObject.CT_NumCentrale;

            result.MontantHT = dbObject.DO_TotalHT
                                       .GetValueOrDefault();

            // Free fields from the row's GetInfoLibres result are added one by one to a new
            // ListInfoLibre set on the document.
            result.InfosLibres = new ListInfoLibre();
            dbObject.GetInfoLibres()
                    .ForEach(o => result.InfosLibres
                                        .Add(o));

            result.Createur = dbObject.cbCreateur;
            // A null modification stamp uses ModificationMinDateValue, a different fallback from
            // the MinDateValue used for the other dates.
            result.DateModification = dbObject.cbModification
                                              .HasValue
                                          ? dbObject.cbModification
                                                    .GetValueOrDefault()
                                          : ModificationMinDateValue;
            // These values are not read from the row and get fixed defaults: creation date
            // MinDateValue, no creating user, zero totals, no lost-quote reason and
            // PaiementTvaDebit false. MontantHT above is the only amount taken from the row.
            result.DateCreation = MinDateValue;
            result.UtilisateurCreateur = null;
            result.TotalHTNet = decimal.Zero;
            result.TotalTTC = decimal.Zero;
            result.NetAPayer = decimal.Zero;
            result.MontantRegle = decimal.Zero;
            result.IdMotifDevisPerdu = 0;
            result.PaiementTvaDebit = false;
            
            // A null AB_No reads as 0.
            result.IdAbonnement = dbObject.AB_No
                                          .GetValueOrDefault();
            
            return result;
        }

        protected override void MapToDbObject(Document blObject, F_DOCENTETE dbObject, bool useSageProcess = true)
        {
            throw new NotImplementedException("Les classes EnteteDocumentMapper du projet SageFramework2 n'implémentent pas l'ajout dans la base Sage! Cela est fait via le SageFramework (1) !");
        }
    }
}
