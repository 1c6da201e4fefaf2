/*
 * Converts subscription line records (F_ABOLIGNE) to and from the three domain line kinds:
 * article, text and total. On read, Map chooses the kind from the article reference and amounts,
 * then adds the fields common to all kinds; supplementary texts are fetched by DT_No and cached in
 * TexteSupplementaireDico. On write, MapInsert and MapUpdate dispatch on the runtime type of the
 * line. For article lines, taxes and discounts are written to the record before
 * MontantHelper.MapMontants reads them back to compute prices and amounts, using the currency rate
 * from the subscription header. Insert builds a fresh record, while update clones the stored one
 * and overwrites selected columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V5.Helper.Common;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V5;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM;
using Veldevo.SageFramework.Common.Extensions;
using Arrondis = Veldevo.SageFramework.Common.Arrondis;
using MontantHelper = SageFramework2.BL.I7_70.MontantHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    /// <summary>
    /// Helper AbonnementHelper 
    /// Fournit les méthodes exposés de la couche Documents.
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        private AbonnementLigne Map(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigne aboLigne = null;

            // A line with no article reference but a nonzero quantity or TTC unit price is read as
            // a total line, with null counted as zero. For example, AR_Ref empty and AL_Qte 3
            // gives a total line, while AR_Ref empty with both values null or 0 gives a text line.
            // Any line with AR_Ref set is an article line, whatever its amounts.
            if (string.IsNullOrEmpty(fAboLigne.AR_Ref) && ((fAboLigne.AL_Qte ?? 0) != 0 || (fAboLigne.AL_PUTTC ?? 0) != 0))
            {
                aboLigne = GetAbonnementLigneTotal(fAboLigne);
            }
            else
            {
                aboLigne = string.IsNullOrEmpty(fAboLigne.AR_Ref) ? GetAbonnementLigneTexte(fAboLigne) : GetAbonnementLigneArticle(fAboLigne);
            }

            // These fields are set after the kind-specific mapping, so every kind gets them. Free
            // information is copied into a new list, not shared with the record.
            aboLigne.InfosLibres = new ListInfoLibre();
            fAboLigne.GetInfoLibres().ForEach(o => aboLigne.InfosLibres.Add(o));
            aboLigne.Createur = fAboLigne.cbCreateur;
            // Null audit dates become DefaultCbModificationDateValue or MinDateValue, so the
            // domain object never carries a null date here.
            aboLigne.DateModification = fAboLigne.cbModification ?? DefaultCbModificationDateValue;
            // This may query the database the first time a given DT_No is seen; later calls for it
            // use the cache.
            aboLigne.TexteSupplementaire = MapTexteSupplementaire(fAboLigne.DT_No);
            aboLigne.DateCreation = fAboLigne.cbCreation ?? MinDateValue;
            aboLigne.UtilisateurCreateur = this.GetNomUtilisateurByCbCreationUser(fAboLigne.cbCreationUser);
            

            return aboLigne;
        }

        /// <summary>
        /// Numeric nulls become 0. AL_Valorise and AL_GestAnnee are true only when the stored value
        /// is exactly 1. Enum columns are cast straight from the stored short, so the enum receives
        /// whatever value is stored. Null billing dates become MinDateValue.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneArticle(F_ABOLIGNE fAboLigne)
        {
            var aboLigneArticle = new AbonnementLigneArticle
            {
                CMUP = fAboLigne.AL_CMUP ?? 0,
                Conditionnement = fAboLigne.EU_Enumere,
                Designation = fAboLigne.AL_Design,
                EstValorise = (fAboLigne.AL_Valorise ?? 0) == 1,
                Id = fAboLigne.AL_No ?? 0,
                IdAbonnement = fAboLigne.AB_No,
                IdCollaborateur = fAboLigne.CO_No ?? 0,
                IdDepot = fAboLigne.DE_No ?? 0,
                IdGamme1 = fAboLigne.AG_No1 ?? 0,
                IdGamme2 = fAboLigne.AG_No2 ?? 0,
                LigneTTC = (TypePrix)(fAboLigne.AL_TTC ?? 0),
                MontantHT = fAboLigne.AL_MontantHT ?? 0,
                MontantTTC = fAboLigne.AL_MontantTTC ?? 0,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                RefArticle = fAboLigne.AR_Ref,
                PoidsBrut = fAboLigne.AL_PoidsBrut ?? 0,
                PoidsNet = fAboLigne.AL_PoidsNet ?? 0,
                PrixRevientUnitaire = fAboLigne.AL_PrixRU ?? 0,
                PrixUnitaire = fAboLigne.AL_PrixUnitaire ?? 0,
                PrixUnitaireDevise = fAboLigne.AL_PUDevise ?? 0,
                Quantite = fAboLigne.AL_Qte ?? 0,
                QuantiteConditionnement = fAboLigne.EU_Qte ?? 0,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
                PrixUnitaireTTC = fAboLigne.AL_PUTTC ?? 0,
                RefArticleCompose = fAboLigne.AR_RefCompose,
                Reference = fAboLigne.AL_Ref,
                RefFournisseur = fAboLigne.AF_RefFourniss,
                RemiseType1 = (RemiseTypeLigne)(fAboLigne.AL_Remise01REM_Type ?? 0),
                RemiseType2 = (RemiseTypeLigne)(fAboLigne.AL_Remise02REM_Type ?? 0),
                RemiseType3 = (RemiseTypeLigne)(fAboLigne.AL_Remise03REM_Type ?? 0),
                RemiseValeur1 = fAboLigne.AL_Remise01REM_Valeur ?? 0,
                RemiseValeur2 = fAboLigne.AL_Remise02REM_Valeur ?? 0,
                RemiseValeur3 = fAboLigne.AL_Remise03REM_Valeur ?? 0,
                SectionAnalytique = fAboLigne.CA_Num,
                Periodicite = (PeriodiciteLigne)(fAboLigne.AL_Period ?? 0),
                DateDebutFacturation = fAboLigne.AL_Debut ?? MinDateValue,
                DateFinFacturation = fAboLigne.AL_Fin ?? MinDateValue,
                GestionAnnee = (fAboLigne.AL_GestAnnee ?? 0) == 1,
                Prorata = (AbonnementProrataLigne)(fAboLigne.AL_Prorata ?? 0),
                CodeTaxe1 = fAboLigne.AL_CodeTaxe1,
                CodeTaxe2 = fAboLigne.AL_CodeTaxe2,
                CodeTaxe3 = fAboLigne.AL_CodeTaxe3,
            };
            return aboLigneArticle;
        }

        /// <summary>
        /// A text line keeps only identity, position, reference, designation and reconduction; any
        /// stored amounts or quantities are dropped.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTexte(F_ABOLIGNE fAboLigne)
        {
            var aboLigneTexte = new AbonnementLigneTexte
            {
                Id = fAboLigne.AL_No ?? 0,
                IdAbonnement = fAboLigne.AB_No,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                Reference = fAboLigne.AL_Ref,
                Designation = fAboLigne.AL_Design,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0)
            };

            return aboLigneTexte;
        }

        /// <summary>
        /// A total line keeps quantity, weights and HT/TTC amounts, but no article, unit prices,
        /// taxes or discounts.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTotal(F_ABOLIGNE fAboLigne)
        {
            var aboLigneTotal = new AbonnementLigneTotal
            {
                Id = fAboLigne.AL_No ?? 0,
                IdAbonnement = fAboLigne.AB_No,
                NumeroLigne = fAboLigne.AL_Ligne ?? 0,
                Designation = fAboLigne.AL_Design,
                MontantHT = fAboLigne.AL_MontantHT ?? 0,
                MontantTTC = fAboLigne.AL_MontantTTC ?? 0,
                PoidsBrut = fAboLigne.AL_PoidsBrut ?? 0,
                PoidsNet = fAboLigne.AL_PoidsNet ?? 0,
                Quantite = fAboLigne.AL_Qte ?? 0,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
                Reference = fAboLigne.AL_Ref
            };

            return aboLigneTotal;
        }

        /// <summary>
        /// Returns null when DT_No is null or 0. Otherwise the dictionary is checked first; on a
        /// miss, the first F_DOCLIGNETEXT row with that DT_No is read. Its text, or null when no
        /// row exists, is cached. For example, DT_No 12 with no row caches null under 12, so a
        /// second call returns null without another query.
        /// </summary>
        private string MapTexteSupplementaire(int? dtNoNullable)
        {
            string texte = null;
            int dtNo = dtNoNullable ?? 0;

            // Short-circuit evaluation means DT_No 0 never touches the dictionary. On a hit,
            // TryGetValue has already filled texte through its out parameter.
            if (dtNo != 0 && !TexteSupplementaireDico.TryGetValue(dtNo, out texte))
            {
                F_DOCLIGNETEXTRepository fDocLigneTextRepository = new F_DOCLIGNETEXTRepository(Context);

                F_DOCLIGNETEXT fDocLigneText =
                    fDocLigneTextRepository
                        .GetByWhere("DT_No = @dtNo",
                            new List<SqlParameter>() { new SqlParameter("@dtNo", dtNo) }).FirstOrDefault();

                if (fDocLigneText != null)
                {
                    texte = fDocLigneText.DT_Text;
                }

                // Add runs only after a failed TryGetValue, so the key cannot already exist at
                // this point.
                TexteSupplementaireDico.Add(dtNo, texte);
            }

            return texte;
        }

        /// <summary>
        /// A null line gives null. Types are matched in order, so a subclass of
        /// AbonnementLigneArticle would take the article branch. Only article lines need the
        /// subscription header, which supplies currency data. Free information is attached to the
        /// new record, the supplementary text is inserted and its number stored in DT_No, and
        /// cbCreateur is always set to "W100".
        /// </summary>
        private F_ABOLIGNE MapInsert(AbonnementLigne abonnementLigne, Guid? guidCreateur)
        {
            F_ABOLIGNE fAboLigne = null;

            if (abonnementLigne == null)
            {
                return null;
            }

            if (abonnementLigne is AbonnementLigneArticle abonnementLigneArticle)
            {
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
                fAboLigne = MapInsertLigne(abonnementLigneArticle, abonnementEntete );
            }
            else if (abonnementLigne is AbonnementLigneTexte abonnementLigneTexte)
            {
                fAboLigne = MapInsertLigne(abonnementLigneTexte);
            }
            else if (abonnementLigne is AbonnementLigneTotal abonnementLigneTotal)
            {
                fAboLigne = MapInsertLigne(abonnementLigneTotal);
            }

            // Reached when the line is none of the three known kinds, or when a kind-specific
            // mapper returned null.
            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            if (abonnementLigne.InfosLibres != null)
            {
                abonnementLigne.InfosLibres.ForEach(o => fAboLigne.AddInfoLibre(o));
            }

            fAboLigne.cbCreationUser = guidCreateur;
            // The DT_No assigned here links the record to the supplementary text saved by
            // InsertTextSupplementaire.
            fAboLigne.DT_No = InsertTextSupplementaire(abonnementLigne.TexteSupplementaire, guidCreateur);
            fAboLigne.cbCreateur = "W100";

            return fAboLigne;
        }

        /// <summary>
        /// Dispatches to the MapUpdate overload for the line's kind. Free information is not put on
        /// the record: it is saved straight away by UpdateInfosLibreLignesAbonnement, keyed by the
        /// line Id, and only when the list has items. A null or empty list therefore leaves stored
        /// values unchanged. The supplementary text is updated against the record's existing DT_No,
        /// or 0 when it has none.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigne abonnementLigne, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = null;

            if (abonnementLigne == null)
            {
                return null;
            }

            if (abonnementLigne is AbonnementLigneArticle abonnementLigneArticle)
            {
                // The pattern variable has static type AbonnementLigneArticle, so overload
                // resolution picks the article overload instead of calling this method again.
                fAboLigne = MapUpdate(abonnementLigneArticle, oldFAboLigne);
            }
            else if (abonnementLigne is AbonnementLigneTexte abonnementLigneTexte)
            {
                fAboLigne = MapUpdate(abonnementLigneTexte, oldFAboLigne);
            }
            else if (abonnementLigne is AbonnementLigneTotal abonnementLigneTotal)
            {
                fAboLigne = MapUpdate(abonnementLigneTotal, oldFAboLigne);
            }

            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            if (abonnementLigne.InfosLibres != null && abonnementLigne.InfosLibres.Count() > 0)
            {
                UpdateInfosLibreLignesAbonnement(abonnementLigne.Id, abonnementLigne.InfosLibres);
            }

            UpdateTextSupplementaire(abonnementLigne.TexteSupplementaire, fAboLigne.DT_No ?? 0);

            return fAboLigne;
        }

        /// <summary>
        /// Starts from GetNewF_ABOLIGNE and copies the input. A CMUP of 0 is replaced by
        /// CalculCMUP's result.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneArticle aboLigneArticle, AbonnementEntete abonnementEntete)
        {

            F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();
            fAboLigne.AB_No = aboLigneArticle.IdAbonnement;
            fAboLigne.AF_RefFourniss = aboLigneArticle.RefFournisseur;
            fAboLigne.AG_No1 = aboLigneArticle.IdGamme1;
            fAboLigne.AG_No2 = aboLigneArticle.IdGamme2;
            fAboLigne.AR_Ref = aboLigneArticle.RefArticle;

            fAboLigne.AL_CMUP = aboLigneArticle.CMUP == 0? CalculCMUP(aboLigneArticle) : aboLigneArticle.CMUP;

            fAboLigne.AL_PrixUnitaire = aboLigneArticle.PrixUnitaire;
            fAboLigne.AL_Qte = aboLigneArticle.Quantite;
            fAboLigne.AL_PoidsNet = aboLigneArticle.PoidsNet;
            fAboLigne.AL_PoidsBrut = aboLigneArticle.PoidsBrut;
            fAboLigne.AL_MontantHT = aboLigneArticle.MontantHT;
            fAboLigne.AL_MontantTTC = aboLigneArticle.MontantTTC;
            fAboLigne.AL_CodeTaxe1 = aboLigneArticle.CodeTaxe1;
            fAboLigne.AL_CodeTaxe2 = aboLigneArticle.CodeTaxe2;
            fAboLigne.AL_CodeTaxe3 = aboLigneArticle.CodeTaxe3;
            fAboLigne.CO_No = aboLigneArticle.IdCollaborateur;
            fAboLigne.DE_No = aboLigneArticle.IdDepot;
            fAboLigne.CA_Num = aboLigneArticle.SectionAnalytique;
            fAboLigne.AL_Design = aboLigneArticle.Designation;
            fAboLigne.AL_Valorise = (short)(aboLigneArticle.EstValorise ? 1 : 0);
            // A null reference is stored as an empty string, and the packaging label is truncated
            // by LimitText(35).
            fAboLigne.AL_Ref = aboLigneArticle.Reference ?? string.Empty;
            fAboLigne.EU_Enumere = aboLigneArticle.Conditionnement.LimitText(35);
            fAboLigne.AL_TTC = (short)aboLigneArticle.LigneTTC;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            // Taxes and discounts must be on the record before MapMontantsInsert, which reads them
            // back through GetTaxeDatas and the AL_RemiseXX columns.
            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);

            // The header's rate is used only when its currency resolves, and a zero rate becomes
            // 1. For example, no currency gives 1, a currency with rate 0 gives 1, and a currency
            // with rate 1.2 gives 1.2.
            Devise devise = GetDevise(abonnementEntete.IdDevise);
            decimal coursDevise = 0;

            if (devise != null)
            {
                coursDevise = abonnementEntete.CoursDevise;
            }

            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // The article must exist; a missing reference throws here, before the amounts are
            // mapped.
            Article article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            // AL_FactPoids must be set before MapMontantsInsert, which passes (AL_FactPoids == 1)
            // to MontantHelper.MapMontants.
            fAboLigne.AL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);

            MapMontantsInsert(aboLigneArticle, fAboLigne, devise, coursDevise);
            // The unit cost price is calculated after MapMontantsInsert has written the prices and
            // amounts.
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);

            // The position comes from GetNextAlLigne, so any NumeroLigne on the input is ignored
            // on insert.
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneArticle.IdAbonnement);

            fAboLigne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = (short)(aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboLigne.AL_Prorata = (short)aboLigneArticle.Prorata;

            return fAboLigne;
        }

        /// <summary>
        /// Works on a clone of the stored record, so columns not set here keep their stored values:
        /// article reference, ranges, depot, CMUP, HT/TTC mode and AL_FactPoids. AL_Ref is reset to
        /// the stored value, so an incoming Reference is ignored. Weights, collaborator and
        /// analytic section are decided by helpers that also receive the old record.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE oldLigneRead)
        {
            F_ABOLIGNE fAboLigne = (F_ABOLIGNE) Clone(oldLigneRead);

            fAboLigne.AL_Qte = aboLigneArticle.Quantite;
            fAboLigne.AL_Design = aboLigneArticle.Designation;
            fAboLigne.AL_Ref = oldLigneRead.AL_Ref;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;
            // As on insert, taxes and discounts come first because MapMontantsUpdate reads them
            // from this record.
            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);
            MapPoids(fAboLigne, aboLigneArticle, oldLigneRead);
            MapMontantsUpdate(aboLigneArticle, fAboLigne, oldLigneRead);
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);
            MapCollaborateur(fAboLigne, aboLigneArticle, oldLigneRead);
            MapSectionAnalytique(fAboLigne, aboLigneArticle, oldLigneRead);
            fAboLigne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = (short)(aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboLigne.AL_Prorata = (short)aboLigneArticle.Prorata;

            return fAboLigne;
        }

        private void MapMontantsInsert(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne, Devise devise,
            decimal coursDevise)
        {
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // The unit price given to the calculation depends on the line's HT/TTC mode. A TTC
            // line uses `PrixUnitaireTTC`; an HT line uses `PrixUnitaire`.
            decimal prixUnitaire = abonnementLigneArticle.LigneTTC == TypePrix.TTC
                ? abonnementLigneArticle.PrixUnitaireTTC
                : abonnementLigneArticle.PrixUnitaire;

            // The document domain passed to the amount calculation comes from the subscription's
            // third-party type.
            var docEntete = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            DomaineDocument domaine = GetDomaineFromAbonnementTypeTiers(docEntete.AbonnementTypeTiers);
            IEnumerable<TaxeData> taxeDatas = GetTaxeDatas(fAboLigne);

            // The three (value, type) discount pairs are read from the record in order 1 to 3, so
            // they hold the values MapRemises has just written.
            Tuple<decimal?, short?>[] remises =
            {
                new Tuple<decimal?, short?>(fAboLigne.AL_Remise01REM_Valeur, fAboLigne.AL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fAboLigne.AL_Remise02REM_Valeur, fAboLigne.AL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fAboLigne.AL_Remise03REM_Valeur, fAboLigne.AL_Remise03REM_Type)
            };

            // MapMontants writes its results through these setters: HT and TTC unit prices, HT and
            // TTC amounts, and the currency unit price, all written onto fAboLigne.
            MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigne.AL_PoidsNet ?? 0,
                ArrondiHelper.Arrondis,
                abonnementLigneArticle.LigneTTC == TypePrix.TTC,
                domaine,
                taxeDatas,
                remises,
                devise,
                coursDevise,
                d => fAboLigne.AL_PrixUnitaire = d,
                d => fAboLigne.AL_PUTTC = d,
                d => fAboLigne.AL_MontantHT = d,
                d => fAboLigne.AL_MontantTTC = d,
                d => fAboLigne.AL_PUDevise = d,
                (fAboLigne.AL_FactPoids ?? 0) == 1,
                false);
        }

        /// <summary>
        /// Unlike insert, HT/TTC mode and AL_FactPoids come from the stored record, and the
        /// subscription is found through the stored AB_No rather than the incoming IdAbonnement.
        /// </summary>
        private void MapMontantsUpdate(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneDest,
            F_ABOLIGNE fAboLigneOld)
        {
            // The update path uses the header's currency and rate, as on insert; a rate of 1 is
            // used when the currency does not resolve or the rate is zero.
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            Devise devise = GetDevise(abonnementEntete.IdDevise);
            decimal coursDevise = devise != null ? abonnementEntete.CoursDevise : 0;

            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // For example, a stored AL_TTC of 1 makes the calculation use PrixUnitaireTTC, even if
            // the incoming LigneTTC says HT.
            bool estTTC = fAboLigneOld.AL_TTC == 1;

            var prixUnitaire = estTTC
                ? abonnementLigneArticle.PrixUnitaireTTC
                : abonnementLigneArticle.PrixUnitaire;

            Abonnement abonnement = GetAbonnementThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);

            DomaineDocument domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            // Taxes and discounts are read from the destination record, which already holds the
            // values just mapped from the input.
            IEnumerable<TaxeData> taxeDatas = GetTaxeDatas(fAboLigneDest);

            Tuple<decimal?, short?>[] remises =
            {
                new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise01REM_Valeur, fAboLigneDest.AL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise02REM_Valeur, fAboLigneDest.AL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise03REM_Valeur, fAboLigneDest.AL_Remise03REM_Type)
            };

            // The results are written onto the destination record, replacing the prices and
            // amounts cloned from the stored line.
            MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigneDest.AL_PoidsNet ?? 0,
                ArrondiHelper.Arrondis,
                estTTC,
                domaine,
                taxeDatas,
                remises,
                devise,
                coursDevise,
                d => fAboLigneDest.AL_PrixUnitaire = d,
                d => fAboLigneDest.AL_PUTTC = d,
                d => fAboLigneDest.AL_MontantHT = d,
                d => fAboLigneDest.AL_MontantTTC = d,
                d => fAboLigneDest.AL_PUDevise = d,
                (fAboLigneOld.AL_FactPoids ?? 0) == 1,
                false);
        }
    }
}
