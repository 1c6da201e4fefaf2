/*
 * Converts subscription lines between the F_ABOLIGNE row type and the business line types
 * (article, text and total line), in both directions. When reading, Map picks the business subtype
 * from the row's article reference, quantity and TTC unit price, then fills the common fields,
 * including free infos and a supplementary text kept in a per-helper cache. When writing,
 * MapInsert and MapUpdate dispatch on the runtime subtype. For article lines they copy fields,
 * then taxes and discounts, then recompute prices and amounts through MontantHelper.MapMontants
 * using the header's currency rate, and the results are written back onto the row through setter
 * callbacks. An update starts from Clone of the stored row and keeps some of its values: the
 * reference, the HT/TTC mode and the weight-billing flag.
 */
using SageFramework2.BL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.I7_70;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Extensions;
using _100CV6Dal = Veldevo.SageFramework.Dal._100C_V6;
using _100CV5Dal = Veldevo.SageFramework.Dal._100C_V5;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    partial class AbonnementHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Chooses the line subtype from the row. A null or empty AR_Ref with a non-zero quantity
        /// or TTC unit price gives a total line, for example AR_Ref null and AL_Qte 2. A null or
        /// empty AR_Ref with both values at 0 or null gives a text line. Any non-empty AR_Ref gives
        /// an article line, whatever the amounts are.
        /// </summary>
        private AbonnementLigne Map(_100CV6Dal.Dto.F_ABOLIGNE fAboLigne)
        {
            AbonnementLigne aboLigne = null;

            if (string.IsNullOrEmpty(fAboLigne.AR_Ref) && 
                (fAboLigne.AL_Qte.GetValueOrDefault() != 0 || fAboLigne.AL_PUTTC.GetValueOrDefault() != 0)
            )
                aboLigne = GetAbonnementLigneTotal(fAboLigne);
            else if (string.IsNullOrEmpty(fAboLigne.AR_Ref))
                aboLigne = GetAbonnementLigneTexte(fAboLigne);
            else
                aboLigne = GetAbonnementLigneArticle(fAboLigne);

            // A new list is built here, so the result holds only the free infos that GetInfoLibres
            // returns for this row.
            aboLigne.InfosLibres = new ListInfoLibre();
            fAboLigne.GetInfoLibres().ForEach(o => aboLigne.InfosLibres.Add(o));
            aboLigne.Createur = fAboLigne.cbCreateur;
            // Null audit dates fall back to the class defaults, so the business object never
            // carries a null date.
            aboLigne.DateModification = fAboLigne.cbModification ?? DefaultCbModificationDateValue;
            // A non-zero DT_No can cause a database query on the first lookup of that number.
            aboLigne.TexteSupplementaire = MapTexteSupplementaire(fAboLigne.DT_No);
            aboLigne.DateCreation = fAboLigne.cbCreation ?? MinDateValue;
            aboLigne.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fAboLigne.cbCreationUser);

            return aboLigne;
        }

        /// <summary>
        /// The fields read with an explicit nullable cast or .Value (AL_Qte, the three discount
        /// types, AL_Prorata and others) must be non-null, or InvalidOperationException is thrown.
        /// The fields read with GetValueOrDefault fall back to 0 or to the matching enum member for
        /// 0.
        /// </summary>
        AbonnementLigne GetAbonnementLigneArticle(_100CV6Dal.Dto.F_ABOLIGNE fAboLigne)
        {
            var aboLigneArticle = new AbonnementLigneArticle();
            aboLigneArticle.CMUP = (decimal)fAboLigne.AL_CMUP;
            aboLigneArticle.Conditionnement = fAboLigne.EU_Enumere;
            aboLigneArticle.Designation = fAboLigne.AL_Design;
            // Flag columns are stored as numbers, and only the value 1 maps to true.
            aboLigneArticle.EstValorise = fAboLigne.AL_Valorise.GetValueOrDefault() == 1;
            aboLigneArticle.Id = (int)fAboLigne.AL_No;
            aboLigneArticle.IdAbonnement = fAboLigne.AB_No;
            aboLigneArticle.IdCollaborateur = (int)fAboLigne.CO_No;
            aboLigneArticle.IdDepot = (int)fAboLigne.DE_No;
            aboLigneArticle.IdGamme1 = fAboLigne.AG_No1.GetValueOrDefault();
            aboLigneArticle.IdGamme2 = fAboLigne.AG_No2.GetValueOrDefault();
            aboLigneArticle.LigneTTC = (TypePrix)fAboLigne.AL_TTC;
            aboLigneArticle.MontantHT = (decimal)fAboLigne.AL_MontantHT;
            aboLigneArticle.MontantTTC = (decimal)fAboLigne.AL_MontantTTC;
            aboLigneArticle.NumeroLigne = (int)fAboLigne.AL_Ligne;
            aboLigneArticle.RefArticle = fAboLigne.AR_Ref;
            aboLigneArticle.PoidsBrut = (decimal)fAboLigne.AL_PoidsBrut;
            aboLigneArticle.PoidsNet = (decimal)fAboLigne.AL_PoidsNet;
            aboLigneArticle.PrixRevientUnitaire = (decimal)fAboLigne.AL_PrixRU;
            aboLigneArticle.PrixUnitaire = (decimal)fAboLigne.AL_PrixUnitaire;
            aboLigneArticle.PrixUnitaireDevise = (decimal)fAboLigne.AL_PUDevise;
            aboLigneArticle.Quantite = (decimal)fAboLigne.AL_Qte;
            aboLigneArticle.QuantiteConditionnement = (decimal)fAboLigne.EU_Qte;
            // Enum properties are cast straight from the stored integer code, with no check that
            // the code is a defined member.
            aboLigneArticle.Reconduction = (ReconductionLigne)(int)fAboLigne.AL_Reconduction.GetValueOrDefault();
            aboLigneArticle.PrixUnitaireTTC = (decimal)fAboLigne.AL_PUTTC;
            aboLigneArticle.RefArticleCompose = fAboLigne.AR_RefCompose;
            aboLigneArticle.Reference = fAboLigne.AL_Ref;
            aboLigneArticle.RefFournisseur = fAboLigne.AF_RefFourniss;
            aboLigneArticle.RemiseType1 = (RemiseTypeLigne)(int)fAboLigne.AL_Remise01REM_Type.Value;
            aboLigneArticle.RemiseType2 = (RemiseTypeLigne)(int)fAboLigne.AL_Remise02REM_Type.Value;
            aboLigneArticle.RemiseType3 = (RemiseTypeLigne)(int)fAboLigne.AL_Remise03REM_Type.Value;
            aboLigneArticle.RemiseValeur1 = (decimal)fAboLigne.AL_Remise01REM_Valeur;
            aboLigneArticle.RemiseValeur2 = (decimal)fAboLigne.AL_Remise02REM_Valeur;
            aboLigneArticle.RemiseValeur3 = (decimal)fAboLigne.AL_Remise03REM_Valeur;
            aboLigneArticle.SectionAnalytique = fAboLigne.CA_Num;
            aboLigneArticle.Periodicite = (PeriodiciteLigne)(int)fAboLigne.AL_Period.GetValueOrDefault();
            // Null billing dates become MinDateValue, not null.
            aboLigneArticle.DateDebutFacturation = fAboLigne.AL_Debut ?? MinDateValue;
            aboLigneArticle.DateFinFacturation = fAboLigne.AL_Fin ?? MinDateValue;
            aboLigneArticle.GestionAnnee = fAboLigne.AL_GestAnnee.GetValueOrDefault() == 1;
            aboLigneArticle.Prorata = (AbonnementProrataLigne)(int)fAboLigne.AL_Prorata.Value;
            aboLigneArticle.CodeTaxe1 = fAboLigne.AL_CodeTaxe1;
            aboLigneArticle.CodeTaxe2 = fAboLigne.AL_CodeTaxe2;
            aboLigneArticle.CodeTaxe3 = fAboLigne.AL_CodeTaxe3;
            aboLigneArticle.NbPeriodes = fAboLigne.AL_NbPeriodes ?? 0;

            return aboLigneArticle;
        }

        /// <summary>
        /// A text line carries only its identity, reference, designation and renewal mode, and null
        /// numeric keys become 0.
        /// </summary>
        AbonnementLigne GetAbonnementLigneTexte(_100CV6Dal.Dto.F_ABOLIGNE fAboLigne)
        {
            var lig = new AbonnementLigneTexte();
            lig.Id = fAboLigne.AL_No.GetValueOrDefault();
            lig.IdAbonnement = fAboLigne.AB_No;
            lig.NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault();
            lig.Reference = fAboLigne.AL_Ref;
            lig.Designation = fAboLigne.AL_Design;
            lig.Reconduction = (ReconductionLigne)(int)fAboLigne.AL_Reconduction.GetValueOrDefault();
            return lig;
        }

        /// <summary>
        /// A total line keeps amounts, weights and quantity, and each null value becomes 0 instead
        /// of throwing as on the article path.
        /// </summary>
        AbonnementLigne GetAbonnementLigneTotal(_100CV6Dal.Dto.F_ABOLIGNE fAboLigne)
        {
            var lig = new AbonnementLigneTotal();
            lig.Id = fAboLigne.AL_No.GetValueOrDefault();
            lig.IdAbonnement = fAboLigne.AB_No;
            lig.NumeroLigne = fAboLigne.AL_Ligne.GetValueOrDefault();
            lig.Designation = fAboLigne.AL_Design;
            lig.MontantHT = fAboLigne.AL_MontantHT.GetValueOrDefault();
            lig.MontantTTC = fAboLigne.AL_MontantTTC.GetValueOrDefault();
            lig.PoidsBrut = fAboLigne.AL_PoidsBrut.GetValueOrDefault();
            lig.PoidsNet = fAboLigne.AL_PoidsNet.GetValueOrDefault();
            lig.Quantite = fAboLigne.AL_Qte.GetValueOrDefault();
            lig.Reconduction = (ReconductionLigne)(int)fAboLigne.AL_Reconduction.GetValueOrDefault();
            lig.Reference = fAboLigne.AL_Ref;
            return lig;
        }

        /// <summary>
        /// Returns null without a lookup when DT_No is null or 0. Otherwise it checks
        /// TexteSupplementaireDico and, on a miss, reads the first F_DOCLIGNETEXT row with that
        /// number through the V5 repository. The result is cached even when it is null, so if DT_No
        /// 12 has no text, a second call for 12 makes no second query.
        /// </summary>
        string MapTexteSupplementaire(int? dtNoNullable)
        {
            var dtNo = dtNoNullable ?? 0;
            string texteSupplementaire = null;

            if (dtNo != 0 && !TexteSupplementaireDico.TryGetValue(dtNo, out texteSupplementaire))
            {
                var repo = new _100CV5Dal.Repository.F_DOCLIGNETEXTRepository(Context);
                var fDocLigneText = repo.GetByWhere("DT_No = @dtNo", new List<SqlParameter>() { new SqlParameter("@dtNo", dtNo) }).FirstOrDefault();
                if (fDocLigneText != null)
                {
                    texteSupplementaire = fDocLigneText.DT_Text;
                }
                // Reached only after TryGetValue has failed, so the key is not yet in the
                // dictionary.
                TexteSupplementaireDico.Add(dtNo, texteSupplementaire);
            }

            return texteSupplementaire;
        }

        /// <summary>
        /// Returns null for a null line. Article lines need the subscription header, loaded first,
        /// for currency and amounts. Text and total lines are mapped without it. A subtype matching
        /// none of the three branches leaves the row null and leads to ApplicationException.
        /// </summary>
        _100CV6Dal.Dto.F_ABOLIGNE MapInsert(AbonnementLigne abonnementLigne, Guid? guidCreateur)
        {
            _100CV6Dal.Dto.F_ABOLIGNE fAboLigne = null;

            if (abonnementLigne == null)
                return null;

            if (abonnementLigne is AbonnementLigneArticle aboLigneArticle)
            {
                var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigne.IdAbonnement);
                fAboLigne = MapInsertLigne(aboLigneArticle, abonnementEntete);
            }
            else if (abonnementLigne is AbonnementLigneTexte aboLigneTxt)
            {
                fAboLigne = MapInsertLigne(aboLigneTxt);
            }
            else if (abonnementLigne is AbonnementLigneTotal aboLigneTotal)
            {
                fAboLigne = MapInsertLigne(aboLigneTotal);
            }

            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            // Free infos are attached to the new row only when the list is not null, and an empty
            // list adds nothing.
            if (abonnementLigne.InfosLibres != null)
            {
                abonnementLigne.InfosLibres.ForEach(o => fAboLigne.AddInfoLibre(o));
            }

            fAboLigne.cbCreationUser = guidCreateur;
            // The supplementary text is inserted here and its returned number is stored as DT_No.
            // The creator code is then fixed to W100, whatever the business object holds.
            fAboLigne.DT_No = InsertTextSupplementaire(abonnementLigne.TexteSupplementaire, guidCreateur);
            fAboLigne.cbCreateur = "W100";

            return fAboLigne;
        }

        /// <summary>
        /// Mirrors MapInsert but maps onto the stored row through the subtype-specific MapUpdate
        /// overloads. It also throws ApplicationException for an unrecognised subtype.
        /// </summary>
        _100CV6Dal.Dto.F_ABOLIGNE MapUpdate(AbonnementLigne abonnementLigne, _100CV6Dal.Dto.F_ABOLIGNE oldFAboLigne)
        {
            _100CV6Dal.Dto.F_ABOLIGNE fAboLigne = null;
            if (abonnementLigne == null)
                return null;

            if (abonnementLigne is AbonnementLigneArticle aboLigneArticle)
            {
                fAboLigne = MapUpdate(aboLigneArticle, oldFAboLigne);
            }
            else if (abonnementLigne is AbonnementLigneTexte aboLigneTxt)
            {
                fAboLigne = MapUpdate(aboLigneTxt, oldFAboLigne);
            }
            else if (abonnementLigne is AbonnementLigneTotal aboLigneTotal)
            {
                fAboLigne = MapUpdate(aboLigneTotal, oldFAboLigne);
            }

            if (fAboLigne == null)
            {
                throw new ApplicationException("Impossibilité de déterminer le type de ligne d'abonnement !");
            }

            // Stored free infos are updated only for a non-empty list, so a null or empty list
            // leaves them as they are.
            if (abonnementLigne.InfosLibres != null && abonnementLigne.InfosLibres.Count() > 0)
            {
                UpdateInfosLibreLignesAbonnement(abonnementLigne.Id, abonnementLigne.InfosLibres);
            }
            // The text update uses the DT_No that the mapped row holds, or 0 when it is null.
            UpdateTextSupplementaire(abonnementLigne.TexteSupplementaire, fAboLigne.DT_No.GetValueOrDefault());

            return fAboLigne;
        }

        /// <summary>
        /// Builds a new row from GetNewF_ABOLIGNE. The order matters: taxes and discounts are
        /// copied before the amount calculation, which reads them from the row. The next line
        /// number is taken only after all the amounts are computed.
        /// </summary>
        _100CV6Dal.Dto.F_ABOLIGNE MapInsertLigne(AbonnementLigneArticle aboLigneArticle, AbonnementEntete abonnementEntete)
        {
            _100CV6Dal.Dto.F_ABOLIGNE fAboLigne = GetNewF_ABOLIGNE();
            fAboLigne.AB_No = aboLigneArticle.IdAbonnement;
            fAboLigne.AF_RefFourniss = aboLigneArticle.RefFournisseur;
            fAboLigne.AG_No1 = aboLigneArticle.IdGamme1;
            fAboLigne.AG_No2 = aboLigneArticle.IdGamme2;
            fAboLigne.AR_Ref = aboLigneArticle.RefArticle;
            // A CMUP of 0 is treated as "not supplied" and computed by CalculCMUP, while any other
            // value is stored as given.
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
            fAboLigne.AL_Valorise = (short)(aboLigneArticle.EstValorise ? 1 : 0);
            // A null reference is stored as an empty string. The packaging label goes through
            // LimitText(35) before storage.
            fAboLigne.AL_Ref = aboLigneArticle.Reference ?? string.Empty;
            fAboLigne.EU_Enumere = aboLigneArticle.Conditionnement.LimitText(35);
            fAboLigne.AL_TTC = (short)aboLigneArticle.LigneTTC;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);

            // Le calcul des montants a besoin du bon cours de devise
            var devise = GetDevise(abonnementEntete.IdDevise);
            // The header's rate is used only when its currency is found, and a rate of 0 becomes
            // 1. For example, a missing currency gives 1, a found currency with rate 0 gives 1,
            // and a found currency with rate 1.2 keeps 1.2.
            decimal coursDevise = 0;
            if (devise != null)
            {
                coursDevise = abonnementEntete.CoursDevise;
            }
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }

            // The article is loaded by reference only to read its weight-billing setting.
            var fArticle = GetArticleThrowArgumentExceptionIfNull(aboLigneArticle.RefArticle);
            // The weight-billing flag is set before MapMontantsInsert, which reads AL_FactPoids.
            fAboLigne.AL_FactPoids = (short)(fArticle.FacturationPoids ? 1 : 0);

            MapMontantsInsert(aboLigneArticle, fAboLigne, devise, coursDevise);
            // The cost price is computed after MapMontantsInsert, so it sees the recalculated
            // prices and amounts.
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);

            fAboLigne.AL_Ligne = GetNextAlLigne(aboLigneArticle.IdAbonnement);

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
        /// Starts from Clone of the stored row and overlays the new values. The reference is taken
        /// from the stored row, so the business object's Reference is not applied on update.
        /// Weights, collaborator and analytic section each get the old row too.
        /// </summary>
        _100CV6Dal.Dto.F_ABOLIGNE MapUpdate(AbonnementLigneArticle aboLigneArticle, _100CV6Dal.Dto.F_ABOLIGNE oldLigneRead)
        {
            _100CV6Dal.Dto.F_ABOLIGNE fAboLigne = Clone(oldLigneRead);
            fAboLigne.AL_Qte = aboLigneArticle.Quantite;
            fAboLigne.AL_Design = aboLigneArticle.Designation;
            fAboLigne.AL_Ref = oldLigneRead.AL_Ref;
            fAboLigne.EU_Qte = aboLigneArticle.QuantiteConditionnement;

            MapTaxes(aboLigneArticle, fAboLigne);
            MapRemises(aboLigneArticle, fAboLigne);
            MapPoids(fAboLigne, aboLigneArticle, oldLigneRead);
            // Amounts are recalculated after taxes, discounts and weights have been copied onto the
            // clone, so the new codes, rates and net weight are used, while the weight-billing flag
            // comes from the old row.
            MapMontantsUpdate(aboLigneArticle, fAboLigne, oldLigneRead);
            CalculAndMapPrixRevientUnitaire(aboLigneArticle, fAboLigne);
            // Collaborator and analytic section are mapped after the amounts, and neither is
            // passed to MapMontantsUpdate.
            MapCollaborateur(fAboLigne, aboLigneArticle, oldLigneRead);
            MapSectionAnalytique(fAboLigne, aboLigneArticle, oldLigneRead);

            // These billing-period fields are written as on insert, so an update replaces them
            // with the business object's values.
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
        /// Gathers the inputs for MontantHelper.MapMontants. The document domain comes from the
        /// subscription's tiers type, the tax data from the row's tax fields, and the discounts
        /// from the row's three discount slots. MapMontants receives callbacks that assign unit
        /// price, TTC unit price, HT and TTC amounts and currency unit price onto fAboLigne,
        /// replacing the values copied earlier by MapInsertLigne. The net weight and AL_FactPoids
        /// flag are passed so the amount can be based on weight.
        /// </summary>
        void MapMontantsInsert(AbonnementLigneArticle abonnementLigneArticle, _100CV6Dal.Dto.F_ABOLIGNE fAboLigne, DataModel.Devise devise, decimal coursDevise)
        {
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            // The unit price fed to the calculation depends on the line's HT/TTC mode: TTC price
            // for a TTC line, HT price otherwise.
            var prixUnitaire = abonnementLigneArticle.LigneTTC == TypePrix.TTC ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(abonnementLigneArticle.IdAbonnement);
            var domaineDocument = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            var taxeDatas = GetTaxeDatas(fAboLigne);
            // Each discount is a value and type pair taken from the row, in slot order 1, 2, 3,
            // after MapRemises has filled them.
            var remises = new[] { new Tuple<decimal?, short?>(fAboLigne.AL_Remise01REM_Valeur, fAboLigne.AL_Remise01REM_Type), new Tuple<decimal?, short?>(fAboLigne.AL_Remise02REM_Valeur, fAboLigne.AL_Remise02REM_Type), new Tuple<decimal?, short?>(fAboLigne.AL_Remise03REM_Valeur, fAboLigne.AL_Remise03REM_Type) };

            SageFramework2.BL.I7_70.MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigne.AL_PoidsNet.GetValueOrDefault(),
                ArrondiHelper.Arrondis,
                abonnementLigneArticle.LigneTTC == TypePrix.TTC,
                domaineDocument,
                taxeDatas,
                remises,
                devise,
                coursDevise,
                d => fAboLigne.AL_PrixUnitaire = d,
                d => fAboLigne.AL_PUTTC = d,
                d => fAboLigne.AL_MontantHT = d,
                d => fAboLigne.AL_MontantTTC = d,
                d => fAboLigne.AL_PUDevise = d,
                fAboLigne.AL_FactPoids == 1, false);
        }

        /// <summary>
        /// The header and the subscription are found through the stored row's AB_No, not through
        /// the business object's IdAbonnement.
        /// </summary>
        void MapMontantsUpdate(AbonnementLigneArticle abonnementLigneArticle, _100CV6Dal.Dto.F_ABOLIGNE fAboLigneDest, _100CV6Dal.Dto.F_ABOLIGNE fAboLigneOld)
        {
            // Currency and rate are read from the header, as on the insert path.
            var abonnementEntete = GetAbonnementEnteteThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var devise = GetDevise(abonnementEntete.IdDevise);
            // The same rate rule as on insert applies: no currency or a rate of 0 gives 1.
            decimal coursDevise = devise != null ? abonnementEntete.CoursDevise : 0;
            if (coursDevise == 0)
            {
                coursDevise = 1;
            }
            // The price basis (HT or TTC) comes from the stored line, not from the business
            // object, so an update cannot switch a line between HT and TTC.
            var typeLigneTTC = fAboLigneOld.AL_TTC == 1;
            var prixUnitaire = typeLigneTTC ? abonnementLigneArticle.PrixUnitaireTTC : abonnementLigneArticle.PrixUnitaire;
            var abonnement = GetAbonnementThrowArgumentExceptionIfNull(fAboLigneOld.AB_No);
            var domaineDocument = GetDomaineFromAbonnementTypeTiers(abonnement.AbonnementTypeTiers);
            // Taxes and discounts come from the destination row, so the values that MapTaxes and
            // MapRemises have just copied are used.
            var taxeDatas = GetTaxeDatas(fAboLigneDest);
            var remises = new[] { new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise01REM_Valeur, fAboLigneDest.AL_Remise01REM_Type), new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise02REM_Valeur, fAboLigneDest.AL_Remise02REM_Type), new Tuple<decimal?, short?>(fAboLigneDest.AL_Remise03REM_Valeur, fAboLigneDest.AL_Remise03REM_Type) };

            // Results are written onto the destination row, and the weight-billing flag is read
            // from the old row.
            SageFramework2.BL.I7_70.MontantHelper.MapMontants(
                prixUnitaire,
                abonnementLigneArticle.PrixUnitaireDevise,
                abonnementLigneArticle.Quantite,
                fAboLigneDest.AL_PoidsNet.GetValueOrDefault(),
                ArrondiHelper.Arrondis,
                typeLigneTTC,
                domaineDocument,
                taxeDatas,
                remises,
                devise,
                coursDevise,
                d => fAboLigneDest.AL_PrixUnitaire = d,
                d => fAboLigneDest.AL_PUTTC = d,
                d => fAboLigneDest.AL_MontantHT = d,
                d => fAboLigneDest.AL_MontantTTC = d,
                d => fAboLigneDest.AL_PUDevise = d,
                fAboLigneOld.AL_FactPoids == 1, false);
        }
    }
}
