/*
 * Converts subscription lines between the domain types (article, text and total lines) and
 * F_ABOLIGNE rows, for inserts, updates and reading total lines back. Insert and update first
 * dispatch on the runtime subtype of the line, then attach free fields and the extra text, and
 * throw ApplicationException for any other subtype. Article lines are filled step by step on one
 * F_ABOLIGNE object, and later steps read what earlier ones wrote. Taxes and discounts must be set
 * before MontantHelper.MapMontants reads them, and the amounts must be set before the cost price
 * is derived from AL_MontantHT. Extra texts read from F_DOCLIGNETEXT are cached in the shared
 * TexteSupplementaireDico, keyed by DT_No.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.I7_70;
using Article = Veldevo.SageFramework.DataModel.Article;
using Collaborateur = Veldevo.SageFramework.DataModel.Collaborateur;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C.Dto.F_ABOLIGNE;
using F_DOCLIGNETEXTRepository = Veldevo.SageFramework.Dal._100C.Repository.F_DOCLIGNETEXTRepository;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region private

        /// <summary>
        /// Builds an AbonnementLigneTotal from a stored row, typed as the base class. Each nullable
        /// numeric column falls back to 0, so a row with null AL_Qte reads as quantity 0.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTotal(F_ABOLIGNE fAboLigne)
        {
            var result = new AbonnementLigneTotal();
            result.Id = fAboLigne.AL_No.GetValueOrDefault();
            result.IdAbonnement = fAboLigne.AB_No;
            result.NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault();
            result.Designation = fAboLigne.AL_Design;
            result.MontantHT = fAboLigne.AL_MontantHT.GetValueOrDefault();
            result.MontantTTC = fAboLigne.AL_MontantTTC.GetValueOrDefault();
            result.PoidsBrut = fAboLigne.AL_PoidsBrut.GetValueOrDefault();
            result.PoidsNet = fAboLigne.AL_PoidsNet.GetValueOrDefault();
            result.Quantite = fAboLigne.AL_Qte.GetValueOrDefault();
            // The stored Int16 is cast straight to the enum, so a null column becomes the enum
            // value 0.
            result.Reconduction =
                (ReconductionLigne) fAboLigne.AL_Reconduction.GetValueOrDefault();
            result.Reference = fAboLigne.AL_Ref;
            return result;
        }

        /// <summary>
        /// Returns the extra text for a DT_No. It gives null when the number is null or 0, when no
        /// text row exists, or when the cache already holds null for it.
        /// </summary>
        private string MapTexteSupplementaire(int? dtNoNullable)
        {
            String result = null;
            var dtNo = dtNoNullable.GetValueOrDefault();
            // A DT_No of 0 short-circuits before the cache lookup, so "no text" never reaches the
            // database or the dictionary.
            if (dtNo != 0 && !TexteSupplementaireDico.TryGetValue(dtNo, out result))
            {
                var docLigneTextRep = new F_DOCLIGNETEXTRepository(Context);
                // Parameterised query on DT_No; only the first matching row is used.
                var docLigneText = docLigneTextRep.GetByWhere("DT_No = @dtNo",
                    new List<SqlParameter> {new SqlParameter("@dtNo", dtNo)}
                    , null, 0, 0, null).FirstOrDefault();

                if (docLigneText != null)
                {
                    result = docLigneText.DT_Text;
                }

                // Runs on every cache miss, even when no row was found, so a missing text is
                // cached as null and not queried again for the same number.
                TexteSupplementaireDico.Add(dtNo, result);
            }

            return result;
        }

        /// <summary>
        /// Turns a new domain line into a row ready for insertion and returns null for a null line.
        /// Only the three known subtypes produce a row.
        /// </summary>
        private F_ABOLIGNE MapInsert(AbonnementLigne abonnementLigne, Guid? guidCreateur)
        {
            F_ABOLIGNE fAboLigne = null;
            if (abonnementLigne == null)
            {
                return null;
            }

            {
                var aboLigneArticle = abonnementLigne as AbonnementLigneArticle;
                if (aboLigneArticle != null)
                {
                    // Only article lines need the subscription header, which feeds the currency
                    // used when pricing the line.
                    var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
                    fAboLigne = MapInsertLigne(aboLigneArticle, abonnementEntete);
                }
                else
                {
                    var aboLigneTexte = abonnementLigne as AbonnementLigneTexte;
                    if (aboLigneTexte != null)
                    {
                        fAboLigne = MapInsertLigne(aboLigneTexte);
                    }
                    else
                    {
                        var aboLigneTotal = abonnementLigne as AbonnementLigneTotal;
                        if (aboLigneTotal != null)
                        {
                            fAboLigne = MapInsertLigne(aboLigneTotal);
                        }
                    }
                }
            }
            // Reached when the line is some other subclass of AbonnementLigne, because none of the
            // casts above matched.
            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            if (abonnementLigne.InfosLibres != null)
            {
                // Free fields are copied one by one onto the row; a null list is skipped.
                abonnementLigne.InfosLibres.ForEach(o => fAboLigne.AddInfoLibre(o));
            }

            // The extra text is stored first and its number is written on the row, tagged with the
            // creator's Guid.
            fAboLigne.DT_No = InsertTextSupplementaire(abonnementLigne.TexteSupplementaire, guidCreateur);
            // Set on every row built by this method, whatever the line subtype.
            fAboLigne.cbCreateur = "W100";
            return fAboLigne;
        }

        /// <summary>
        /// Counterpart of MapInsert for existing rows: it merges the incoming line into a copy
        /// built from the stored row. It returns null for a null line and throws for an unknown
        /// subtype.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigne abonnementLigne, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE result = null;

            if (abonnementLigne == null)
                return null;
            else if (abonnementLigne is AbonnementLigneArticle)
                result = MapUpdate(abonnementLigne as AbonnementLigneArticle, oldFAboLigne);
            else if (abonnementLigne is AbonnementLigneTexte)
                result = MapUpdate(abonnementLigne as AbonnementLigneTexte, oldFAboLigne);
            else if (abonnementLigne is AbonnementLigneTotal)
                result = MapUpdate(abonnementLigne as AbonnementLigneTotal, oldFAboLigne);

            if (result == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            // Free fields are updated by the line's Id, and only when at least one is supplied. An
            // empty list leaves the stored values as they are.
            if (abonnementLigne.InfosLibres != null && abonnementLigne.InfosLibres.Count() > 0)
                UpdateInfosLibreLignesAbonnement(abonnementLigne.Id, abonnementLigne.InfosLibres);

            // The text is updated under the row's existing DT_No; a null DT_No is passed as 0.
            UpdateTextSupplementaire(abonnementLigne.TexteSupplementaire, result.DT_No.GetValueOrDefault());

            return result;
        }

        /// <summary>
        /// Builds a complete new article row. The header argument supplies the currency and
        /// exchange rate used for the amounts.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneArticle aboLigneArticle,
            AbonnementEntete abonnementEntete)
        {
            var fAboLigne = GetNewF_ABOLIGNE();
            fAboLigne.AB_No = aboLigneArticle.IdAbonnement;
            fAboLigne.AF_RefFourniss = aboLigneArticle.RefFournisseur;
            fAboLigne.AG_No1 = aboLigneArticle.IdGamme1;
            fAboLigne.AG_No2 = aboLigneArticle.IdGamme2;
            fAboLigne.AR_Ref = aboLigneArticle.RefArticle;
            
            // A CMUP of 0 is read as "not supplied", and CalculCMUP derives one instead. Any
            // non-zero value is stored as given.
            if (aboLigneArticle.CMUP == 0)
            {
                fAboLigne.AL_CMUP = CalculCMUP(aboLigneArticle);
            }
            else
            {
                fAboLigne.AL_CMUP = aboLigneArticle.CMUP;
            }

            // Unit price and amounts are copied from the line here. The callbacks passed to
            // MontantHelper.MapMontants below write into these same fields.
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
            fAboLigne.AL_Valorise = (Int16)(aboLigneArticle.EstValorise ? 1 : 0);
            // A null reference is stored as an empty string rather than null.
            fAboLigne.AL_Ref = aboLigneArticle.Reference ?? String.Empty;
            fAboLigne.EU_Enumere =
                Veldevo.SageFramework.Bll.Common.TextHelper.LimitText(aboLigneArticle.Conditionnement, 21);
            fAboLigne.AL_TTC = (Int16)aboLigneArticle.LigneTTC;
            
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;
            // Must run before MapMontantsInsert, which builds its tax and discount inputs from the
            // AL_Taxe and AL_Remise fields these two calls fill in.
            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);

            var devise = GetDevise(abonnementEntete.IdDevise);            
            var coursDevise = default(decimal);
            // The header's rate counts only when its currency resolves to a Devise; otherwise the
            // rate stays 0.
            if (devise != null)
            {
                //On récupère le cours associé à la devise lors de l'enregistrement de l'abonnement
                coursDevise = abonnementEntete.CoursDevise;
            }
            // A rate of 0, from a missing currency or an unset header rate, becomes 1. For
            // example, a header with no currency prices the line with rate 1.
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }
            
           
            // AL_FactPoids is set before MapMontantsInsert, which reads it.
            var article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            fAboLigne.AL_FactPoids = (Int16)(article.FacturationPoids ? 1 : 0);

            // The cost price is computed after the amounts because, for customer subscriptions, it
            // is derived from the AL_MontantHT that MapMontantsInsert has just written.
            MapMontantsInsert(aboLigneArticle, fAboLigne, devise, coursDevise);            
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);
            // The line number is taken from GetNextAlLigne for this subscription.
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneArticle.IdAbonnement);
            
            fAboLigne.AL_Reconduction = (Int16)aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (Int16)aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = (Int16)(aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboLigne.AL_Prorata = (Int16)aboLigneArticle.Prorata;
                        
            return fAboLigne;
        }

        /// <summary>
        /// Updates an article line on a clone of the stored row, so any column not mapped here
        /// keeps its stored value. The article, CMUP, depot and price mode are not taken from the
        /// incoming line.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE oldLigneRead)
        {
            var fAboLigne = Clone(oldLigneRead);
            fAboLigne.AL_Qte = aboLigneArticle.Quantite;
            fAboLigne.AL_Design = aboLigneArticle.Designation;
            // The incoming Reference is ignored on update; the stored reference is kept.
            fAboLigne.AL_Ref = oldLigneRead.AL_Ref;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);
            // Must run before MapMontantsUpdate, which reads AL_PoidsNet from the destination row
            // for weight billing.
            MapPoids(fAboLigne, aboLigneArticle, oldLigneRead);
            // Same ordering rule as on insert: taxes, discounts and weights first, then amounts,
            // then cost price.
            MapMontantsUpdate(aboLigneArticle, fAboLigne, oldLigneRead);
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);
            // Collaborator and analytic section are validated only when they differ from the
            // stored row.
            MapCollaborateur(fAboLigne, aboLigneArticle, oldLigneRead);
            MapSectionAnalytique(fAboLigne, aboLigneArticle, oldLigneRead);

            fAboLigne.AL_Reconduction = (Int16) aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (Int16) aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = (Int16) (aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboLigne.AL_Prorata = (Int16) aboLigneArticle.Prorata;
            return fAboLigne;
        }

        /// <summary>
        /// LigneTTC decides both whether the incl.-tax or excl.-tax unit price is the base and how
        /// the line itself is priced.
        /// </summary>
        private void MapMontantsInsert(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne,
            Devise devise, decimal coursDevise)
        {
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // With TypePrix.TTC the incl.-tax unit price is the input; with any other value it is
            // the excl.-tax price.
            var prixUnitaire = abonnementLigneArticle.LigneTTC == TypePrix.TTC
                ? abonnementLigneArticle.PrixUnitaireTTC
                : abonnementLigneArticle.PrixUnitaire;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // The domain comes from the subscription's third-party type and selects which tax and
            // rounding rules apply.
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            var taxeDatas = GetTaxeDatas(fAboLigne);
            // The three discounts are read from the row, as value and type pairs in slot order 1
            // to 3, so MapRemises must already have run.
            var remises = new Tuple<decimal?, short?>[]
            {
                new Tuple<decimal?, short?>
                    (fAboLigne.AL_Remise01REM_Valeur, fAboLigne.AL_Remise01REM_Type),
                new Tuple<decimal?, short?>
                    (fAboLigne.AL_Remise02REM_Valeur, fAboLigne.AL_Remise02REM_Type),
                new Tuple<decimal?, short?>
                    (fAboLigne.AL_Remise03REM_Valeur, fAboLigne.AL_Remise03REM_Type),
            };

            MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigne.AL_PoidsNet.GetValueOrDefault(),
                ArrondiHelper.Arrondis,
                abonnementLigneArticle.LigneTTC == TypePrix.TTC,
                domaine,
                taxeDatas,
                remises,
                devise,
                coursDevise,
                prixUnitaireArrondi =>
                {
                    fAboLigne.AL_PrixUnitaire = prixUnitaireArrondi;
                },
                prixUnitaireTTCDevise =>
                {
                    fAboLigne.AL_PUTTC = prixUnitaireTTCDevise;
                },
                (montantHT) =>
                {
                    fAboLigne.AL_MontantHT = montantHT;
                },
                (montantTTC) =>
                {
                    fAboLigne.AL_MontantTTC = montantTTC;
                },
                (prixUnitaireDevis)=>{
                    fAboLigne.AL_PUDevise=prixUnitaireDevis;
                },
                fAboLigne.AL_FactPoids==1, false);
        }

        /// <summary>
        /// On update the header's currency and rate are used, as on insert. Price mode and weight
        /// billing come from the stored row, not from the incoming line.
        /// </summary>
        private void MapMontantsUpdate(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneDest,
            F_ABOLIGNE fAboLigneOld)

        {

            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var devise = GetDevise(abonnementEntete.IdDevise);
            // With no resolvable currency the rate is 0, then forced to 1 below, the same as on
            // insert.
            var coursDevise = devise != null ? abonnementEntete.CoursDevise : 0m;
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // The stored AL_TTC decides whether the incl.-tax price is used, so an update cannot
            // switch a line between incl.- and excl.-tax pricing.
            var estTTC = fAboLigneOld.AL_TTC == 1;
            var prixUnitaire = estTTC
                ? abonnementLigneArticle.PrixUnitaireTTC
                : abonnementLigneArticle.PrixUnitaire;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            // Taxes and discounts come from the destination row, so the updated values set by
            // MapTaxes and MapRemises are used, not the stored ones.
            var taxeDatas = GetTaxeDatas(fAboLigneDest);
            var remises = new Tuple<decimal?, short?>[]
            {
                new Tuple<decimal?, short?>
                    (fAboLigneDest.AL_Remise01REM_Valeur, fAboLigneDest.AL_Remise01REM_Type),
                new Tuple<decimal?, short?>
                    (fAboLigneDest.AL_Remise02REM_Valeur, fAboLigneDest.AL_Remise02REM_Type),
                new Tuple<decimal?, short?>
                    (fAboLigneDest.AL_Remise03REM_Valeur, fAboLigneDest.AL_Remise03REM_Type),
            };

            MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigneDest.AL_PoidsNet.GetValueOrDefault(),
                ArrondiHelper.Arrondis,
                estTTC,
                domaine,
                taxeDatas,
                remises,
                devise,
                coursDevise,
                prixUnitaireArrondi =>
                {
                    fAboLigneDest.AL_PrixUnitaire = prixUnitaireArrondi;
                },
                prixUnitaireTTCDevise =>
                {
                    fAboLigneDest.AL_PUTTC = prixUnitaireTTCDevise;
                },
                (montantHT) =>
                {
                    fAboLigneDest.AL_MontantHT = montantHT;
                },
                (montantTTC) =>
                {
                    fAboLigneDest.AL_MontantTTC = montantTTC;
                },
                 (prixUnitaireDevis) =>
                {
                    fAboLigneDest.AL_PUDevise = prixUnitaireDevis;
                },
                fAboLigneOld.AL_FactPoids==1, false);
        }

        /// <summary>
        /// Sets the gross and net weights on update. When the quantity changes, a zero weight from
        /// the caller means "rescale the stored weight".
        /// </summary>
        private void MapPoids(F_ABOLIGNE fAboLigneDest, AbonnementLigneArticle abonnementLigneArticle,
            F_ABOLIGNE fAboLigneOld)
        {
            // A null stored quantity also counts as a change, because the non-null quantity
            // differs from null.
            if (abonnementLigneArticle.Quantite != fAboLigneOld.AL_Qte)
            {
                var oldQte = fAboLigneOld.AL_Qte.GetValueOrDefault();
                if (abonnementLigneArticle.PoidsBrut != 0)
                {
                    fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                }
                else if (oldQte != 0)
                {
                    // Per-unit weight times the new quantity. For example, a stored gross weight
                    // of 10 at quantity 4 gives 2.5 per unit; at quantity 6 the new gross weight
                    // is 15.
                    var poidsUnitaire = fAboLigneOld.AL_PoidsBrut.GetValueOrDefault() / oldQte;
                    // If the stored quantity was 0 and no weight is supplied, neither branch runs
                    // and the cloned weight stays unchanged.
                    fAboLigneDest.AL_PoidsBrut = poidsUnitaire * abonnementLigneArticle.Quantite;
                }

                if (abonnementLigneArticle.PoidsNet != 0)
                {
                    fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
                }
                else if (oldQte != 0)
                {
                    var poidsUnitaire = fAboLigneOld.AL_PoidsNet.GetValueOrDefault() / oldQte;
                    fAboLigneDest.AL_PoidsNet = poidsUnitaire * abonnementLigneArticle.Quantite;
                }
            }
            else
            {
                // With an unchanged quantity the supplied weights are copied as given, including
                // 0.
                fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
            }
        }

        /// <summary>
        /// Changes the collaborator only when the Id differs from the stored one. The new
        /// collaborator must exist and pass the check against the subscription, otherwise an
        /// exception is thrown. An unchanged Id keeps the cloned value.
        /// </summary>
        private void MapCollaborateur(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne,
            F_ABOLIGNE fAboLigneOld)
        {
            if (abonnementLigne.IdCollaborateur != fAboLigneOld.CO_No)
            {
                Collaborateur collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigne.IdCollaborateur);

                var abonnement = GetAbonnementById(abonnementLigne.IdAbonnement);
                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);
                fAboLigneDest.CO_No = collaborateur.Id;
            }
        }

        /// <summary>
        /// Keeps the stored depot; when it is null or 0, the main depot from GetIdDepotPrincipal is
        /// used instead.
        /// </summary>
        private void MapDepot(F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            fAboLigneDest.DE_No = fAboLigneOld.DE_No;
            if (fAboLigneDest.DE_No.GetValueOrDefault() == 0)
                fAboLigneDest.DE_No = GetIdDepotPrincipal();
        }

        /// <summary>
        /// An unchanged section is kept without calling CheckSectionAnalytique; only a different
        /// value goes through that check before being stored.
        /// </summary>
        private void MapSectionAnalytique(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne,
            F_ABOLIGNE fAboLigneOld)
        {
            String sectionAnalytique = null;
            if (abonnementLigne.SectionAnalytique == fAboLigneOld.CA_Num)
                sectionAnalytique = fAboLigneOld.CA_Num;
            else
            {
                CheckSectionAnalytique(abonnementLigne.SectionAnalytique);
                sectionAnalytique = abonnementLigne.SectionAnalytique;
            }

            fAboLigneDest.CA_Num = sectionAnalytique;
        }

        /// <summary>
        /// Sets AL_PrixRU, the unit cost price, from the third-party type of the subscription, then
        /// rounds it to the price precision.
        /// </summary>
        private void CalculAndMapPrixRevientUnitaire(AbonnementLigneArticle abonnementLigneArticle,
            F_ABOLIGNE fAboLigne)
        {
            var typeTiers = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement).AbonnementTypeTiers;
            var valueAfterArrond = default(decimal);

            switch (typeTiers)
            {
                // Client shares its block with every other non-supplier type. Only Client falls
                // back to a computed value, so any other type with no supplied cost ends at 0.
                case AbonnementTypeTiers.Client:
                default:
                    {
                        // A non-zero supplied cost price always wins for these types.
                        if (abonnementLigneArticle.PrixRevientUnitaire != 0)
                        {
                            valueAfterArrond = abonnementLigneArticle.PrixRevientUnitaire;
                        }
                        else if (typeTiers == AbonnementTypeTiers.Client)
                        {
                            var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                            // The cost is derived from the line's excl.-tax amount, the quantity
                            // and the article's three fixed costs. AL_MontantHT must therefore
                            // already be set.
                            var prixRevientUnitaireCalcul = MontantHelper
                                .CalculPrixUnitaireAvecFraisArticle(
                                    fAboLigne.AL_MontantHT.GetValueOrDefault(),
                                    abonnementLigneArticle.Quantite,
                                    new List<FraisFixe>
                                    {
                                        article.FraisFixe1,
                                        article.FraisFixe2,
                                        article.FraisFixe3
                                    }.AsEnumerable());

                            valueAfterArrond = prixRevientUnitaireCalcul;
                        }

                        break;
                    }
                //achat de fournisseur
                case AbonnementTypeTiers.Fournisseur:
                    // For supplier subscriptions the article's net unit price is always used, even
                    // when the line supplies its own cost price.
                    var art = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                    valueAfterArrond = art.PrixUnitaireNet;

                    break;

            }

            // Midpoint values round away from zero. With 2 price decimals, 1.235 becomes 1.24 and
            // -1.235 becomes -1.24.
            fAboLigne.AL_PrixRU = Math.Round(valueAfterArrond, (int)ArrondiHelper.Arrondis.NombreDecimalesPrix,
                MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Resolves the line's three tax codes and writes code, rate, tax type and rate type for
        /// each slot onto the row. The domain of the subscription is passed to each call.
        /// </summary>
        private void MapTaxes(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            ThrowArgumentNullExceptionIfNull(aboLigneArticle, "aboLigneArticle");
            ThrowArgumentNullExceptionIfNull(fAboLigne, "fAboLigne");
            // Each code is resolved on its own by GetTaxeNullIfEmptyThrowExceptionIfTaxeNull, so a
            // code in slot 2 does not depend on slot 1 being filled.
            var taxe1 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe1);
            var taxe2 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe2);
            var taxe3 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe3);
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            // CodeTaxeHelper.ApplyTaxe fills one slot through four setters: the code, the rate and
            // the two type columns. Slots 2 and 3 below follow the same pattern with their own
            // columns.
            CodeTaxeHelper.ApplyTaxe(taxe1, domaine,
                (s) => { fAboLigne.AL_CodeTaxe1 = s; }
                , (d) => { fAboLigne.AL_Taxe1 = d; }
                , (s) => { fAboLigne.AL_TypeTaxe1 = s; }
                , (s) => { fAboLigne.AL_TypeTaux1 = s; }
            );
            CodeTaxeHelper.ApplyTaxe(taxe2, domaine,
                (s) => { fAboLigne.AL_CodeTaxe2 = s; }
                , (d) => { fAboLigne.AL_Taxe2 = d; }
                , (s) => { fAboLigne.AL_TypeTaxe2 = s; }
                , (s) => { fAboLigne.AL_TypeTaux2 = s; }
            );
            CodeTaxeHelper.ApplyTaxe(taxe3, domaine,
                (s) => { fAboLigne.AL_CodeTaxe3 = s; }
                , (d) => { fAboLigne.AL_Taxe3 = d; }
                , (s) => { fAboLigne.AL_TypeTaxe3 = s; }
                , (s) => { fAboLigne.AL_TypeTaux3 = s; }
            );
        }
        #endregion
    }
}
