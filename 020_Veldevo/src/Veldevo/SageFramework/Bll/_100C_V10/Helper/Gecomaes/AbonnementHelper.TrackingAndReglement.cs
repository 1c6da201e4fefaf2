/*
 * Builds change-history records for subscription lines and headers, and manages the payment
 * conditions and in-use checks of subscriptions. The update builders compare an old row with a new
 * row field by field and record the old value of each changed field as a short text. They return
 * null when nothing changed; otherwise they add an identifying description drawn from the
 * subscription, its third party and the article. Payment conditions are either replaced wholesale
 * inside a transaction after validation, or copied from a payment model when a subscription is
 * inserted. In-use checks go through the common utilities manager and signal a busy subscription
 * with ApplicationException, which the collection check gathers into a single message.
 */
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V10.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using F_ABOENTETE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOENTETE;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V10.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Tracking

        /// <summary>
        /// Compares the stored line with its new version and returns null when none of the tracked
        /// fields changed. Otherwise the description lists the previous values, joined by " - ", in
        /// a fixed order: quantity, net weight, gross weight, the three discounts, then the three
        /// taxes. The tracked item is the old row's cbMarq.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfoLigneAbonnement(F_ABOLIGNE f_AboLigne, F_ABOLIGNE f_OldAboLigne, Guid? guidUtilisateur)
        {
            // The rounding settings supply the number of decimals used when the quantity is
            // printed.
            var arrondis = this.ArrondiHelper.Arrondis;

            var trackingInfoList = new List<string>();

            // Each test compares old against new, but the text always carries the old value, so
            // the record shows what was overwritten.
            if (f_OldAboLigne.AL_Qte != f_AboLigne.AL_Qte)
            {
                trackingInfoList.Add(this.GetTexteTrackingQuantite(f_OldAboLigne.AL_Qte, arrondis.NombreDecimalesQuantite));
            }
            if (f_OldAboLigne.AL_PoidsNet != f_AboLigne.AL_PoidsNet)
            {
                trackingInfoList.Add(string.Format("Poids Net {0}", f_OldAboLigne.AL_PoidsNet));
            }
            if (f_OldAboLigne.AL_PoidsBrut != f_AboLigne.AL_PoidsBrut)
            {
                trackingInfoList.Add(string.Format("Poids Brut {0}", f_OldAboLigne.AL_PoidsBrut));
            }
            // The types are compared as int?, so a change of discount kind alone, with the same
            // value, is recorded too.
            if (f_OldAboLigne.AL_Remise01REM_Valeur != f_AboLigne.AL_Remise01REM_Valeur || (int?)f_OldAboLigne.AL_Remise01REM_Type != (int?)f_AboLigne.AL_Remise01REM_Type)
            {
                trackingInfoList.Add(this.GetTexteTrackingModifRemise("Remise", f_OldAboLigne.AL_Remise01REM_Valeur, f_OldAboLigne.AL_Remise01REM_Type));
            }
            if (f_OldAboLigne.AL_Remise02REM_Valeur != f_AboLigne.AL_Remise02REM_Valeur || (int?)f_OldAboLigne.AL_Remise02REM_Type != (int?)f_AboLigne.AL_Remise02REM_Type)
            {
                trackingInfoList.Add(this.GetTexteTrackingModifRemise("Remise2", f_OldAboLigne.AL_Remise02REM_Valeur, f_OldAboLigne.AL_Remise02REM_Type));
            }
            if (f_OldAboLigne.AL_Remise03REM_Valeur != f_AboLigne.AL_Remise03REM_Valeur || (int?)f_OldAboLigne.AL_Remise03REM_Type != (int?)f_AboLigne.AL_Remise03REM_Type)
            {
                trackingInfoList.Add(this.GetTexteTrackingModifRemise("Remise3", f_OldAboLigne.AL_Remise03REM_Valeur, f_OldAboLigne.AL_Remise03REM_Type));
            }
            //Taxes
            if (f_AboLigne.AL_CodeTaxe1 !=  f_OldAboLigne.AL_CodeTaxe1 || (int?)f_AboLigne.AL_TypeTaux1 != (int?)f_OldAboLigne.AL_TypeTaux1 || f_AboLigne.AL_Taxe1 != f_OldAboLigne.AL_Taxe1)
            {
                // A tax entry is written when the code, the rate type or the rate differs. The
                // suffix comes from the old code's tax definition, not from AL_TypeTaux1.
                trackingInfoList.Add(this.GetTexteTrackingModifTaxe("Taux1", f_OldAboLigne.AL_Taxe1, f_OldAboLigne.AL_CodeTaxe1));
            }
            if (f_AboLigne.AL_CodeTaxe2 != f_OldAboLigne.AL_CodeTaxe2 || (int?)f_AboLigne.AL_TypeTaux2 != (int?)f_OldAboLigne.AL_TypeTaux2 || f_AboLigne.AL_Taxe2 != f_OldAboLigne.AL_Taxe2)
            {
                trackingInfoList.Add(this.GetTexteTrackingModifTaxe("Taux2", f_OldAboLigne.AL_Taxe2, f_OldAboLigne.AL_CodeTaxe2));
            }
            if (f_AboLigne.AL_CodeTaxe3 != f_OldAboLigne.AL_CodeTaxe3 || (int?)f_AboLigne.AL_TypeTaux3 != (int?)f_OldAboLigne.AL_TypeTaux3 || f_AboLigne.AL_Taxe3 != f_OldAboLigne.AL_Taxe3)
                trackingInfoList.Add(this.GetTexteTrackingModifTaxe("Taux3", f_OldAboLigne.AL_Taxe3, f_OldAboLigne.AL_CodeTaxe3));

            // Returning here skips the repository and gamme lookups when there is nothing to
            // track.
            if (trackingInfoList.Count == 0)
                return null;

            // The subscription row is read by the line's AB_No to build the identifying part of
            // the description.
            var fAbonnement = GetNewF_ABONNEMENTRepository().GetByWhere("AB_No = @AB_No", new List<SqlParameter> { new SqlParameter("@AB_No", f_OldAboLigne.AB_No) }).FirstOrDefault();

            string typeTiersTracking;
            // Any other third-party type leaves the prefix null, and string.Join renders it as an
            // empty segment, for example " - Intitule - Article X".
            switch (fAbonnement.AB_TypeTiers)
            {
                case (short)AbonnementTypeTiers.Client:
                    typeTiersTracking = "Client " + fAbonnement.CT_Num;
                    break;
                case (short)AbonnementTypeTiers.Fournisseur:
                    typeTiersTracking = "Fournisseur " + fAbonnement.CT_Num;
                    break;
                case (short)AbonnementTypeTiers.Interne:
                    typeTiersTracking = "Interne " + fAbonnement.CT_Num;
                    break;
                default:
                    typeTiersTracking = null;
                    break;
            }

            string articleTracking = string.Empty;

            if (!string.IsNullOrEmpty(f_OldAboLigne.AR_Ref))
            {
                articleTracking = "Article " + f_OldAboLigne.AR_Ref;

                // Gamme labels are appended only when the line has a non-zero first gamme number.
                // Each returned row adds its EG_Enumere after a space, for example "Article A1
                // Rouge XL".
                if (f_OldAboLigne.AG_No1 != 0)
                {
                    // Recherche gamme
                    var gammeRepository = new F_ARTGAMMERepository(this.Context);
                    var articleGammeList = gammeRepository.GetByWhere("AR_Ref = @AR_Ref AND AG_No = @AG_No1 OR AG_No = @AG_No2", new List<SqlParameter> { new SqlParameter("@AR_Ref", f_OldAboLigne.AR_Ref), new SqlParameter("@AG_No1", f_OldAboLigne.AG_No1), new SqlParameter("@AG_No2", f_OldAboLigne.AG_No2) });
                    articleGammeList.ForEach(a => articleTracking += " " + a.EG_Enumere);
                }
            }

            // This order fixes the id text: third party, subscription title, article.
            var listIdTracking = new List<string> { typeTiersTracking, fAbonnement.AB_Intitule, articleTracking };

            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = string.Join(" - ", listIdTracking),
                DescriptionValeur = string.Join(" - ", trackingInfoList),
                GuidUtilisateur = guidUtilisateur,
                ItemId = f_OldAboLigne.cbMarq,
                NomTable = "Lignes d'abonnements",
                TypeOperation = 2
            };
        }

        /// <summary>
        /// Produces text such as "Taux1 20%" for a rate of 20 and a code whose tax is a percentage.
        /// A null rate prints nothing before the suffix.
        /// </summary>
        private string GetTexteTrackingModifTaxe(string taxeTrackingName, decimal? tauxTaxe, string codeTaxe)
        {
            var typeTauxTaxe = GetTexteTaxeTypeForTracking(codeTaxe);

            return string.Format("{0} {1}{2}", taxeTrackingName, tauxTaxe, typeTauxTaxe);
        }

        /// <summary>
        /// Maps the tax's rate kind to a one-letter suffix: percentage gives "%", amount gives "F"
        /// and quantity gives "U". An unknown code or any other kind yields an empty suffix.
        /// </summary>
        private string GetTexteTaxeTypeForTracking(string codeTaxe)
        {
            var taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);

            if (taxe == null)
                return string.Empty;

            switch (taxe.TypeTaux)
            {
                case DataModel.TypeTauxTaxe.Taux:
                    return "%";
                case DataModel.TypeTauxTaxe.Montant:
                    return "F";
                case DataModel.TypeTauxTaxe.Quantite:
                    return "U";
                default:
                    return string.Empty;
            }
        }

        private string GetTexteTrackingQuantite(decimal? quantite, short nbDecimales)
        {
            return this.GetTextTrackingDecimalFormated("Quantité", quantite, nbDecimales);
        }

        private string GetTexteTrackingPrixHT(decimal? prixUnitaireHT, short nbDecimales)
        {
            return this.GetTextTrackingDecimalFormated("PU HT", prixUnitaireHT, nbDecimales);
        }

        /// <summary>
        /// Builds a custom numeric format with nbDecimales zeros after the point. With 2 the format
        /// is "#0.00", and 3.5 gives "Quantité 3.50", with the separator taken from the current
        /// culture. A null value prints as 0, and a negative count makes new string throw.
        /// </summary>
        private string GetTextTrackingDecimalFormated(string trackName, decimal? value, short nbDecimales)
        {
            var decimalFormat = "#0." + new string('0', nbDecimales);
            return trackName + " " + value.GetValueOrDefault().ToString(decimalFormat);
        }

        /// <summary>
        /// A null value counts as 0 and a null type as percentage, so a cleared discount prints as,
        /// for example, "Remise 0%".
        /// </summary>
        private string GetTexteTrackingModifRemise(
            string remiseTrackingName,
            decimal? remiseValeur,
            short? remiseType)
        {
            if (remiseValeur == null)
                remiseValeur = 0;

            if (remiseType == null)
                remiseType = (short)RemiseTypeLigne.Pourcentage;

            var typeRemise = GetTypeRemise(remiseType.Value);

            return string.Format("{0} {1}{2}", remiseTrackingName, remiseValeur, typeRemise);
        }

        /// <summary>
        /// Uses the same suffix letters as the tax mapping, keyed on the discount type code.
        /// </summary>
        private static string GetTypeRemise(short remiseRemType)
        {
            switch (remiseRemType)
            {
                case (short)RemiseTypeLigne.Montant:
                    return "F";
                case (short)RemiseTypeLigne.Pourcentage:
                    return "%";
                case (short)RemiseTypeLigne.Quantite:
                    return "U";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Describes the deleted line by its old quantity and unit price, each with the configured
        /// number of decimals, for example "Quantité 2.00 - PU HT 15.50". The same text fills both
        /// DescriptionId and DescriptionValeur, and TypeOperation is 3 here, against 2 in the
        /// update builders.
        /// </summary>
        private TrackingInfo GetTrackingInfoDeleteLigneAbonnement(F_ABOLIGNE oldFAboLigne, Guid? guidUtilisateur)
        {
            var arrondis = this.ArrondiHelper.Arrondis;

            var descriptionTracking = GetTexteTrackingQuantite(oldFAboLigne.AL_Qte, arrondis.NombreDecimalesQuantite) + " - " + GetTexteTrackingPrixHT(oldFAboLigne.AL_PrixUnitaire, arrondis.NombreDecimalesPrix);

            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = descriptionTracking,
                DescriptionValeur = descriptionTracking,
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldFAboLigne.cbMarq,
                NomTable = "F_ARTICLE",
                TypeOperation = 3
            };
        }

        /// <summary>
        /// Header counterpart of the line builder: it tracks the payer, the accounting category and
        /// the general account, recording the old values. It throws when the subscription does not
        /// exist, before any comparison is made.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfoEnteteAbonnement(F_ABOENTETE fAboEntete, F_ABOENTETE oldAboEntete, Guid? guidUtilisateur)
        {
            var trackingInfoList = new List<string>();

            // The domain subscription loaded here supplies the third-party type used for the
            // category lookup, and the number, title and dates used in the description.
            var abonnement = this.GetAbonnementById(fAboEntete.AB_No);
            if (abonnement == null)
                throw new Exception(string.Format("L'abonnement {0} n'existe pas.", fAboEntete.AB_No));

            if (oldAboEntete.CT_NumPayeur != fAboEntete.CT_NumPayeur)
            {
                trackingInfoList.Add("Tiers payeur " + oldAboEntete.CT_NumPayeur);
            }
            // The category index is resolved in the purchase table for supplier subscriptions and
            // in the sales table otherwise; a missing category throws. For a type other than
            // client or supplier the lookup still runs, but no text is added.
            if (oldAboEntete.N_CatCompta != fAboEntete.N_CatCompta)
            {
                CategorieComptable categorieComptable = abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur
                    ? this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(oldAboEntete.N_CatCompta.GetValueOrDefault())
                    : this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(oldAboEntete.N_CatCompta.GetValueOrDefault());
                if (categorieComptable == null)
                {
                    throw new Exception(string.Format("La catégorie comptable d'indice {0} n'existe pas !", oldAboEntete.N_CatCompta));
                }
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        trackingInfoList.Add("Catégorie comptable Ventes " + categorieComptable.Intitule);
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        trackingInfoList.Add("TCatégorie comptable Achats " + categorieComptable.Intitule);
                        break;
                }

            }
            if (oldAboEntete.CG_Num != fAboEntete.CG_Num)
            {
                trackingInfoList.Add("Compte général " + oldAboEntete.CG_Num);
            }

            // Pas de tracking
            if (trackingInfoList.Count == 0)
                return null;

            // Unlike the line builder, this switch gives internal subscriptions no prefix.
            string typeTiersTracking;
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    typeTiersTracking = "Client " + abonnement.NumeroTiers;
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    typeTiersTracking = "Fournisseur " + abonnement.NumeroTiers;
                    break;
                default:
                    typeTiersTracking = null;
                    break;
            }

            // The dates are formatted with the current culture's default DateTime format.
            var listIdTracking = new List<string> { typeTiersTracking, abonnement.Intitule, string.Format("Date début {0}", abonnement.DateDebut), string.Format("Date fin {0}", abonnement.DateFin) };

            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = string.Join(" - ", listIdTracking),
                DescriptionValeur = string.Join(" - ", trackingInfoList),
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldAboEntete.cbMarq,
                NomTable = "Entêtes d'abonnements",
                TypeOperation = 2
            };
        }

        #endregion Tracking

        #region List Group

        /// <summary>
        /// Each of these builders returns a new list on every call, so a caller may change it
        /// without affecting other callers.
        /// </summary>
        private List<string> CreateListFieldsName()
        {
            return new List<string>
            {
                "AB_Duree",
                "AB_TypeDuree",
                "AB_Debut",
                "AB_Fin",
                "AB_Periodicite",
                "AB_TypePeriod",
                "AB_NbJoursGen",
                "AB_NbJoursLivr",
                "AB_TypeGen",
                "AB_TypeLivr",
                "AB_JourTbGen01",
                "AB_JourTbGen02",
                "AB_JourTbGen03",
                "AB_JourTbGen04",
                "AB_JourTbGen05",
                "AB_JourTbGen06",
                "AB_JourTbLivr01",
                "AB_JourTbLivr02",
                "AB_JourTbLivr03",
                "AB_JourTbLivr04",
                "AB_JourTbLivr05",
                "AB_JourTbLivr06"
            };
        }

        private List<string> CreateListFieldsNameLigneAbonnement()
        {
            return new List<string>
            {
                "AL_Qte",
                "AL_CodeTaxe1",
                "AL_CodeTaxe2",
                "AL_CodeTaxe3",
                "AL_Remise01REM_Valeur",
                "AL_Remise02REM_Valeur",
                "AL_Remise03REM_Valeur",
                "AL_Remise01REM_Type",
                "AL_Remise02REM_Type",
                "AL_Remise03REM_Type",
                "AL_PrixUnitaire",
                "AL_PoidsNet",
                "AL_PoidsBrut"
            };
        }

        /// <summary>
        /// These are the three header columns compared by GetUpdateTrackingInfoEnteteAbonnement.
        /// </summary>
        private List<string> CreateListFieldsNameEnteteAbonnement()
        {
            return new List<string>
            {
                "CT_NumPayeur",
                "N_CatCompta",
                "CG_Num"
            };
        }

        #endregion List Group

        #region
        /// <summary>
        /// Inserts the subscription first, then its periodicity keyed by abonnement.Id. Model
        /// subscriptions get no periodicity.
        /// </summary>
        internal void Insert(DataModel.Abonnement abonnement, Guid? guidCreateur)
        {
            this.InsertAbonnement(abonnement, guidCreateur);
            if (abonnement.AbonnementType != AbonnementType.Modele)
                this.InsertPeriodicite(abonnement.Id, guidCreateur);
        }
        #endregion
        #region
        /// <summary>
        /// Replaces the subscription's whole payment schedule. All existing F_ABOREGLEMENT rows for
        /// the id are deleted and the given conditions inserted inside one transaction, so a failed
        /// insert leaves the old rows in place. Validation runs before the transaction, and because
        /// an empty list is rejected, this method cannot clear the schedule.
        /// </summary>
        internal void DefinirConditionReglement(int idAbonnement, List<DataModel.ConditionReglement> listConditionReglement)
        {
            this.CheckConditionReglement(idAbonnement, listConditionReglement);

            var aboReglementRepository = new F_ABOREGLEMENTRepository(Context);
            var genericRepository = new GenericRepository(Context);

            ExecuteInTransaction(() =>
            {
                genericRepository.ExecuteQuery($"Delete From {Context.SchemaPrefix}F_ABOREGLEMENT where AB_No = @idAbonnement", new List<SqlParameter> { new SqlParameter("@idAbonnement", idAbonnement) });

                listConditionReglement.ForEach(conditionReglement => aboReglementRepository.Insert(Map(idAbonnement, conditionReglement)));
            });
        }

        /// <summary>
        /// The checks run in this order: positive id, non-empty list, subscription exists and is
        /// not in use, subscription is not internal, then the conditions' own validity.
        /// </summary>
        private void CheckConditionReglement(int idAbonnement, List<DataModel.ConditionReglement> listConditionReglement)
        {
            if (idAbonnement <= 0)
                throw new ArgumentException(nameof(idAbonnement));

            if (listConditionReglement == null || listConditionReglement.Count == 0)
                throw new ArgumentNullException(nameof(listConditionReglement));

            var abonnement = this.CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new Exception("L'échéancier n'est pas accessible sur les abonnements internes !");
            }

            this.CheckValidity(listConditionReglement, true);
        }

        /// <summary>
        /// Returns the loaded subscription so callers can inspect its type without reading it
        /// again.
        /// </summary>
        private DataModel.Abonnement CheckAbonnementThrowExceptionIfInUse(int idAbonnement)
        {
            var abonnement = this.GetAbonnementById(idAbonnement);

            if (abonnement == null)
            {
                throw new ArgumentException(String.Format("L'abonnement '{0}' n'existe pas !", idAbonnement));
            }

            this.CheckAbonnementInUse(abonnement.Id);

            return abonnement;
        }
        #endregion

        #region Manage error Abonnement locked

        /// <summary>
        /// Checks every id before failing, so the single ApplicationException lists all in-use
        /// subscriptions, and the HashSet drops duplicate ids. Errors other than
        /// ApplicationException propagate at once. An empty collection passes.
        /// </summary>
        private void CheckAbonnementCollectionNotInUse(IEnumerable<int> idAbonnementCollection)
        {
            if (idAbonnementCollection == null)
                throw new ArgumentNullException(nameof(idAbonnementCollection));

            var notSupressIdAbonnementList = new HashSet<int>();

            foreach (var idAbonnement in idAbonnementCollection)
            {
                try
                {
                    this.CheckAbonnementInUse(idAbonnement);
                }
                catch (ApplicationException)
                {
                    notSupressIdAbonnementList.Add(idAbonnement);
                }
                catch
                {
                    throw;
                }
            }

            if (notSupressIdAbonnementList.Any())
                throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation [" + string.Join(", ", notSupressIdAbonnementList) + "] !");
        }

        /// <summary>
        /// Throws ApplicationException specifically, which is the type
        /// CheckAbonnementCollectionNotInUse catches to collect the ids.
        /// </summary>
        private void CheckAbonnementInUse(int idAbonnement)
        {
            if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement))
                throw new ApplicationException(string.Format("L'abonnement '{0}' est en cours d'utilisation !", idAbonnement));
        }

        #endregion Manage error Abonnement locked
        #region
        /// <summary>
        /// Copies the payment lines of the chosen model onto a subscription. Nothing happens
        /// without parameters or with a model id of 0. Existing rows are not deleted, and the
        /// inserts are not wrapped in a transaction here.
        /// </summary>
        internal void AppliquerModeleReglement(AbonnementEntete abonnement, DataModel.ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            if (paramInsert == null || paramInsert.IdModeleReglement == 0)
                return;

            var listF_ABOREG = new List<F_ABOREGLEMENT>();
            this.GetNewAboReglementHelper();

            var listDataModelReglementFinaux =
                this.Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(paramInsert.IdModeleReglement)
                .ToList()
                .Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre) // Ici le type repartition est toujours manuel puisqu'il n'y a pas de facture
                ;

            // Each kept model line is converted to an F_ABOREGLEMENT for the subscription, and all
            // of them are inserted only after the list is built.
            foreach (var dataModelReglement in listDataModelReglementFinaux)
            {
                var fAboReg = this.CreateF_ABOREGLFromF_ABONNEMENT(dataModelReglement, abonnement.IdAbonnement, guidCreateur);
                listF_ABOREG.Add(fAboReg);
            }

            var aboReglementRepository = new F_ABOREGLEMENTRepository(Context);

            listF_ABOREG.ForEach(r => aboReglementRepository.Insert(r));
        }
        #endregion
    }
}
