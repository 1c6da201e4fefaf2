/*
 * These MapperHelper methods each build a new dictionary for documents, document lines or article
 * nomenclatures. Each dictionary maps a business-object member name to a PropertyNameMapping made
 * from a field name string, mostly DO_, DL_ or NO_ prefixed. Each call rebuilds its dictionary
 * from scratch and hands it to the caller, so nothing is cached here. The methods share only
 * cbCreateur, cbModification and Manager, which come from elsewhere in the class. The document map
 * also has a value converter for one entry and then appends free-information entries from
 * Manager.InfoLibreManager. The other two maps are fixed lists.
 */
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;
using System.Linq;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        #region Documents

        /// <summary>
        /// Obtient le mappage des propriétés pour un document.
        /// </summary>
        /// <returns>Le mappage des propriétés.</returns>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesDocument()
        {
            // A new dictionary is built on every call, so callers may change the result without
            // affecting later calls. Dictionary.Add throws ArgumentException if a key repeats, so
            // listing the same member twice fails as soon as this method runs.
            Dictionary<string, PropertyNameMapping> ld_MapProperties = new Dictionary<string, PropertyNameMapping>();
            // Each key is whatever GetPropertyName returns for a lambda that selects a Document
            // member. Each value is the mapping CreatePropertyNameMapping builds from the given
            // field name.
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.NbColis), CreatePropertyNameMapping("DO_Colisage"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.ExpeditionCodeTaxe1), CreatePropertyNameMapping("DO_CodeTaxe1"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.ExpeditionCodeTaxe2), CreatePropertyNameMapping("DO_CodeTaxe2"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.ExpeditionCodeTaxe3), CreatePropertyNameMapping("DO_CodeTaxe3"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Contact), CreatePropertyNameMapping("DO_Contact"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.CoursDevise), CreatePropertyNameMapping("DO_Cours"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Date), CreatePropertyNameMapping("DO_Date"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateExpedition), CreatePropertyNameMapping("DO_DateExpedition"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateLivraison), CreatePropertyNameMapping("DO_DateLivr"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateLivraisonRealisee), CreatePropertyNameMapping("DO_DateLivrRealisee"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Domaine), CreatePropertyNameMapping("DO_Domaine"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Donnee1), CreatePropertyNameMapping("DO_Coord01"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Donnee2), CreatePropertyNameMapping("DO_Coord02"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Donnee3), CreatePropertyNameMapping("DO_Coord03"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Donnee4), CreatePropertyNameMapping("DO_Coord04"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.EstCloture), CreatePropertyNameMapping("DO_Cloture"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.EstImprime), CreatePropertyNameMapping("DO_Imprim"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.EstReliquat), CreatePropertyNameMapping("DO_Reliquat"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.EstTransfere), CreatePropertyNameMapping("DO_Transfere"));
            // Identifier-style members do not all use the DO_ prefix. The delivery address, depot,
            // payment model and collaborator map to LI_No, DE_No, MR_No and CO_No. The accounting
            // category maps to N_CatCompta.
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdAdresseLivraison), CreatePropertyNameMapping("LI_No"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdCategorieComptable), CreatePropertyNameMapping("N_CatCompta"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdCategorieTarifaire), CreatePropertyNameMapping("DO_Tarif"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdConditionLivraison), CreatePropertyNameMapping("DO_Condition"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdDepot), CreatePropertyNameMapping("DE_No"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdDevise), CreatePropertyNameMapping("DO_Devise"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdModeExpedition), CreatePropertyNameMapping("DO_Expedit"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdModeleReglement), CreatePropertyNameMapping("MR_No"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdCollaborateur), CreatePropertyNameMapping("CO_No"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdSouche), CreatePropertyNameMapping("DO_Souche"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Langue), CreatePropertyNameMapping("DO_Langue"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.NbFactures), CreatePropertyNameMapping("DO_NbFacture"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.NumeroDocument), CreatePropertyNameMapping("DO_Piece"));
            // NumeroTiers maps to DO_Tiers here, while the line map below sends the same member
            // name to CT_Num. Each dictionary is self-contained, so the same property name can
            // point to different fields in different maps.
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.NumeroTiers), CreatePropertyNameMapping("DO_Tiers"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.NumeroTiersPayeur), CreatePropertyNameMapping("CT_NumPayeur"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Provenance), CreatePropertyNameMapping("DO_Provenance"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Reference), CreatePropertyNameMapping("DO_Ref"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.SectionAnalytique), CreatePropertyNameMapping("CA_Num"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Statut), CreatePropertyNameMapping("DO_Statut"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.ExpeditionTaux1), CreatePropertyNameMapping("DO_Taxe1"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.ExpeditionTaux2), CreatePropertyNameMapping("DO_Taxe2"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.ExpeditionTaux3), CreatePropertyNameMapping("DO_Taxe3"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TauxEscompte), CreatePropertyNameMapping("DO_TxEscompte"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TypeDocument), CreatePropertyNameMapping("DO_Type"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TypeFraisExpedition), CreatePropertyNameMapping("DO_TypeFrais"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TypeFrancoPort), CreatePropertyNameMapping("DO_TypeFranco"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TypePrixFraisExpedition), CreatePropertyNameMapping("DO_TypeLigneFrais"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TypePrixFrancoPort), CreatePropertyNameMapping("DO_TypeLigneFranco"));
            // Creator and modification date use the cbCreateur and cbModification values rather
            // than literals. The line and nomenclature maps reuse the same pair, so all three maps
            // stay in step if those values change.
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.FraisExpedition), CreatePropertyNameMapping("DO_ValFrais"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.FrancoDePort), CreatePropertyNameMapping("DO_ValFranco"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.NumeroCentraleAchat), CreatePropertyNameMapping("CT_NumCentrale"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.MontantHT), CreatePropertyNameMapping("DO_TotalHT"));
            // This is the only entry in the file given a converter. The value is turned into a
            // string and parsed as a short. If parsing succeeds and the result is above zero, the
            // converter returns that number minus one as an int. Otherwise it returns the original
            // object untouched. Traces: 3 or "3" gives 2; 0 stays 0; -1 stays -1; null stays null
            // because ToString is skipped; "abc" and 40000 (out of short range) are returned
            // unchanged.
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdMotifDevisPerdu), CreatePropertyNameMapping("DO_MotifDevis", (o) => { short ls_value; return short.TryParse(o?.ToString(), out ls_value) && ls_value > 0 ? ls_value - 1 : o; }));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TotalHTNet), CreatePropertyNameMapping("DO_TotalHTNet"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.TotalTTC), CreatePropertyNameMapping("DO_TotalTTC"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.MontantRegle), CreatePropertyNameMapping("DO_MontantRegle"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.GuidFichierPdf), CreatePropertyNameMapping("DO_FactureFile"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.EstValide), CreatePropertyNameMapping("DO_Valide"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateDebutAbonnement), CreatePropertyNameMapping("DO_DebutAbo"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateFinAbonnement), CreatePropertyNameMapping("DO_FinAbo"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateDebutPeriodeAbonnement), CreatePropertyNameMapping("DO_DebutPeriod"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.DateFinPeriodeAbonnement), CreatePropertyNameMapping("DO_FinPeriod"));
            ld_MapProperties.Add(GetPropertyName<Document>(o => o.IdAbonnement), CreatePropertyNameMapping("AB_No"));

            // The fixed entries are added first, then the free-information definitions for
            // documents are passed in with typeof(Document). ToList materializes the sequence
            // once, so the helper gets a list rather than a lazy query.
            AddInfoLibreListToMapProperties(Manager.InfoLibreManager.GetInfosLibresDocument().ToList(), ld_MapProperties, typeof(Document));

            // The returned dictionary holds the fixed document entries plus whatever the
            // free-information step added to it.
            return ld_MapProperties;
        }

        #endregion

        #region Ligne Document

        /// <summary>
        /// Obtient le mappage des propriétés pour une ligne de document.
        /// </summary>
        /// <returns>Le mappage des propriétés.</returns>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesLigneDocument()
        {
            // A collection initializer compiles to Add calls, so a repeated key still throws
            // ArgumentException when the method runs. Here the keys come from nameof instead of
            // GetPropertyName. They are compile-time strings, so renaming a property without
            // updating this list fails to compile rather than producing a stale key.
            Dictionary<string, PropertyNameMapping> ld_MapProperties = new Dictionary<string, PropertyNameMapping>()
            {
                { nameof(LigneDocument.Domaine), CreatePropertyNameMapping("DO_Domaine") },
                { nameof(LigneDocument.TypeDocument), CreatePropertyNameMapping("DO_Type") },
                { nameof(LigneDocument.NumeroDocument), CreatePropertyNameMapping("DO_Piece") },
                { nameof(LigneDocument.Createur), CreatePropertyNameMapping(cbCreateur) },
                { nameof(LigneDocument.DateModification), CreatePropertyNameMapping(cbModification) },
                { nameof(LigneDocument.NumeroTiers), CreatePropertyNameMapping("CT_Num") },
                { nameof(LigneArticle.CMUP), CreatePropertyNameMapping("DL_CMUP") },
                { nameof(LigneArticle.CodeTaxe1), CreatePropertyNameMapping("DL_CodeTaxe1") },
                { nameof(LigneArticle.CodeTaxe2), CreatePropertyNameMapping("DL_CodeTaxe2") },
                { nameof(LigneArticle.CodeTaxe3), CreatePropertyNameMapping("DL_CodeTaxe3") },
                { nameof(LigneDocument.Date), CreatePropertyNameMapping("DO_Date") },
                { nameof(LigneDocument.DateBC), CreatePropertyNameMapping("DL_DateBC") },
                { nameof(LigneDocument.DateBL), CreatePropertyNameMapping("DL_DateBL") },
                { nameof(LigneArticle.DateLivraison), CreatePropertyNameMapping("DO_DateLivr") },
                { nameof(LigneDocument.DatePL), CreatePropertyNameMapping("DL_DatePL") },
                { nameof(LigneDocument.Designation), CreatePropertyNameMapping("DL_Design") },
                { nameof(LigneArticle.EstNomenclature), CreatePropertyNameMapping("DL_TNomencl") },
                { nameof(LigneArticle.EstValorise), CreatePropertyNameMapping("DL_Valorise") },
                { nameof(LigneDocument.Id), CreatePropertyNameMapping("DL_No") },
                { nameof(LigneArticle.IdCollaborateur), CreatePropertyNameMapping("CO_No") },
                { nameof(LigneArticle.IdDepot), CreatePropertyNameMapping("DE_No") },
                { nameof(LigneArticle.IdGamme1), CreatePropertyNameMapping("AG_No1") },
                { nameof(LigneArticle.IdGamme2), CreatePropertyNameMapping("AG_No2") },
                { nameof(LigneArticle.LigneTTC), CreatePropertyNameMapping("DL_TTC") },
                { nameof(LigneArticle.MontantHT), CreatePropertyNameMapping("DL_MontantHT") },
                { nameof(LigneArticle.MontantTTC), CreatePropertyNameMapping("DL_MontantTTC") },
                { nameof(LigneDocument.NumeroDocumentBC), CreatePropertyNameMapping("DL_PieceBC") },
                { nameof(LigneDocument.NumeroDocumentBL), CreatePropertyNameMapping("DL_PieceBL") },
                { nameof(LigneDocument.NumeroDocumentPL), CreatePropertyNameMapping("DL_PiecePL") },
                { nameof(LigneDocument.NumeroLigne), CreatePropertyNameMapping("DL_Ligne") },
                { nameof(LigneArticle.PoidsBrut), CreatePropertyNameMapping("DL_PoidsBrut") },
                { nameof(LigneArticle.PoidsNet), CreatePropertyNameMapping("DL_PoidsNet") },
                { nameof(LigneArticle.PrixRevientUnitaire), CreatePropertyNameMapping("DL_PrixRU") },
                { nameof(LigneArticle.PrixUnitaire), CreatePropertyNameMapping("DL_PrixUnitaire") },
                { nameof(LigneArticle.PrixUnitaireBC), CreatePropertyNameMapping("DL_PUBC") },
                { nameof(LigneArticle.PrixUnitaireDevise), CreatePropertyNameMapping("DL_PUDevise") },
                { nameof(LigneArticle.PrixUnitaireTTC), CreatePropertyNameMapping("DL_PUTTC") },
                { nameof(LigneArticle.Quantite), CreatePropertyNameMapping("DL_Qte") },
                { nameof(LigneArticle.QuantiteBC), CreatePropertyNameMapping("DL_QteBC") },
                { nameof(LigneArticle.QuantiteBL), CreatePropertyNameMapping("DL_QteBL") },
                { nameof(LigneArticle.QuantiteConditionnement), CreatePropertyNameMapping("EU_Qte") },
                { nameof(LigneArticle.QuantitePL), CreatePropertyNameMapping("DL_QtePL") },
                { nameof(LigneArticle.RefArticle), CreatePropertyNameMapping("AR_Ref") },
                { nameof(LigneArticle.RefArticleCompose), CreatePropertyNameMapping("AR_RefCompose") },
                { nameof(LigneArticle.RefFournisseur), CreatePropertyNameMapping("AF_RefFourniss") },
                { nameof(LigneArticle.RemiseType1), CreatePropertyNameMapping("DL_Remise01REM_Type") },
                { nameof(LigneArticle.RemiseType2), CreatePropertyNameMapping("DL_Remise02REM_Type") },
                { nameof(LigneArticle.RemiseType3), CreatePropertyNameMapping("DL_Remise03REM_Type") },
                { nameof(LigneArticle.RemiseValeur1), CreatePropertyNameMapping("DL_Remise01REM_Valeur") },
                { nameof(LigneArticle.RemiseValeur2), CreatePropertyNameMapping("DL_Remise02REM_Valeur") },
                { nameof(LigneArticle.RemiseValeur3), CreatePropertyNameMapping("DL_Remise03REM_Valeur") },
                { nameof(LigneArticle.SectionAnalytique), CreatePropertyNameMapping("CA_Num") },
                { nameof(LigneArticle.Taux1), CreatePropertyNameMapping("DL_Taxe1") },
                { nameof(LigneArticle.Taux2), CreatePropertyNameMapping("DL_Taxe2") },
                { nameof(LigneArticle.Taux3), CreatePropertyNameMapping("DL_Taxe3") }
            };

            // Unlike the document map, no free-information entries are appended. The result
            // contains exactly the entries listed in the initializer.
            return ld_MapProperties;
        }

        #endregion

        #region Nomenclature Article

        /// <summary>
        /// Obtient le mappage des propriétés pour une nomenclature article.
        /// </summary>
        /// <returns>Le mappage des propriétés.</returns>
        private Dictionary<string, PropertyNameMapping> GetMapPropertiesNomenclatureArticle()
        {
            // This map is built with GetPropertyName and Add like the document map, as a new
            // instance per call. It has no converters and no free-information step.
            Dictionary<string, PropertyNameMapping> ld_MapProperties = new Dictionary<string, PropertyNameMapping>();
            // EstQuantiteVariable maps to NO_Type. The member name and field name differ, so the
            // key is the property name and the field is given only by the string.
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.EstQuantiteVariable), CreatePropertyNameMapping("NO_Type"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.EstSousTraitance), CreatePropertyNameMapping("NO_SousTraitance"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.IdDepot), CreatePropertyNameMapping("DE_No"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.IdGamme1), CreatePropertyNameMapping("AG_No1"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.IdGamme2), CreatePropertyNameMapping("AG_No2"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.Operation), CreatePropertyNameMapping("NO_Operation"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.Quantite), CreatePropertyNameMapping("NO_Qte"));
            // The component reference maps to NO_refDet, while the composed article's reference
            // maps to Ar_Ref. The field strings are passed exactly as written, with their casing.
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.refArticleComposant), CreatePropertyNameMapping("NO_refDet"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.RefArticleCompose), CreatePropertyNameMapping("Ar_Ref"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.IndexOrdre), CreatePropertyNameMapping("NO_Ordre"));
            // The composed article's two range identifiers have separate entries. They are
            // distinct from IdGamme1 and IdGamme2 above, which map to AG_No1 and AG_No2.
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.IdGamme1Compose), CreatePropertyNameMapping("AG_No1Comp"));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.IdGamme2Compose), CreatePropertyNameMapping("Ag_no2Comp"));
            // Creator and modification date use the same cbCreateur and cbModification pair as the
            // document and line maps.
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.DateModification), CreatePropertyNameMapping(cbModification));
            ld_MapProperties.Add(GetPropertyName<NomenclatureArticle>(o => o.PourcentageRepartition), CreatePropertyNameMapping("NO_Repartition"));
            // The dictionary holds exactly the fifteen entries added above.
            return ld_MapProperties;
        }

        #endregion
    }
}
