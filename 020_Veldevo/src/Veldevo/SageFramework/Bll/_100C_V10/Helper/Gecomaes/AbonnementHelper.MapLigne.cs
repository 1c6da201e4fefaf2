/*
 * Converts subscription line records between their stored form (F_ABOLIGNE) and three domain line
 * kinds: article, text and total. Map picks the kind from the article reference, quantity and TTC
 * unit price, then fills the fields every kind shares, including a supplementary text that is
 * cached per DT_No in TexteSupplementaireDico. MapInsert and MapUpdate dispatch on the line's
 * runtime type to typed overloads and then handle free infos and supplementary text. For article
 * lines, taxes and discounts are written to the record first, then MontantHelper.MapMontants
 * computes prices and amounts and writes them back through setter callbacks. Insert builds a new
 * record and assigns the next line number; update clones the stored record and overwrites selected
 * columns.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V8;
using Veldevo.SageFramework.DataModel;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Common.Extensions;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// The kind is chosen from AR_Ref, AL_Qte and AL_PUTTC, with null numbers counted as zero.
        /// An empty reference with a non-zero quantity or TTC price gives a total line (AR_Ref
        /// null, AL_Qte 3, AL_PUTTC 0 → total). An empty reference with both at zero gives a text
        /// line. Any non-empty reference gives an article line, whatever the amounts.
        /// </summary>
        private AbonnementLigne Map(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigne aboLigne = null;
            if (string.IsNullOrEmpty(fAboLigne.AR_Ref) && (fAboLigne.AL_Qte.GetValueOrDefault() != decimal.Zero || fAboLigne.AL_PUTTC.GetValueOrDefault() != decimal.Zero))
                aboLigne = GetAbonnementLigneTotal(fAboLigne);
            else if (string.IsNullOrEmpty(fAboLigne.AR_Ref) && fAboLigne.AL_Qte.GetValueOrDefault() == decimal.Zero && fAboLigne.AL_PUTTC.GetValueOrDefault() == decimal.Zero)
                aboLigne = GetAbonnementLigneTexte(fAboLigne);
            else
                aboLigne = GetAbonnementLigneArticle(fAboLigne);

            // A new list is created for each mapping, and the record's free infos are copied into
            // it one by one.
            aboLigne.InfosLibres = new ListInfoLibre();
            fAboLigne.GetInfoLibres().ForEach((o) => aboLigne.InfosLibres.Add(o));
            aboLigne.Createur = fAboLigne.cbCreateur;
            // Missing audit dates fall back to fixed defaults: DefaultCbModificationDateValue for
            // modification, MinDateValue for creation.
            aboLigne.DateModification = fAboLigne.cbModification ?? DefaultCbModificationDateValue;
            // This may run a database query the first time a given DT_No is seen; later lookups
            // come from the cache.
            aboLigne.TexteSupplementaire = MapTexteSupplementaire(fAboLigne.DT_No);
            aboLigne.DateCreation = fAboLigne.cbCreation ?? MinDateValue;
            aboLigne.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboLigne.cbCreationUser);
            return aboLigne;
        }
        /// <summary>
        /// Copies nearly every column. Nullable numbers default to zero, and enums are cast from
        /// the stored short with 0 as the fallback. EstValorise and GestionAnnee are true only when
        /// the stored flag equals exactly 1.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneArticle(F_ABOLIGNE fAboLigne)
        {
            var aboLigneArticle = new AbonnementLigneArticle
            {
                CMUP = fAboLigne.AL_CMUP ?? decimal.Zero,
                Conditionnement = fAboLigne.EU_Enumere,
                Designation = fAboLigne.AL_Design,
                EstValorise = fAboLigne.AL_Valorise.GetValueOrDefault() == 1,
                Id = fAboLigne.AL_No.GetValueOrDefault(),
                IdAbonnement = fAboLigne.AB_No,
                IdCollaborateur = fAboLigne.CO_No.GetValueOrDefault(),
                IdDepot = fAboLigne.DE_No.GetValueOrDefault(),
                IdGamme1 = fAboLigne.AG_No1.GetValueOrDefault(),
                IdGamme2 = fAboLigne.AG_No2.GetValueOrDefault(),
                LigneTTC = (TypePrix)(fAboLigne.AL_TTC ?? 0),
                MontantHT = fAboLigne.AL_MontantHT ?? decimal.Zero,
                MontantTTC = fAboLigne.AL_MontantTTC ?? decimal.Zero,
                NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault(),
                RefArticle = fAboLigne.AR_Ref,
                PoidsBrut = fAboLigne.AL_PoidsBrut ?? decimal.Zero,
                PoidsNet = fAboLigne.AL_PoidsNet ?? decimal.Zero,
                PrixRevientUnitaire = fAboLigne.AL_PrixRU ?? decimal.Zero,
                PrixUnitaire = fAboLigne.AL_PrixUnitaire ?? decimal.Zero,
                PrixUnitaireDevise = fAboLigne.AL_PUDevise ?? decimal.Zero,
                Quantite = fAboLigne.AL_Qte ?? decimal.Zero,
                QuantiteConditionnement = fAboLigne.EU_Qte ?? decimal.Zero,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
                PrixUnitaireTTC = fAboLigne.AL_PUTTC ?? decimal.Zero,
                RefArticleCompose = fAboLigne.AR_RefCompose,
                Reference = fAboLigne.AL_Ref,
                RefFournisseur = fAboLigne.AF_RefFourniss,
                RemiseType1 = (RemiseTypeLigne)fAboLigne.AL_Remise01REM_Type.Value,
                RemiseType2 = (RemiseTypeLigne)fAboLigne.AL_Remise02REM_Type.Value,
                RemiseType3 = (RemiseTypeLigne)fAboLigne.AL_Remise03REM_Type.Value,
                RemiseValeur1 = fAboLigne.AL_Remise01REM_Valeur ?? decimal.Zero,
                RemiseValeur2 = fAboLigne.AL_Remise02REM_Valeur ?? decimal.Zero,
                RemiseValeur3 = fAboLigne.AL_Remise03REM_Valeur ?? decimal.Zero,
                SectionAnalytique = fAboLigne.CA_Num,
                Periodicite = (PeriodiciteLigne)(fAboLigne.AL_Period ?? 0),
                DateDebutFacturation = fAboLigne.AL_Debut ?? MinDateValue,
                DateFinFacturation = fAboLigne.AL_Fin ?? MinDateValue,
                GestionAnnee = (fAboLigne.AL_GestAnnee ?? 0) == 1,
                Prorata = (AbonnementProrataLigne)fAboLigne.AL_Prorata.Value,
                CodeTaxe1 = fAboLigne.AL_CodeTaxe1,
                CodeTaxe2 = fAboLigne.AL_CodeTaxe2,
                CodeTaxe3 = fAboLigne.AL_CodeTaxe3,
                NbPeriodes = fAboLigne.AL_NbPeriodes ?? 0,
            };

            return aboLigneArticle;
        }
        /// <summary>
        /// A text line carries only identity, reference, designation and renewal. It is chosen only
        /// when quantity and TTC price are both zero, so it has no amounts to keep.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTexte(F_ABOLIGNE fAboLigne)
        {
            return new AbonnementLigneTexte
            {
                Id = fAboLigne.AL_No.GetValueOrDefault(),
                IdAbonnement = fAboLigne.AB_No,
                NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault(),
                Reference = fAboLigne.AL_Ref,
                Designation = fAboLigne.AL_Design,
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
            };
        }
        /// <summary>
        /// A total line keeps quantity, amounts and weights, but no article reference or unit
        /// prices.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTotal(F_ABOLIGNE fAboLigne)
        {
            return new AbonnementLigneTotal
            {
                Id = fAboLigne.AL_No.GetValueOrDefault(),
                IdAbonnement = fAboLigne.AB_No,
                NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault(),
                Designation = fAboLigne.AL_Design,
                MontantHT = fAboLigne.AL_MontantHT.GetValueOrDefault(),
                MontantTTC = fAboLigne.AL_MontantTTC.GetValueOrDefault(),
                PoidsBrut = fAboLigne.AL_PoidsBrut.GetValueOrDefault(),
                PoidsNet = fAboLigne.AL_PoidsNet.GetValueOrDefault(),
                Quantite = fAboLigne.AL_Qte.GetValueOrDefault(),
                Reconduction = (ReconductionLigne)(fAboLigne.AL_Reconduction ?? 0),
                Reference = fAboLigne.AL_Ref,
            };
        }

        /// <summary>
        /// Returns null when DT_No is null or 0. Otherwise the cache is checked first. On a miss,
        /// the F_DOCLIGNETEXT row is read with a parameterised query, and the result is cached even
        /// when it is null, so a missing text is not queried again. For example, DT_No 42 queries
        /// once and then is served from the dictionary.
        /// </summary>
        private string MapTexteSupplementaire(int? dtNoNullable)
        {
            string texteSupplementaire = null;
            var dtNo = dtNoNullable ?? 0;

            if (dtNo != 0 && !TexteSupplementaireDico.TryGetValue(dtNo, out texteSupplementaire))
            {
                var repo = new F_DOCLIGNETEXTRepository(Context);
                var enr = repo.GetByWhere("DT_No = @dtNo", new List<SqlParameter> { new SqlParameter("@dtNo", dtNo) }).FirstOrDefault();
                if (enr != null) texteSupplementaire = enr.DT_Text;
                // Add is reached only after TryGetValue failed, so the key cannot already be
                // present.
                TexteSupplementaireDico.Add(dtNo, texteSupplementaire);
            }

            return texteSupplementaire;
        }

        /// <summary>
        /// A null line maps to null. Article lines also load the subscription header, because the
        /// amount calculation needs its currency and rate.
        /// </summary>
        private F_ABOLIGNE MapInsert(AbonnementLigne abonnementLigne, Guid? guidCreateur)
        {
            F_ABOLIGNE fAboLigne = null;
            if (abonnementLigne == null) return null;

            if (abonnementLigne is AbonnementLigneArticle aboLigneArt)
            {
                var aboEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
                fAboLigne = MapInsertLigne(aboLigneArt, aboEntete);
            }
            else if (abonnementLigne is AbonnementLigneTexte aboLigneTxt)
                fAboLigne = MapInsertLigne(aboLigneTxt);
            else if (abonnementLigne is AbonnementLigneTotal aboLigneTot)
                fAboLigne = MapInsertLigne(aboLigneTot);

            // Any line subtype other than the three handled above leaves the record null and ends
            // here with an exception.
            if (fAboLigne == null) throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            // Free infos are copied onto the new record only when the list is not null; an empty
            // list adds nothing.
            if (abonnementLigne.InfosLibres != null) abonnementLigne.InfosLibres.ForEach((o) => fAboLigne.AddInfoLibre(o));

            fAboLigne.cbCreationUser = guidCreateur;
            // The record's DT_No is taken from InsertTextSupplementaire, which receives the line's
            // text and the creator, before the line itself is returned for saving.
            fAboLigne.DT_No = InsertTextSupplementaire(abonnementLigne.TexteSupplementaire, guidCreateur);
            // Every inserted record gets the same fixed creator code, whatever the line kind.
            fAboLigne.cbCreateur = "W100";
            return fAboLigne;
        }
        /// <summary>
        /// Uses the same type dispatch as insert. Free infos, however, are updated separately by
        /// line Id rather than mapped onto the record.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigne abonnementLigne, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = null;
            if (abonnementLigne == null) return null;

            if (abonnementLigne is AbonnementLigneArticle aboLigneArt)
                fAboLigne = MapUpdate(aboLigneArt, oldFAboLigne);
            else if (abonnementLigne is AbonnementLigneTexte aboLigneTxt)
                fAboLigne = MapUpdate(aboLigneTxt, oldFAboLigne);
            else if (abonnementLigne is AbonnementLigneTotal aboLigneTot)
                fAboLigne = MapUpdate(aboLigneTot, oldFAboLigne);

            if (fAboLigne == null) throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            // An empty or null free-info list leaves the stored free infos unchanged.
            if (abonnementLigne.InfosLibres != null && abonnementLigne.InfosLibres.Count() > 0)
                UpdateInfosLibreLignesAbonnement(abonnementLigne.Id, abonnementLigne.InfosLibres);
            
            // The DT_No used here comes from the mapped record, which is 0 when the line has no
            // supplementary text.
            UpdateTextSupplementaire(abonnementLigne.TexteSupplementaire, fAboLigne.DT_No.GetValueOrDefault());
            return fAboLigne;
        }
        /// <summary>
        /// Builds a fresh record from the article line. Taxes and discounts are mapped before the
        /// amounts, because MapMontantsInsert reads the tax data and discount columns back from
        /// this record.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneArticle aboLigneArticle, AbonnementEntete abonnementEntete)
        {
            F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();
            fAboLigne.AB_No = aboLigneArticle.IdAbonnement;
            fAboLigne.AF_RefFourniss = aboLigneArticle.RefFournisseur;
            fAboLigne.AG_No1 = aboLigneArticle.IdGamme1;
            fAboLigne.AG_No2 = aboLigneArticle.IdGamme2;
            fAboLigne.AR_Ref = aboLigneArticle.RefArticle;
            // A CMUP of zero means "not supplied", so it is computed by CalculCMUP. Any other
            // value is stored as given.
            if (aboLigneArticle.CMUP == decimal.Zero)
                fAboLigne.AL_CMUP = CalculCMUP(aboLigneArticle);
            else
                fAboLigne.AL_CMUP = aboLigneArticle.CMUP;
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
            // A null reference is stored as an empty string.
            fAboLigne.AL_Ref = aboLigneArticle.Reference ?? string.Empty;
            // The packaging text is cut to 35 characters and the external reference to 50 by
            // LimitText.
            fAboLigne.EU_Enumere = aboLigneArticle.Conditionnement.LimitText(35);
            fAboLigne.AL_TTC = (short)aboLigneArticle.LigneTTC;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;
            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);
            var devise = GetDevise(abonnementEntete.IdDevise);
            decimal coursDevise = devise != null ? abonnementEntete.CoursDevise : 0;
            if (coursDevise == 0) coursDevise = 1;
            // Insert currency handling: with no currency found the rate is forced to 1, and a
            // stored rate of zero also becomes 1, so amounts are never divided or multiplied by
            // zero downstream.
            // An unknown article throws here, before the amounts are computed with its
            // weight-billing flag.
            var article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            // The weight-billing flag must be set before MapMontantsInsert, which reads
            // AL_FactPoids from the record.
            fAboLigne.AL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);
            MapMontantsInsert(aboLigneArticle, fAboLigne, devise, coursDevise);
            // The unit cost price is calculated after the amounts have been written.
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);
            // The line number comes from GetNextAlLigne for this subscription; the caller's
            // NumeroLigne is ignored on insert.
            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneArticle.IdAbonnement);
            fAboLigne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboLigne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboLigne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboLigne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboLigne.AL_GestAnnee = (short)(aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboLigne.AL_Prorata = (short)aboLigneArticle.Prorata;
            fAboLigne.AL_NbPeriodes = aboLigneArticle.NbPeriodes;
            fAboLigne.AL_RefExterne = aboLigneArticle.ReferenceExterne.LimitText(50);
            return fAboLigne;
        }
        /// <summary>
        /// Starts from a clone of the stored record. Columns this method does not touch, such as
        /// article reference, depot, ranges, CMUP and the TTC flag, keep their stored values.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE oldLigneRead)
        {
            F_ABOLIGNE fAboLigne = Clone(oldLigneRead);

            fAboLigne.AL_Qte = aboLigneArticle.Quantite;
            fAboLigne.AL_Design = aboLigneArticle.Designation;
            // The reference is taken from the stored line, so a reference sent by the caller is
            // not applied on update.
            fAboLigne.AL_Ref = oldLigneRead.AL_Ref;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;
            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);
            // Weights, collaborator and analytic section are passed both the new and the stored
            // line, so the stored values can be used instead. The weights come before the amounts,
            // which read the new net weight.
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
            fAboLigne.AL_NbPeriodes = aboLigneArticle.NbPeriodes;
            return fAboLigne;
        }

        /// <summary>
        /// Computes the article line's prices and amounts on insert, using the header's currency
        /// and rate that the caller has already resolved.
        /// </summary>
        private void MapMontantsInsert(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne, Devise devise, decimal coursDevise)
        {
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // A TTC line uses its TTC unit price, any other line its HT unit price. For example,
            // with LigneTTC = TTC, PrixUnitaireTTC 12 and PrixUnitaire 10, the value 12 is used.
            decimal prixUnitaire = abonnementLigneArticle.LigneTTC == TypePrix.TTC ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // The domain passed to the calculation is derived from the subscription's third-party
            // type.
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            var taxesDatas = GetTaxeDatas(fAboLigne);
            // The three discount value/type pairs are read from the record, so MapRemises must
            // already have run.
            var remises = new Tuple<decimal?, short?>[] { new Tuple<decimal?, short?>(fAboLigne.AL_Remise01REM_Valeur, fAboLigne.AL_Remise01REM_Type), new Tuple<decimal?, short?>(fAboLigne.AL_Remise02REM_Valeur, fAboLigne.AL_Remise02REM_Type), new Tuple<decimal?, short?>(fAboLigne.AL_Remise03REM_Valeur, fAboLigne.AL_Remise03REM_Type) };
            // The TTC/HT input price and the TTC flag passed here both come from the line itself.
            MontantHelper.MapMontants(prixUnitaire, abonnementLigneArticle.PrixUnitaireDevise, abonnementLigneArticle.Quantite, fAboLigne.AL_PoidsNet ?? 0, ArrondiHelper.Arrondis, abonnementLigneArticle.LigneTTC == TypePrix.TTC, domaine, taxesDatas, remises, devise, coursDevise, (d) => fAboLigne.AL_PrixUnitaire = d, (d) => fAboLigne.AL_PUTTC = d, (d) => fAboLigne.AL_MontantHT = d, (d) => fAboLigne.AL_MontantTTC = d, (d) => fAboLigne.AL_PUDevise = d, fAboLigne.AL_FactPoids == 1, false);
        }
        /// <summary>
        /// Recomputes amounts on update. The results are written into fAboLigneDest through the
        /// callbacks; nothing is returned.
        /// </summary>
        private void MapMontantsUpdate(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            // Update computes with the subscription header's currency and rate, as insert does.
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var devise = GetDevise(abonnementEntete.IdDevise);
            decimal coursDevise = devise != null ? abonnementEntete.CoursDevise : 0;
            if (coursDevise == 0) coursDevise = 1;
            // The TTC mode comes from the stored AL_TTC, not from the new line's LigneTTC. This
            // matches the cloned record, whose TTC flag the update never changes.
            var prixTTC = fAboLigneOld.AL_TTC == 1;
            // For example, a stored AL_TTC of 1 uses PrixUnitaireTTC; any other value uses
            // PrixUnitaire.
            decimal prixUnitaire = prixTTC ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            // Tax data is read from the destination record, after the new tax codes have been
            // applied to it.
            var taxesDatas = GetTaxeDatas(fAboLigneDest);
            var remises = new Tuple<decimal?, short?>[] { new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise01REM_Valeur, fAboLigneDest.AL_Remise01REM_Type), new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise02REM_Valeur, fAboLigneDest.AL_Remise02REM_Type), new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise03REM_Valeur, fAboLigneDest.AL_Remise03REM_Type) };
            // Weight billing is read from the stored record, and the net weight from the
            // destination, which MapPoids has already filled.
            MontantHelper.MapMontants(prixUnitaire, abonnementLigneArticle.PrixUnitaireDevise, abonnementLigneArticle.Quantite, fAboLigneDest.AL_PoidsNet ?? 0, ArrondiHelper.Arrondis, prixTTC, domaine, taxesDatas, remises, devise, coursDevise, (d) => fAboLigneDest.AL_PrixUnitaire = d, (d) => fAboLigneDest.AL_PUTTC = d, (d) => fAboLigneDest.AL_MontantHT = d, (d) => fAboLigneDest.AL_MontantTTC = d, (d) => fAboLigneDest.AL_PUDevise = d, fAboLigneOld.AL_FactPoids == 1, false);
        }
    }
}
