/*
 * Converts subscription line objects (article, text and total lines) into F_ABOLIGNE rows for
 * insert or update, and builds a total line from a stored row. MapInsert and MapUpdate dispatch on
 * the runtime subtype to typed overloads, then handle free info fields and the supplementary text.
 * For article lines, insert builds a fresh row from the caller's values, while update clones the
 * stored row and reconciles weights, collaborator and analytic section against it. In both, taxes,
 * discounts and weights are written onto the row before the amounts are computed, because the
 * amount step reads them back from the row. TexteSupplementaireDico is shared across calls and
 * caches supplementary texts by DT_No.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C.Dto;
using Veldevo.SageFramework.Dal._100C.Repository;
using Veldevo.SageFramework.Bll.Common;

using SageFramework = Veldevo.SageFramework.Bll._100C_V3;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Builds a total line from a stored row; every nullable numeric column falls back to 0, so
        /// a row with no AL_MontantHT yields MontantHT 0 rather than failing. The result is
        /// returned typed as the base AbonnementLigne.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTotal(F_ABOLIGNE fAboLigne)
        {
            var aboLigneTotal = new AbonnementLigneTotal();

            aboLigneTotal.Id = fAboLigne.AL_No ?? 0;
            aboLigneTotal.IdAbonnement = fAboLigne.AB_No;
            aboLigneTotal.NumeroLigne = fAboLigne.AL_Ligne ?? 0;
            aboLigneTotal.Designation = fAboLigne.AL_Design;
            aboLigneTotal.MontantHT = fAboLigne.AL_MontantHT ?? 0;
            aboLigneTotal.MontantTTC = fAboLigne.AL_MontantTTC ?? 0;
            aboLigneTotal.PoidsBrut = fAboLigne.AL_PoidsBrut ?? 0;
            aboLigneTotal.PoidsNet = fAboLigne.AL_PoidsNet ?? 0;
            aboLigneTotal.Quantite = fAboLigne.AL_Qte ?? 0;
            // A null AL_Reconduction becomes the ReconductionLigne member with value 0; the int
            // cast sits between the column value and the enum conversion.
            aboLigneTotal.Reconduction = (ReconductionLigne)(int)(fAboLigne.AL_Reconduction ?? 0);
            aboLigneTotal.Reference = fAboLigne.AL_Ref;

            return aboLigneTotal;
        }

        /// <summary>
        /// Returns null at once for a null or zero DT_No, without touching the cache or the
        /// database. Otherwise the cache is tried first, then F_DOCLIGNETEXT is queried by DT_No
        /// and the first match's DT_Text is taken.
        /// </summary>
        private string MapTexteSupplementaire(int? dtNoNullable)
        {
            string retour = null;
            int dtNo = dtNoNullable.GetValueOrDefault();

            if (dtNo != 0)
            {
                // Si le texte supplémentaire est déjà dans le dico, plus besoin rechercher il dans les doclignetexte
                if (!TexteSupplementaireDico.TryGetValue(dtNo, out retour))
                {
                    var f_DOCLIGNETEXTRepository = new Dal.I7_70.Repository.F_DOCLIGNETEXTRepository(Context);
                    var f_doclignetexte = f_DOCLIGNETEXTRepository.GetByWhere(
                        "DT_No = @dtNo",
                        new List<System.Data.SqlClient.SqlParameter>
                        {
                            new System.Data.SqlClient.SqlParameter("@dtNo", dtNo)
                        },
                        null,
                        0,
                        0,
                        null).FirstOrDefault();
                    // When no text row exists, retour stays null and that null is still cached.
                    // For example, DT_No 12 with no row caches 12 -> null, and a second call for
                    // 12 returns null from TryGetValue without another query.
                    if (f_doclignetexte != null)
                    {
                        retour = f_doclignetexte.DT_Text;
                    }
                    // Add cannot hit a duplicate key here because this branch only runs after
                    // TryGetValue has missed.
                    TexteSupplementaireDico.Add(dtNo, retour);
                }
            }
            return retour;
        }

        /// <summary>
        /// Returns null for a null line. Otherwise the subtype is tested in the order article,
        /// text, total, and only the article branch needs the subscription header, which is looked
        /// up before mapping.
        /// </summary>
        private F_ABOLIGNE MapInsert(AbonnementLigne abonnementLigne, Guid? guidCreateur)
        {
            F_ABOLIGNE fAboLigne = null;

            if (abonnementLigne == null)
            {
                return null;
            }

            var aboLigneArticle = abonnementLigne as AbonnementLigneArticle;
            if (aboLigneArticle != null)
            {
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

            // Reached when the line is none of the three handled subtypes, or when the chosen
            // overload returned null.
            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            //Gestion des infos libres
            if (abonnementLigne.InfosLibres != null)
            {
                // On insert, free info entries are attached to the new row object itself. Update
                // writes them through UpdateInfosLibreLignesAbonnement instead.
                abonnementLigne.InfosLibres.ForEach(o => fAboLigne.AddInfoLibre(o));
            }

            //Texte Supplementaire
            fAboLigne.DT_No = InsertTextSupplementaire(abonnementLigne.TexteSupplementaire, guidCreateur);
            // Every row returned by MapInsert carries this same cbCreateur value, whatever the
            // line type, and DT_No comes from InsertTextSupplementaire just above.
            fAboLigne.cbCreateur = "W100";
            return fAboLigne;
        }

        /// <summary>
        /// Same subtype dispatch as MapInsert, but each overload also receives the stored row to
        /// start from or compare against.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigne abonnementLigne, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = null;

            if (abonnementLigne == null)
            {
                return null;
            }

            var aboLigneArticle = abonnementLigne as AbonnementLigneArticle;
            if (aboLigneArticle != null)
            {
                fAboLigne = MapUpdate(aboLigneArticle, oldFAboLigne);
            }
            else
            {
                var aboLigneTexte = abonnementLigne as AbonnementLigneTexte;
                if (aboLigneTexte != null)
                {
                    fAboLigne = MapUpdate(aboLigneTexte, oldFAboLigne);
                }
                else
                {
                    var aboLigneTotal = abonnementLigne as AbonnementLigneTotal;
                    if (aboLigneTotal != null)
                    {
                        fAboLigne = MapUpdate(aboLigneTotal, oldFAboLigne);
                    }
                }
            }

            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            //Gestion des infos libres
            if (abonnementLigne.InfosLibres != null && abonnementLigne.InfosLibres.Count() > 0)
            {
                // Keyed by the caller's line Id, not by the stored row's AL_No.
                UpdateInfosLibreLignesAbonnement(abonnementLigne.Id, abonnementLigne.InfosLibres);
            }

            //Texte Supplementaire
            UpdateTextSupplementaire(abonnementLigne.TexteSupplementaire, fAboLigne.DT_No.GetValueOrDefault());
            return fAboLigne;
        }

        /// <summary>
        /// Builds a brand new article row from the caller's values. The header supplies the
        /// currency and rate, and the article supplies the weight-billing flag.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneArticle aboLigneArticle, AbonnementEntete abonnementEntete)
        {
            var fAboLigne = GetNewF_ABOLIGNE();

            fAboLigne.AB_No = aboLigneArticle.IdAbonnement;
            fAboLigne.AF_RefFourniss = aboLigneArticle.RefFournisseur;
            fAboLigne.AG_No1 = aboLigneArticle.IdGamme1;
            fAboLigne.AG_No2 = aboLigneArticle.IdGamme2;
            fAboLigne.AR_Ref = aboLigneArticle.RefArticle;
            // Only a CMUP of exactly 0 triggers CalculCMUP; any other value, negative included, is
            // stored as given.
            if (aboLigneArticle.CMUP == 0)
            {
                fAboLigne.AL_CMUP = CalculCMUP(aboLigneArticle);
            }
            else
            {
                fAboLigne.AL_CMUP = aboLigneArticle.CMUP;
            }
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
            fAboLigne.AL_Valorise = Convert.ToInt16(aboLigneArticle.EstValorise);
            // A null Reference is stored as an empty string, never as null.
            fAboLigne.AL_Ref = aboLigneArticle.Reference ?? string.Empty;
            fAboLigne.EU_Enumere = TextHelper.LimitText(aboLigneArticle.Conditionnement, 21);
            fAboLigne.AL_TTC = Convert.ToInt16(aboLigneArticle.LigneTTC);
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            // MapTaxes overwrites the AL_CodeTaxe1-3 values copied above. Both calls must run
            // before MapMontantsInsert, which reads the tax and discount columns back from
            // fAboLigne.
            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);

            var devise = GetDevise(abonnementEntete.IdDevise);
            // The header rate is used only when the currency resolves, and a zero rate becomes 1.
            // For example, an unresolved currency with header rate 1.5 gives 1, and a resolved
            // currency with rate 0 also gives 1.
            decimal coursDevise = 0;
            if (devise != null)
            {
                coursDevise = abonnementEntete.CoursDevise;
            }
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            var article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            // The weight-billing flag is copied from the article on insert only, before
            // MapMontantsInsert reads it; MapUpdate keeps the value cloned from the old row.
            fAboLigne.AL_FactPoids = Convert.ToInt16(article.FacturationPoids);

            MapMontantsInsert(aboLigneArticle, fAboLigne, devise, coursDevise);

            // Runs after the amounts because the Client branch of the cost price calculation reads
            // AL_MontantHT.
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);

            // The line number is assigned here, after the amounts, from GetNextAlLigne for this
            // subscription.
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneArticle.IdAbonnement);

            // The enum values for renewal, periodicity and prorata are stored as their numeric
            // short values.
            fAboLigne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = Convert.ToInt16(aboLigneArticle.GestionAnnee);
            fAboLigne.AL_Prorata = (short)aboLigneArticle.Prorata;

            return fAboLigne;
        }

        /// <summary>
        /// Starts from a clone, so any column not reassigned here or in the helpers keeps its
        /// stored value. The caller's Reference is ignored in favour of the stored AL_Ref, and no
        /// depot or CMUP is remapped.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE oldLigneRead)
        {
            // A copy is taken so the untouched oldLigneRead stays available for the quantity,
            // collaborator and section comparisons and for the stored TTC and weight flags.
            var fAboLigne = this.Clone(oldLigneRead);

            fAboLigne.AL_Qte = aboLigneArticle.Quantite;
            fAboLigne.AL_Design = aboLigneArticle.Designation;
            fAboLigne.AL_Ref = oldLigneRead.AL_Ref;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);
            // The weights are remapped before the amounts are computed, so MapMontantsUpdate sees
            // the new AL_PoidsNet set by MapPoids rather than the cloned old one.
            MapPoids(fAboLigne, aboLigneArticle, oldLigneRead);
            MapMontantsUpdate(aboLigneArticle, fAboLigne, oldLigneRead);
            // Like on insert, this comes after the amounts because the Client branch reads the
            // freshly computed AL_MontantHT.
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);
            MapCollaborateur(fAboLigne, aboLigneArticle, oldLigneRead);
            MapSectionAnalytique(fAboLigne, aboLigneArticle, oldLigneRead);

            fAboLigne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = Convert.ToInt16(aboLigneArticle.GestionAnnee);
            fAboLigne.AL_Prorata = (short)aboLigneArticle.Prorata;

            return fAboLigne;
        }

        /// <summary>
        /// Picks the unit price basis, gathers taxes and discounts from the row, and lets
        /// MontantHelper.MapMontants write the computed prices and totals back into fAboLigne
        /// through setters.
        /// </summary>
        private void MapMontantsInsert(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne, Devise devise, decimal coursDevise)
        {
            var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            // On insert, the line's HT/TTC mode decides the price basis: a TTC line uses
            // PrixUnitaireTTC, an HT line PrixUnitaire.
            var prixUnitaire = abonnementLigneArticle.LigneTTC == TypePrix.TTC ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            var typeDomaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            // Taxes
            var taxeDatas = GetTaxeDatas(fAboLigne);

            // Remises
            var tupleRemisesTypes = new[]
            {
                new Tuple<decimal?, short?>(fAboLigne.AL_Remise01REM_Valeur, fAboLigne.AL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fAboLigne.AL_Remise02REM_Valeur, fAboLigne.AL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fAboLigne.AL_Remise03REM_Valeur, fAboLigne.AL_Remise03REM_Type)
            };

            // Results land in AL_PrixUnitaire, AL_PUTTC, AL_MontantHT, AL_MontantTTC and
            // AL_PUDevise. A null AL_PoidsNet is passed as 0, and weight billing comes from the
            // AL_FactPoids copied from the article in MapInsertLigne.
            SageFramework2.BL.I7_70.MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigne.AL_PoidsNet ?? 0,
                ArrondiHelper.Arrondis,
                abonnementLigneArticle.LigneTTC == TypePrix.TTC,
                typeDomaine,
                taxeDatas,
                tupleRemisesTypes,
                devise,
                coursDevise,
                d => fAboLigne.AL_PrixUnitaire = d,
                d => fAboLigne.AL_PUTTC = d,
                d => fAboLigne.AL_MontantHT = d,
                d => fAboLigne.AL_MontantTTC = d,
                d => fAboLigne.AL_PUDevise = d,
                fAboLigne.AL_FactPoids == 1,
                false);
        }

        /// <summary>
        /// Mirrors MapMontantsInsert, but the header, subscription, TTC basis and weight-billing
        /// flag all come from the stored row, while taxes, discounts and net weight come from the
        /// destination row.
        /// </summary>
        private void MapMontantsUpdate(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            // The header's currency and rate are used, as on insert.
            var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var devise = GetDevise(aboEntete.IdDevise);
            var coursDevise = devise != null ? aboEntete.CoursDevise : 0M;
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // On update the TTC flag comes from the stored line, not from the caller, so a line
            // keeps its original HT/TTC basis.
            var isTTC = (fAboLigneOld.AL_TTC == 1);
            var prixUnitaire = isTTC ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;

            // The subscription is found through the stored row's AB_No, not the caller's
            // IdAbonnement.
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var typeDomaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            // Taxes
            var taxeDatas = GetTaxeDatas(fAboLigneDest);

            // Remises
            var tupleRemisesTypes = new[]
            {
                new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise01REM_Valeur, fAboLigneDest.AL_Remise01REM_Type),
                new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise02REM_Valeur, fAboLigneDest.AL_Remise02REM_Type),
                new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise03REM_Valeur, fAboLigneDest.AL_Remise03REM_Type)
            };

            // Weight billing follows the stored row's AL_FactPoids, so a change on the article
            // after insert does not affect updates.
            SageFramework2.BL.I7_70.MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigneDest.AL_PoidsNet.GetValueOrDefault(),
                ArrondiHelper.Arrondis,
                isTTC,
                typeDomaine,
                taxeDatas,
                tupleRemisesTypes,
                devise,
                coursDevise,
                d => fAboLigneDest.AL_PrixUnitaire = d,
                d => fAboLigneDest.AL_PUTTC = d,
                d => fAboLigneDest.AL_MontantHT = d,
                d => fAboLigneDest.AL_MontantTTC = d,
                d => fAboLigneDest.AL_PUDevise = d,
                fAboLigneOld.AL_FactPoids == 1,
                false);
        }

        /// <summary>
        /// When the quantity changes, a nonzero caller weight wins. Otherwise the stored weight is
        /// scaled by the new quantity: old quantity 4, old gross weight 10 and new quantity 6 give
        /// 10 / 4 * 6 = 15. When the quantity is unchanged, the caller's weights are copied as they
        /// are, zero included.
        /// </summary>
        private void MapPoids(F_ABOLIGNE fAboLigneDest, AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneOld)
        {
            // A null stored quantity never equals the caller's quantity, so this branch runs, but
            // qteOld is then 0 and no scaling happens. A zero caller weight then leaves the cloned
            // value in place.
            if (abonnementLigneArticle.Quantite != fAboLigneOld.AL_Qte)
            {
                var qteOld = fAboLigneOld.AL_Qte.GetValueOrDefault();

                //Poids
                if (abonnementLigneArticle.PoidsBrut != 0)
                {
                    fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                }
                else if (qteOld != 0)
                {
                    var poidsBrut = fAboLigneOld.AL_PoidsBrut.GetValueOrDefault() / qteOld;
                    fAboLigneDest.AL_PoidsBrut = poidsBrut * abonnementLigneArticle.Quantite;
                }

                if (abonnementLigneArticle.PoidsNet != 0)
                {
                    fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
                }
                else if (qteOld != 0)
                {
                    var poidsNet = fAboLigneOld.AL_PoidsNet.GetValueOrDefault() / qteOld;
                    fAboLigneDest.AL_PoidsNet = poidsNet * abonnementLigneArticle.Quantite;
                }
            }
            else
            {
                fAboLigneDest.AL_PoidsBrut = abonnementLigneArticle.PoidsBrut;
                fAboLigneDest.AL_PoidsNet = abonnementLigneArticle.PoidsNet;
            }

        }

        /// <summary>
        /// Only a changed collaborator is loaded and checked against the subscription; when it is
        /// unchanged, the cloned CO_No stays. The subscription is fetched with GetAbonnementById
        /// rather than the throwing lookup.
        /// </summary>
        private void MapCollaborateur(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne, F_ABOLIGNE fAboLigneOld)
        {
            if (abonnementLigne.IdCollaborateur != fAboLigneOld.CO_No)
            {
                var collaborateur = GetCollaborateurThrowArgumentExceptionIfNull(abonnementLigne.IdCollaborateur);
                var abonnement = GetAbonnementById(abonnementLigne.IdAbonnement);

                CheckCollaborateurThrowExceptionIfInvalid(abonnement, collaborateur);

                fAboLigneDest.CO_No = collaborateur.Id;
            }
        }

        /// <summary>
        /// Keeps the stored depot and falls back to the principal depot when it is null or 0.
        /// </summary>
        private void MapDepot(F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            fAboLigneDest.DE_No = fAboLigneOld.DE_No;
            if (fAboLigneDest.DE_No.GetValueOrDefault() == 0)
            {
                fAboLigneDest.DE_No = GetIdDepotPrincipal();
            }
        }

        /// <summary>
        /// An unchanged section is kept without validation. A different one, including a null
        /// replacing a stored section, goes through CheckSectionAnalytique before it is assigned.
        /// </summary>
        private void MapSectionAnalytique(F_ABOLIGNE fAboLigneDest, AbonnementLigne abonnementLigne, F_ABOLIGNE fAboLigneOld)
        {
            string section = null;
            if (abonnementLigne.SectionAnalytique == fAboLigneOld.CA_Num)
            {
                section = fAboLigneOld.CA_Num;
            }
            else
            {
                CheckSectionAnalytique(abonnementLigne.SectionAnalytique);
                section = abonnementLigne.SectionAnalytique;
            }

            fAboLigneDest.CA_Num = section;
        }

        /// <summary>
        /// Interne and Client lines use the caller's cost price when it is nonzero. A Client line
        /// with 0 derives it from AL_MontantHT, the quantity and the article's three fixed costs,
        /// while an Interne line with 0 stays 0. A Fournisseur line always takes the article's
        /// PrixUnitaireNet, and any other tiers type gives 0.
        /// </summary>
        private void CalculAndMapPrixRevientUnitaire(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne)
        {
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);

            decimal prixRevient = 0;
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Interne:
                case AbonnementTypeTiers.Client:
                    if (abonnementLigneArticle.PrixRevientUnitaire != 0)
                    {
                        prixRevient = abonnementLigneArticle.PrixRevientUnitaire;
                    }
                    else if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Client)
                    {
                        var article = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle);
                        prixRevient = SageFramework2.BL.I7_70.MontantHelper.CalculPrixUnitaireAvecFraisArticle(
                            fAboLigne.AL_MontantHT.GetValueOrDefault(),
                            abonnementLigneArticle.Quantite,
                            new List<FraisFixe> { article.FraisFixe1, article.FraisFixe2, article.FraisFixe3 });
                    }
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    prixRevient = GetArticleThrowArgumentExceptionIfNull(abonnementLigneArticle.RefArticle).PrixUnitaireNet;
                    break;
            }

            // Rounded half away from zero to the configured price decimals; with 2 decimals,
            // 12.345 becomes 12.35.
            fAboLigne.AL_PrixRU = Math.Round(prixRevient, (int)ArrondiHelper.Arrondis.NombreDecimalesPrix, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Resolves the three tax codes and writes each one's code, rate, tax type and rate type
        /// onto the row through CodeTaxeHelper.ApplyTaxe, using the domain derived from the
        /// subscription's tiers type. Both arguments are checked for null before any lookup.
        /// </summary>
        private void MapTaxes(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE fAboLigne)
        {
            ThrowArgumentNullExceptionIfNull(aboLigneArticle, nameof(aboLigneArticle));
            ThrowArgumentNullExceptionIfNull(fAboLigne, nameof(fAboLigne));

            var taxe1 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe1);
            var taxe2 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe2);
            var taxe3 = GetTaxeNullIfEmptyThrowExceptionIfTaxeNull(aboLigneArticle.CodeTaxe3);

            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(aboLigneArticle.IdAbonnement);
            var typeDomaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            CodeTaxeHelper.ApplyTaxe(taxe1, typeDomaine, s => fAboLigne.AL_CodeTaxe1 = s, d => fAboLigne.AL_Taxe1 = d, s => fAboLigne.AL_TypeTaxe1 = s, s => fAboLigne.AL_TypeTaux1 = s);
            CodeTaxeHelper.ApplyTaxe(taxe2, typeDomaine, s => fAboLigne.AL_CodeTaxe2 = s, d => fAboLigne.AL_Taxe2 = d, s => fAboLigne.AL_TypeTaxe2 = s, s => fAboLigne.AL_TypeTaux2 = s);
            CodeTaxeHelper.ApplyTaxe(taxe3, typeDomaine, s => fAboLigne.AL_CodeTaxe3 = s, d => fAboLigne.AL_Taxe3 = d, s => fAboLigne.AL_TypeTaxe3 = s, s => fAboLigne.AL_TypeTaux3 = s);
        }
    }
}
