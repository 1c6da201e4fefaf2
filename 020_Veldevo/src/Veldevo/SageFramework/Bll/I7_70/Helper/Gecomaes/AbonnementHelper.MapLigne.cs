/*
 * Converts subscription line rows (F_ABOLIGNE) into business line objects and back. Reading goes
 * through Map, which picks an article, text or total line from the row's article reference and
 * amounts, then adds free infos and a cached supplementary text. Writing goes through MapInsert or
 * MapUpdate, which dispatch on the object's runtime type. Article lines are copied field by field,
 * then taxes and discounts are written onto the row. MontantHelper then recomputes unit prices and
 * amounts from those row values, so the order of steps inside the article mappers matters.
 */
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM;
using SageFramework2.Common;
using SageFramework2.BL.I7_70;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {


        /// <summary>
        /// Picks the line kind from the row. With no article reference and a nonzero quantity or
        /// TTC unit price, it builds a total line. With no reference and both of those zero or
        /// null, it builds a text line. Any article reference gives an article line. For example,
        /// AR_Ref empty with AL_Qte 3 gives a total line, and AR_Ref empty with AL_Qte null and
        /// AL_PUTTC 0 gives a text line. The common fields below are then set on whichever subtype
        /// was built.
        /// </summary>
        private AbonnementLigne Map(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigne aboLigne = null;

            if (String.IsNullOrEmpty(fAboLigne.AR_Ref) && (fAboLigne.AL_Qte.GetValueOrDefault() != Decimal.Zero || fAboLigne.AL_PUTTC.GetValueOrDefault() != Decimal.Zero))
            {
                aboLigne = GetAbonnementLigneTotal(fAboLigne);
            }
            else if (String.IsNullOrEmpty(fAboLigne.AR_Ref))
            {
                aboLigne = GetAbonnementLigneTexte(fAboLigne);
            }
            else
            {
                aboLigne = GetAbonnementLigneArticle(fAboLigne);
            }

            // The line gets a new list filled from the row's free infos rather than the row's own
            // collection.
            aboLigne.InfosLibres = new ListInfoLibre();
            fAboLigne.GetInfoLibres().ForEach(o => aboLigne.InfosLibres.Add(o));
            aboLigne.Createur = fAboLigne.cbCreateur;
            // A null modification date on the row is replaced by DefaultCbModificationDateValue,
            // so the property is never left unset.
            aboLigne.DateModification = fAboLigne.cbModification ?? DefaultCbModificationDateValue;
            // A null or zero DT_No yields a null text without any database lookup.
            aboLigne.TexteSupplementaire = this.MapTexteSupplementaire(fAboLigne.DT_No);

            // Creation date and creating user are not read from the row. They are always reset to
            // MinDateValue and null.
            aboLigne.DateCreation = this.MinDateValue;
            aboLigne.UtilisateurCreateur = null;

            return aboLigne;
        }

        /// <summary>
        /// Nullable numeric columns default to zero, and enum columns are cast from their stored
        /// short, with null read as 0. The boolean flags are true only when the stored value is
        /// exactly 1, so null or any other number gives false.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneArticle(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigneArticle aboLigneArticle = new AbonnementLigneArticle();
            aboLigneArticle.CMUP = fAboLigne.AL_CMUP.GetValueOrDefault();
            aboLigneArticle.Conditionnement = fAboLigne.EU_Enumere;
            aboLigneArticle.Designation = fAboLigne.AL_Design;
            aboLigneArticle.EstValorise = fAboLigne.AL_Valorise.GetValueOrDefault() == 1;
            aboLigneArticle.Id = fAboLigne.AL_No.GetValueOrDefault();
            aboLigneArticle.IdAbonnement = fAboLigne.AB_No;
            aboLigneArticle.IdCollaborateur = fAboLigne.CO_No.GetValueOrDefault();
            aboLigneArticle.IdDepot = fAboLigne.DE_No.GetValueOrDefault();
            aboLigneArticle.IdGamme1 = fAboLigne.AG_No1.GetValueOrDefault();
            aboLigneArticle.IdGamme2 = fAboLigne.AG_No2.GetValueOrDefault();
            aboLigneArticle.LigneTTC = (TypePrix)fAboLigne.AL_TTC.GetValueOrDefault();
            aboLigneArticle.MontantHT = fAboLigne.AL_MontantHT.GetValueOrDefault();
            aboLigneArticle.MontantTTC = fAboLigne.AL_MontantTTC.GetValueOrDefault();
            aboLigneArticle.NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault();
            aboLigneArticle.RefArticle = fAboLigne.AR_Ref;
            aboLigneArticle.PoidsBrut = fAboLigne.AL_PoidsBrut.GetValueOrDefault();
            aboLigneArticle.PoidsNet = fAboLigne.AL_PoidsNet.GetValueOrDefault();
            aboLigneArticle.PrixRevientUnitaire = fAboLigne.AL_PrixRU.GetValueOrDefault();
            aboLigneArticle.PrixUnitaire = fAboLigne.AL_PrixUnitaire.GetValueOrDefault();
            aboLigneArticle.PrixUnitaireDevise = fAboLigne.AL_PUDevise.GetValueOrDefault();
            aboLigneArticle.Quantite = fAboLigne.AL_Qte.GetValueOrDefault();
            aboLigneArticle.QuantiteConditionnement = fAboLigne.EU_Qte.GetValueOrDefault();
            aboLigneArticle.Reconduction = (ReconductionLigne)fAboLigne.AL_Reconduction.GetValueOrDefault();
            aboLigneArticle.PrixUnitaireTTC = fAboLigne.AL_PUTTC.GetValueOrDefault();
            aboLigneArticle.RefArticleCompose = fAboLigne.AR_RefCompose;
            aboLigneArticle.Reference = fAboLigne.AL_Ref;
            aboLigneArticle.RefFournisseur = fAboLigne.AF_RefFourniss;
            // The three discount types here, and the prorata mode below, are read with .Value
            // rather than GetValueOrDefault. A null in any of these columns therefore throws
            // InvalidOperationException while the line is being read.
            aboLigneArticle.RemiseType1 = (RemiseTypeLigne)fAboLigne.AL_Remise01REM_Type.Value;
            aboLigneArticle.RemiseType2 = (RemiseTypeLigne)fAboLigne.AL_Remise02REM_Type.Value;
            aboLigneArticle.RemiseType3 = (RemiseTypeLigne)fAboLigne.AL_Remise03REM_Type.Value;
            aboLigneArticle.RemiseValeur1 = fAboLigne.AL_Remise01REM_Valeur.GetValueOrDefault();
            aboLigneArticle.RemiseValeur2 = fAboLigne.AL_Remise02REM_Valeur.GetValueOrDefault();
            aboLigneArticle.RemiseValeur3 = fAboLigne.AL_Remise03REM_Valeur.GetValueOrDefault();
            aboLigneArticle.SectionAnalytique = fAboLigne.CA_Num;
            aboLigneArticle.Periodicite = (PeriodiciteLigne)fAboLigne.AL_Period.GetValueOrDefault();
            // Null billing start or end dates become MinDateValue.
            aboLigneArticle.DateDebutFacturation = fAboLigne.AL_Debut ?? MinDateValue;
            aboLigneArticle.DateFinFacturation = fAboLigne.AL_Fin ?? MinDateValue;
            aboLigneArticle.GestionAnnee = fAboLigne.AL_GestAnnee.GetValueOrDefault() == 1;
            aboLigneArticle.Prorata = (AbonnementProrataLigne)fAboLigne.AL_Prorata.Value;
            aboLigneArticle.CodeTaxe1 = fAboLigne.AL_CodeTaxe1;
            aboLigneArticle.CodeTaxe2 = fAboLigne.AL_CodeTaxe2;
            aboLigneArticle.CodeTaxe3 = fAboLigne.AL_CodeTaxe3;

            return aboLigneArticle;
        }

        /// <summary>
        /// A text line keeps only identity, line number, reference, designation and renewal. Any
        /// amounts stored on the row are not carried over.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTexte(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigneTexte aboLigneTexte = new AbonnementLigneTexte();
            aboLigneTexte.Id = fAboLigne.AL_No.GetValueOrDefault();
            aboLigneTexte.IdAbonnement = fAboLigne.AB_No;
            aboLigneTexte.NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault();
            aboLigneTexte.Reference = fAboLigne.AL_Ref;
            aboLigneTexte.Designation = fAboLigne.AL_Design;
            aboLigneTexte.Reconduction = (ReconductionLigne)fAboLigne.AL_Reconduction.GetValueOrDefault();

            return aboLigneTexte;
        }

        /// <summary>
        /// A total line carries amounts, weights and quantity, but no unit prices, taxes or
        /// discounts.
        /// </summary>
        private AbonnementLigne GetAbonnementLigneTotal(F_ABOLIGNE fAboLigne)
        {
            AbonnementLigneTotal aboLigneTotal = new AbonnementLigneTotal();
            aboLigneTotal.Id = fAboLigne.AL_No.GetValueOrDefault();
            aboLigneTotal.IdAbonnement = fAboLigne.AB_No;
            aboLigneTotal.NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault();
            aboLigneTotal.Designation = fAboLigne.AL_Design;
            aboLigneTotal.MontantHT = fAboLigne.AL_MontantHT.GetValueOrDefault();
            aboLigneTotal.MontantTTC = fAboLigne.AL_MontantTTC.GetValueOrDefault();
            aboLigneTotal.PoidsBrut = fAboLigne.AL_PoidsBrut.GetValueOrDefault();
            aboLigneTotal.PoidsNet = fAboLigne.AL_PoidsNet.GetValueOrDefault();
            aboLigneTotal.Quantite = fAboLigne.AL_Qte.GetValueOrDefault();
            aboLigneTotal.Reconduction = (ReconductionLigne)fAboLigne.AL_Reconduction.GetValueOrDefault();
            aboLigneTotal.Reference = fAboLigne.AL_Ref;

            return aboLigneTotal;
        }

        /// <summary>
        /// Resolves a supplementary-text number to its text, caching results in
        /// TexteSupplementaireDico keyed by number. A first call for number 12 queries
        /// F_DOCLIGNETEXT and stores the result, and a later call for 12 is answered from the
        /// dictionary.
        /// </summary>
        private String MapTexteSupplementaire(Int32? dtNoNullable)
        {
            String textesupl = null;
            var dtNo = dtNoNullable.GetValueOrDefault();
            // A cache hit fills textesupl through TryGetValue and skips the block. Zero skips both
            // the cache and the query and returns null.
            if (dtNo != 0 && !TexteSupplementaireDico.TryGetValue(dtNo, out textesupl))
            {
                var repo = new F_DOCLIGNETEXTRepository(this.Context);
                var docLigneText = repo.GetByWhere("DT_No = @dtNo", new List<SqlParameter> { new SqlParameter("@dtNo", dtNo) }).FirstOrDefault();
                if (docLigneText != null)
                {
                    textesupl = docLigneText.DT_Text;
                }

                // The key is added even when no row matched, so a missing text is stored as null
                // and is not queried again.
                TexteSupplementaireDico.Add(dtNo, textesupl);
            }

            return textesupl;
        }

        /// <summary>
        /// Builds a new row for insertion from an article, text or total line. A null line returns
        /// null. Any other subtype makes the type-specific mapper leave the row null, which raises
        /// the exception below.
        /// </summary>
        private F_ABOLIGNE MapInsert(AbonnementLigne abonnementLigne, Guid? guidCreateur)
        {
            F_ABOLIGNE fAboLigne = null;
            if (abonnementLigne == null)
            {
                return null;
            }
            else if (abonnementLigne is AbonnementLigneArticle)
            {
                // The subscription header is needed only for article lines, because their amounts
                // use the header's currency and rate.
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
                fAboLigne = this.MapInsertLigne((AbonnementLigneArticle)abonnementLigne, abonnementEntete);
            }
            else if (abonnementLigne is AbonnementLigneTexte)
            {
                fAboLigne = this.MapInsertLigne((AbonnementLigneTexte)abonnementLigne);
            }
            else if (abonnementLigne is AbonnementLigneTotal)
            {
                fAboLigne = this.MapInsertLigne((AbonnementLigneTotal)abonnementLigne);
            }

            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            if (abonnementLigne.InfosLibres != null)
            {
                // Free infos are copied onto the row only when the line's list is not null.
                abonnementLigne.InfosLibres.ForEach(o => fAboLigne.AddInfoLibre(o));
            }

            // The supplementary text is inserted first, and the number returned is stored on the
            // row to link it.
            fAboLigne.DT_No = this.InsertTextSupplementaire(abonnementLigne.TexteSupplementaire, guidCreateur);
            // The creator column is always set to this fixed code on insert, whatever the caller
            // supplied.
            fAboLigne.cbCreateur = "W100";

            return fAboLigne;
        }

        /// <summary>
        /// Builds the row to write back for an existing line. Dispatch and the unknown-type error
        /// work as in MapInsert, but each subtype mapper starts from the stored row oldFAboLigne.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigne abonnementLigne, F_ABOLIGNE oldFAboLigne)
        {
            F_ABOLIGNE fAboLigne = null;
            if (abonnementLigne == null)
            {
                return null;
            }
            else if (abonnementLigne is AbonnementLigneArticle)
            {
                fAboLigne = this.MapUpdate((AbonnementLigneArticle)abonnementLigne, oldFAboLigne);
            }
            else if (abonnementLigne is AbonnementLigneTexte)
            {
                fAboLigne = this.MapUpdate((AbonnementLigneTexte)abonnementLigne, oldFAboLigne);
            }
            else if (abonnementLigne is AbonnementLigneTotal)
            {
                fAboLigne = this.MapUpdate((AbonnementLigneTotal)abonnementLigne, oldFAboLigne);
            }

            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            // A null or empty free-info list leaves the stored free infos untouched. Only a
            // non-empty list triggers the update.
            if (abonnementLigne.InfosLibres != null && abonnementLigne.InfosLibres.Count() > 0)
            {
                UpdateInfosLibreLignesAbonnement(abonnementLigne.Id, abonnementLigne.InfosLibres);
            }

            // The text is updated under the number held by the mapped row, with null read as 0.
            // For article lines that row is a clone of the stored one, so the existing text number
            // is kept.
            UpdateTextSupplementaire(abonnementLigne.TexteSupplementaire, fAboLigne.DT_No.GetValueOrDefault());

            return fAboLigne;
        }

        /// <summary>
        /// Maps a new article line onto a fresh row. The steps are ordered because
        /// MapMontantsInsert reads the taxes, discounts, net weight and weight-billing flag already
        /// written on the row.
        /// </summary>
        private F_ABOLIGNE MapInsertLigne(AbonnementLigneArticle aboLigneArticle, AbonnementEntete abonnementEntete)
        {
            F_ABOLIGNE fAboligne = GetNewF_ABOLIGNE();
            fAboligne.AB_No = aboLigneArticle.IdAbonnement;
            fAboligne.AF_RefFourniss = aboLigneArticle.RefFournisseur;
            fAboligne.AG_No1 = aboLigneArticle.IdGamme1;
            fAboligne.AG_No2 = aboLigneArticle.IdGamme2;
            fAboligne.AR_Ref = aboLigneArticle.RefArticle;
            // A CMUP of exactly 0 is treated as not supplied and is computed by CalculCMUP. Any
            // other value, including a negative one, is stored as given.
            if (aboLigneArticle.CMUP == 0)
            {
                fAboligne.AL_CMUP = CalculCMUP(aboLigneArticle);
            }
            else
            {
                fAboligne.AL_CMUP = aboLigneArticle.CMUP;
            }
            fAboligne.AL_PrixUnitaire = aboLigneArticle.PrixUnitaire;
            fAboligne.AL_Qte = aboLigneArticle.Quantite;
            fAboligne.AL_PoidsNet = aboLigneArticle.PoidsNet;
            fAboligne.AL_PoidsBrut = aboLigneArticle.PoidsBrut;
            fAboligne.AL_MontantHT = aboLigneArticle.MontantHT;
            fAboligne.AL_MontantTTC = aboLigneArticle.MontantTTC;
            fAboligne.AL_CodeTaxe1 = aboLigneArticle.CodeTaxe1;
            fAboligne.AL_CodeTaxe2 = aboLigneArticle.CodeTaxe2;
            fAboligne.AL_CodeTaxe3 = aboLigneArticle.CodeTaxe3;
            fAboligne.CO_No = aboLigneArticle.IdCollaborateur;
            fAboligne.DE_No = aboLigneArticle.IdDepot;
            fAboligne.CA_Num = aboLigneArticle.SectionAnalytique;
            fAboligne.AL_Design = aboLigneArticle.Designation;
            fAboligne.AL_Valorise = (short)(aboLigneArticle.EstValorise ? 1 : 0);
            // A null reference is stored as an empty string.
            fAboligne.AL_Ref = ((AbonnementLigne)aboLigneArticle).Reference ?? String.Empty;
            // The packaging label is cut with TextHelper.LimitText at 21 before storing.
            fAboligne.EU_Enumere = TextHelper.LimitText(aboLigneArticle.Conditionnement, 21);
            fAboligne.AL_TTC = (short)aboLigneArticle.LigneTTC;
            fAboligne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            // Taxes and discounts must be on the row before the amount calculation, which reads
            // them back from fAboligne.
            MapTaxes(aboLigneArticle, fAboligne);
            MapRemises(aboLigneArticle, fAboligne);

            // The exchange rate is 0 when the header has no known currency, and any 0 becomes 1.
            // For example, no currency gives 1, a currency with header rate 0 gives 1, and a rate
            // of 1.1 is kept.
            Devise devise = this.GetDevise(abonnementEntete.IdDevise);
            Decimal coursDevise = (devise == null) ? 0 : abonnementEntete.CoursDevise;
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // An unknown article reference throws here, before the amounts are computed with its
            // weight-billing flag.
            Article article = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            fAboligne.AL_FactPoids = (short)(article.FacturationPoids ? 1 : 0);

            // Overwrites the unit price, TTC unit price, HT and TTC amounts and currency unit
            // price with computed values.
            this.MapMontantsInsert(aboLigneArticle, fAboligne, devise, coursDevise);

            // Runs after the amounts so the cost price works on the row as recomputed.
            this.CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboligne);

            // The line number comes from GetNextAlLigne for the subscription, never from the
            // incoming NumeroLigne.
            fAboligne.AL_Ligne = GetNextAlLigne(aboLigneArticle.IdAbonnement);

            fAboligne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboligne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboligne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboligne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboligne.AL_GestAnnee = (short)(aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboligne.AL_Prorata = (short)aboLigneArticle.Prorata;

            return fAboligne;
        }

        /// <summary>
        /// Starts from a clone of the stored row, so every column not set below keeps its stored
        /// value. That includes the article reference, depot, variants, HT/TTC mode and
        /// weight-billing flag.
        /// </summary>
        private F_ABOLIGNE MapUpdate(AbonnementLigneArticle aboLigneArticle, F_ABOLIGNE oldLigneRead)
        {
            F_ABOLIGNE fAboligne = this.Clone(oldLigneRead);

            fAboligne.AL_Qte = aboLigneArticle.Quantite;
            fAboligne.AL_Design = aboLigneArticle.Designation;
            fAboligne.AL_Ref = oldLigneRead.AL_Ref; // Interdire la modification de la référence d'article
            fAboligne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            // Taxes, discounts and weights must be set on the clone before MapMontantsUpdate,
            // which reads them from the destination row.
            MapTaxes(aboLigneArticle, fAboligne);
            MapRemises(aboLigneArticle, fAboligne);
            MapPoids(fAboligne, aboLigneArticle, oldLigneRead);
            MapMontantsUpdate(aboLigneArticle, fAboligne, oldLigneRead);

            this.CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboligne);

            // Collaborator and analytic section go through helpers that also receive the stored
            // row.
            MapCollaborateur(fAboligne, aboLigneArticle, oldLigneRead);
            MapSectionAnalytique(fAboligne, aboLigneArticle, oldLigneRead);

            fAboligne.AL_Reconduction = (short)aboLigneArticle.Reconduction;
            fAboligne.AL_Period = (short)aboLigneArticle.Periodicite;
            fAboligne.AL_Debut = aboLigneArticle.DateDebutFacturation;
            fAboligne.AL_Fin = aboLigneArticle.DateFinFacturation;
            fAboligne.AL_GestAnnee = (short)(aboLigneArticle.GestionAnnee ? 1 : 0);
            fAboligne.AL_Prorata = (short)aboLigneArticle.Prorata;

            return fAboligne;
        }

        /// <summary>
        /// Computes the insert amounts for an article line and writes them onto fAboLigne through
        /// the setter callbacks.
        /// </summary>
        private void MapMontantsInsert(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigne, Devise devise, Decimal coursDevise)
        {
            Decimal px;
            var abonnementEntete = this.GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // On insert, the line's HT/TTC mode decides which price is the input. TTC lines start
            // from PrixUnitaireTTC, HT lines from PrixUnitaire.
            if (abonnementLigneArticle.LigneTTC == TypePrix.TTC)
            {
                px = abonnementLigneArticle.PrixUnitaireTTC;
            }
            else
            {
                px = abonnementLigneArticle.PrixUnitaire;
            }

            // The tiers type of the subscription selects the domain passed to the amount
            // calculation.
            var abonnement = this.GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            // Taxes and discounts are read back from the row filled by MapTaxes and MapRemises,
            // not from the business object. Each discount is a value and type pair taken from the
            // row's three slots.
            IEnumerable<TaxeData> taxeDatas = GetTaxeDatas(fAboLigne);

            var remises = new Tuple<Decimal?, Int16?>[]
            {
                new Tuple<Decimal?, Int16?>(fAboLigne.AL_Remise01REM_Valeur, fAboLigne.AL_Remise01REM_Type),
                new Tuple<Decimal?, Int16?>(fAboLigne.AL_Remise02REM_Valeur, fAboLigne.AL_Remise02REM_Type),
                new Tuple<Decimal?, Int16?>(fAboLigne.AL_Remise03REM_Valeur, fAboLigne.AL_Remise03REM_Type)
            };

            // A null net weight counts as 0. Weight billing applies only when AL_FactPoids, set
            // just before from the article, equals 1.
            MontantHelper.MapMontants(px, abonnementLigneArticle.PrixUnitaireDevise, abonnementLigneArticle.Quantite, fAboLigne.AL_PoidsNet??0, ArrondiHelper.Arrondis, abonnementLigneArticle.LigneTTC == TypePrix.TTC,
                domaine, taxeDatas, remises, devise, coursDevise,
                (d) => fAboLigne.AL_PrixUnitaire = d,
                (d) => fAboLigne.AL_PUTTC = d,
                (d) => fAboLigne.AL_MontantHT = d,
                (d) => fAboLigne.AL_MontantTTC = d,
                (d) => fAboLigne.AL_PUDevise = d,
                fAboLigne.AL_FactPoids.GetValueOrDefault() == 1,
                false);
        }

        /// <summary>
        /// Computes the amounts for an updated article line, writing them onto fAboLigneDest.
        /// </summary>
        private void MapMontantsUpdate(AbonnementLigneArticle abonnementLigneArticle, F_ABOLIGNE fAboLigneDest, F_ABOLIGNE fAboLigneOld)
        {
            // Amounts on update are recomputed with the header's currency and rate, as on insert.
            var abonnementEntete = this.GetAbonnementEnteteThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            Devise devise = this.GetDevise(abonnementEntete.IdDevise);
            Decimal coursDevise = (devise == null) ? 0 : abonnementEntete.CoursDevise;
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // The HT/TTC mode comes from the stored row, where only 1 counts as TTC. A different
            // LigneTTC on the incoming object therefore does not change which price is used as
            // input.
            Boolean estTTC = fAboLigneOld.AL_TTC.GetValueOrDefault() == 1;
            var px = (estTTC) ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;

            var abonnement = this.GetAbonnementThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var domaine = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);

            var taxeDatas = GetTaxeDatas(fAboLigneDest);

            // Discounts are read from the destination row, which MapRemises has already updated.
            var remises = new Tuple<Decimal?, Int16?>[]
            {
                new Tuple<Decimal?, Int16?>(fAboLigneDest.AL_Remise01REM_Valeur, fAboLigneDest.AL_Remise01REM_Type),
                new Tuple<Decimal?, Int16?>(fAboLigneDest.AL_Remise02REM_Valeur, fAboLigneDest.AL_Remise02REM_Type),
                new Tuple<Decimal?, Int16?>(fAboLigneDest.AL_Remise03REM_Valeur, fAboLigneDest.AL_Remise03REM_Type)
            };

            // The weight flag is read from the old row, and the net weight from the clone, which
            // MapPoids has already updated at this point.
            MontantHelper.MapMontants(px, abonnementLigneArticle.PrixUnitaireDevise, abonnementLigneArticle.Quantite, fAboLigneDest.AL_PoidsNet.GetValueOrDefault(), ArrondiHelper.Arrondis, estTTC,
                domaine, taxeDatas, remises, devise, coursDevise,
                (d) => fAboLigneDest.AL_PrixUnitaire = d,
                (d) => fAboLigneDest.AL_PUTTC = d,
                (d) => fAboLigneDest.AL_MontantHT = d,
                (d) => fAboLigneDest.AL_MontantTTC = d,
                (d) => fAboLigneDest.AL_PUDevise = d,
                fAboLigneOld.AL_FactPoids == 1,
                false);
        }
    }
}
