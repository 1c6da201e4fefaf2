/*
 * Builds audit-trail entries (TrackingInfo) for changes to subscription lines and headers and for
 * line deletions, and handles subscription insertion and payment conditions (F_ABOREGLEMENT). Each
 * tracking builder compares old and new rows, turns every changed field into a short text that
 * holds the old value, and returns null when nothing tracked has changed. When something has
 * changed, it builds an identifying description from the subscription header, third party and
 * article. The payment-condition methods validate the subscription first, then either replace all
 * of its payment rows or copy rows from a payment model.
 */
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using F_ABOLIGNE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_ABOLIGNE;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    /// <summary>
    /// Helper pour la gestion des abonnements (F_ABONNEMENT)
    /// </summary>
    internal partial class AbonnementHelper : AbstractSageManagerable
    {

        /// <summary>
        /// Only the old values are written into the text, so DescriptionValeur records what each
        /// changed field held before the update. The header and article lookups run only after at
        /// least one change is found.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfoLigneAbonnement(F_ABOLIGNE f_AboLigne, F_ABOLIGNE f_OldAboLigne, Guid? guidUtilisateur)
        {
            var arrondis = ArrondiHelper.Arrondis;
            var listModifications = new List<string>();

            // Quantity is formatted with the rounding setting's number of decimals. With 2
            // decimals, an old quantity of 3.456 gives "Quantité 3.46".
            if (f_OldAboLigne.AL_Qte != f_AboLigne.AL_Qte)
            {
                listModifications.Add(GetTexteTrackingQuantite(f_OldAboLigne.AL_Qte, arrondis.NombreDecimalesQuantite));
            }
            if (f_OldAboLigne.AL_PoidsNet != f_AboLigne.AL_PoidsNet)
            {
                listModifications.Add(string.Format("Poids Net {0}", f_OldAboLigne.AL_PoidsNet));
            }
            if (f_OldAboLigne.AL_PoidsBrut != f_AboLigne.AL_PoidsBrut)
            {
                listModifications.Add(string.Format("Poids Brut {0}", f_OldAboLigne.AL_PoidsBrut));
            }

            // A discount is reported when either its value or its type changes. The text always
            // shows the old pair, so a change of type alone still gives, for example, "Remise 5%".
            if ((f_OldAboLigne.AL_Remise01REM_Valeur != f_AboLigne.AL_Remise01REM_Valeur) ||
                (f_OldAboLigne.AL_Remise01REM_Type != f_AboLigne.AL_Remise01REM_Type))
            {
                listModifications.Add(GetTexteTrackingModifRemise("Remise", f_OldAboLigne.AL_Remise01REM_Valeur, f_OldAboLigne.AL_Remise01REM_Type));
            }

            if ((f_OldAboLigne.AL_Remise02REM_Valeur != f_AboLigne.AL_Remise02REM_Valeur) ||
                (f_OldAboLigne.AL_Remise02REM_Type != f_AboLigne.AL_Remise02REM_Type))
            {
                listModifications.Add(GetTexteTrackingModifRemise("Remise2", f_OldAboLigne.AL_Remise02REM_Valeur, f_OldAboLigne.AL_Remise02REM_Type));
            }

            if ((f_OldAboLigne.AL_Remise03REM_Valeur != f_AboLigne.AL_Remise03REM_Valeur) ||
                (f_OldAboLigne.AL_Remise03REM_Type != f_AboLigne.AL_Remise03REM_Type))
            {
                listModifications.Add(GetTexteTrackingModifRemise("Remise3", f_OldAboLigne.AL_Remise03REM_Valeur, f_OldAboLigne.AL_Remise03REM_Type));
            }

            // A tax change counts when the code, the rate type or the rate differs. The unit
            // suffix comes from the old tax code's type as read now from the tax manager, not from
            // AL_TypeTaux.
            if ((f_AboLigne.AL_CodeTaxe1 != f_OldAboLigne.AL_CodeTaxe1) ||
                (f_AboLigne.AL_TypeTaux1 != f_OldAboLigne.AL_TypeTaux1) ||
                (f_AboLigne.AL_Taxe1 != f_OldAboLigne.AL_Taxe1))
            {
                listModifications.Add(GetTexteTrackingModifTaxe("Taux1", f_OldAboLigne.AL_Taxe1, f_OldAboLigne.AL_CodeTaxe1));
            }

            if ((f_AboLigne.AL_CodeTaxe2 != f_OldAboLigne.AL_CodeTaxe2) ||
                (f_AboLigne.AL_TypeTaux2 != f_OldAboLigne.AL_TypeTaux2) ||
                (f_AboLigne.AL_Taxe2 != f_OldAboLigne.AL_Taxe2))
            {
                listModifications.Add(GetTexteTrackingModifTaxe("Taux2", f_OldAboLigne.AL_Taxe2, f_OldAboLigne.AL_CodeTaxe2));
            }

            if ((f_AboLigne.AL_CodeTaxe3 != f_OldAboLigne.AL_CodeTaxe3) ||
                (f_AboLigne.AL_TypeTaux3 != f_OldAboLigne.AL_TypeTaux3) ||
                (f_AboLigne.AL_Taxe3 != f_OldAboLigne.AL_Taxe3))
            {
                listModifications.Add(GetTexteTrackingModifTaxe("Taux3", f_OldAboLigne.AL_Taxe3, f_OldAboLigne.AL_CodeTaxe3));
            }

            // Returning null rather than an empty entry lets a caller tell "nothing to track"
            // apart from a real modification.
            if (listModifications.Count == 0)
            {
                return null;
            }

            // The header is read by the old line's AB_No to build the identifying text.
            // FirstOrDefault gives null if no header row matches.
            var aboEntete = GetNewF_ABONNEMENTRepository().GetByWhere("AB_No = @AB_No", new List<SqlParameter>() { new SqlParameter("@AB_No", f_OldAboLigne.AB_No) }).FirstOrDefault();
            string numTiersTrackingOriginal;
            // AB_TypeTiers is stored as a short, so each enum case is cast to compare. Any other
            // value leaves the third-party part null.
            switch (aboEntete.AB_TypeTiers)
            {
                case (short)AbonnementTypeTiers.Client:
                    numTiersTrackingOriginal = "Client " + aboEntete.CT_Num;
                    break;
                case (short)AbonnementTypeTiers.Fournisseur:
                    numTiersTrackingOriginal = "Fournisseur " + aboEntete.CT_Num;
                    break;
                case (short)AbonnementTypeTiers.Interne:
                    numTiersTrackingOriginal = "Interne " + aboEntete.CT_Num;
                    break;
                default:
                    numTiersTrackingOriginal = null;
                    break;
            }
            // Stays empty when the old line has no article reference, so the description then ends
            // with an empty segment.
            string articleReferenceTrackingOriginal = string.Empty;
            if (!string.IsNullOrEmpty(f_OldAboLigne.AR_Ref))
            {
                articleReferenceTrackingOriginal = "Article " + f_OldAboLigne.AR_Ref;
                // Gamme labels are looked up only when the first gamme number is set. Every
                // EG_Enumere the query returns is appended after the reference, separated by
                // spaces.
                if (f_OldAboLigne.AG_No1 != 0)
                {
                    var f_ArtGammeRepository = new F_ARTGAMMERepository(Context);
                    var responses = f_ArtGammeRepository.GetByWhere("AR_Ref = @AR_Ref AND AG_No = @AG_No1 OR AG_No = @AG_No2", new List<SqlParameter>() {
                        new SqlParameter("@AR_Ref", f_OldAboLigne.AR_Ref),
                        new SqlParameter("@AG_No1", f_OldAboLigne.AG_No1),
                        new SqlParameter("@AG_No2", f_OldAboLigne.AG_No2) });
                    responses.ForEach(a =>
                    {
                        articleReferenceTrackingOriginal = articleReferenceTrackingOriginal + " " + a.EG_Enumere;
                    });
                }
            }

            // string.Join writes a null entry as an empty string. An unknown third-party type
            // therefore gives a description starting with " - " followed by the header title.
            var listDescriptionOriginale = new List<string>() { numTiersTrackingOriginal, aboEntete.AB_Intitule, articleReferenceTrackingOriginal };

            return new TrackingInfo()
            {
                Createur = "W100",
                DescriptionId = string.Join(" - ", listDescriptionOriginale),
                DescriptionValeur = string.Join(" - ", listModifications),
                GuidUtilisateur = guidUtilisateur,
                ItemId = f_OldAboLigne.cbMarq,
                NomTable = "Lignes d'abonnements",
                TypeOperation = TypeOperationTracking.Modification
            };
        }

        /// <summary>
        /// Produces name, old rate and unit suffix with no spaces between rate and suffix. For
        /// example, "Taux1", 20 and a code whose type is Taux give "Taux1 20%".
        /// </summary>
        private string GetTexteTrackingModifTaxe(string taxeTrackingName, decimal? tauxTaxe, string codeTaxe)
        {
            var texteAjouterTauxTaxe = GetTexteTaxeTypeForTracking(codeTaxe);

            var trackingModif = string.Format("{0} {1}{2}", taxeTrackingName, tauxTaxe, texteAjouterTauxTaxe);
            return trackingModif;
        }
        /// <summary>
        /// An unknown code gives an empty suffix rather than an error, and so does an unhandled
        /// rate type. Taux maps to "%", Montant to "F" and Quantite to "U".
        /// </summary>
        private string GetTexteTaxeTypeForTracking(string codeTaxe)
        {
            var taxe = Manager.Maestria.TaxeManager.GetByCode(codeTaxe);
            if (taxe == null)
            {
                return string.Empty;
            }
            switch (taxe.TypeTaux)
            {
                case TypeTauxTaxe.Taux:
                    return "%";
                case TypeTauxTaxe.Montant:
                    return "F";
                case TypeTauxTaxe.Quantite:
                    return "U";
                default:
                    return string.Empty;
            }
        }

        private string GetTexteTrackingQuantite(decimal? quantite, short nbDecimales)
        {
            return GetTextTrackingDecimalFormated("Quantité", quantite, nbDecimales);
        }
        private string GetTexteTrackingPrixHT(decimal? prixUnitaireHT, short nbDecimales)
        {
            return GetTextTrackingDecimalFormated("PU HT", prixUnitaireHT, nbDecimales);
        }
        /// <summary>
        /// Builds a custom format with one '0' per decimal; 3 decimals give "#0.000". A null value
        /// prints as zero, and the decimal separator follows the current culture.
        /// </summary>
        private string GetTextTrackingDecimalFormated(string trackName, decimal? value, short nbDecimales)
        {
            var formatDecimal = "#0." + new string('0', nbDecimales);
            return trackName + " " + value.GetValueOrDefault().ToString(formatDecimal);
        }
        /// <summary>
        /// A missing value is treated as 0 and a missing type as 1, which prints "%". So a fully
        /// null discount named "Remise3" gives "Remise3 0%".
        /// </summary>
        private string GetTexteTrackingModifRemise(string remiseTrackingName, decimal? remiseValeur, short? remiseType)
        {
            if (!remiseValeur.HasValue)
            {
                remiseValeur = 0;
            }
            if (!remiseType.HasValue)
            {
                remiseType = 1;
            }
            var textTypeRemise = GetTypeRemise(remiseType.Value);

            var trackingModif = string.Format("{0} {1}{2}", remiseTrackingName, remiseValeur, textTypeRemise);
            return trackingModif;
        }
        /// <summary>
        /// Maps the stored discount type code to its unit suffix: 0 gives "F", 1 gives "%", 2 gives
        /// "U". Any other code gives no suffix.
        /// </summary>
        private static string GetTypeRemise(short remiseRemType)
        {
            switch (remiseRemType)
            {
                case 0: return "F";
                case 1: return "%";
                case 2: return "U";
                default: return string.Empty;
            }
        }
        /// <summary>
        /// A deletion is always tracked, with no comparison. The same text, quantity then unit
        /// price HT each with their own decimal count, fills both DescriptionId and
        /// DescriptionValeur. For example, "Quantité 2.00 - PU HT 15.50".
        /// </summary>
        private TrackingInfo GetTrackingInfoDeleteLigneAbonnement(F_ABOLIGNE oldFAboLigne, Guid? guidUtilisateur)
        {
            var arrondis = ArrondiHelper.Arrondis;
            var description = GetTexteTrackingQuantite(oldFAboLigne.AL_Qte, arrondis.NombreDecimalesQuantite);
            description += " - " + GetTexteTrackingPrixHT(oldFAboLigne.AL_PrixUnitaire, arrondis.NombreDecimalesPrix);

            return new TrackingInfo()
            {
                Createur = "W100",
                DescriptionId = description,
                DescriptionValeur = description,
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldFAboLigne.cbMarq,
                NomTable = "F_ARTICLE",
                TypeOperation = TypeOperationTracking.Suppression
            };
        }

        /// <summary>
        /// Unlike the line version, this throws when the subscription cannot be loaded. It also
        /// reads the third party, title and dates from the loaded Abonnement rather than from the
        /// header rows.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfoEnteteAbonnement(F_ABOENTETE fAboEntete, F_ABOENTETE oldAboEntete, Guid? guidUtilisateur)
        {
            var listModifications = new List<string>();
            var abonnement = GetAbonnementById(fAboEntete.AB_No);
            if (abonnement == null)
            {
                throw new Exception(string.Format("L'abonnement {0} n'existe pas.", fAboEntete.AB_No));
            }

            if (oldAboEntete.CT_NumPayeur != fAboEntete.CT_NumPayeur)
            {
                listModifications.Add("Tiers payeur " + oldAboEntete.CT_NumPayeur);
            }
            // The accounting category index is resolved as a purchase index for suppliers and as a
            // sales index otherwise. A null index is looked up as 0. A failed lookup throws, even
            // for third-party types that add no text below.
            if (oldAboEntete.N_CatCompta != fAboEntete.N_CatCompta)
            {
                var catcompta = abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur
                    ? Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(oldAboEntete.N_CatCompta.GetValueOrDefault())
                    : Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(oldAboEntete.N_CatCompta.GetValueOrDefault());
                if (catcompta == null)
                {
                    throw new Exception(string.Format("La catégorie comptable d'indice {0} n'existe pas !", oldAboEntete.N_CatCompta));
                }
                // Only client and supplier subscriptions add a category text. For other types, the
                // lookup above still runs, but the change is left out of the list.
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        listModifications.Add("Catégorie comptable Ventes " + catcompta.Intitule);
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        listModifications.Add("TCatégorie comptable Achats " + catcompta.Intitule);
                        break;
                }
            }
            if (oldAboEntete.CG_Num != fAboEntete.CG_Num)
            {
                listModifications.Add("Compte général " + oldAboEntete.CG_Num);
            }

            // With no change among payer, accounting category and general account, no tracking
            // entry is produced.
            if (listModifications.Count == 0)
            {
                return null;
            }

            string numTiersTrackingOriginal;
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    numTiersTrackingOriginal = "Client " + abonnement.NumeroTiers;
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    numTiersTrackingOriginal = "Fournisseur " + abonnement.NumeroTiers;
                    break;
                default:
                    numTiersTrackingOriginal = null;
                    break;
            }
            // The dates are formatted with the default DateTime format of the current culture. A
            // null third-party part again becomes an empty leading segment once joined.
            var listDescriptionOriginale = new List<string>() { numTiersTrackingOriginal, abonnement.Intitule, string.Format("Date début {0}", abonnement.DateDebut), string.Format("Date fin {0}", abonnement.DateFin) };

            return new TrackingInfo()
            {
                Createur = "W100",
                DescriptionId = string.Join(" - ", listDescriptionOriginale),
                DescriptionValeur = string.Join(" - ", listModifications),
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldAboEntete.cbMarq,
                NomTable = "Entêtes d'abonnements",
                TypeOperation = TypeOperationTracking.Modification
            };
        }

        /// <summary>
        /// Returns a new list on each call, so a caller may change it without affecting later
        /// calls. The names are header columns for duration, periodicity and generation or delivery
        /// days.
        /// </summary>
        private List<string> CreateListFieldsName()
        {
            return new List<string>()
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

        /// <summary>
        /// Column names of a subscription line. The order here has no effect on the comparisons
        /// made in GetUpdateTrackingInfoLigneAbonnement.
        /// </summary>
        private List<string> CreateListFieldsNameLigneAbonnement()
        {
            return new List<string>()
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
        /// Header columns whose changes GetUpdateTrackingInfoEnteteAbonnement reports: payer,
        /// accounting category and general account.
        /// </summary>
        private List<string> CreateListFieldsNameEnteteAbonnement()
        {
            return new List<string>()
                {
                    "CT_NumPayeur",
                    "N_CatCompta",
                    "CG_Num"
                };
        }

        /// <summary>
        /// Insère un abonnement.
        /// </summary>
        /// <param name="abonnement">L'abonnement à insérer.</param>
        internal void Insert(Abonnement abonnement, Guid? guidCreateur)
        {
            // The periodicity is inserted after the subscription, using abonnement.Id. Model
            // subscriptions get no periodicity row.
            this.InsertAbonnement(abonnement, guidCreateur);

            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                this.InsertPeriodicite(abonnement.Id, guidCreateur);
            }
        }

        /// <summary>
        /// Ajoute les conditions de règlement d'un abonnement
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <param name="listConditionReglement"></param>
        internal void DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            //Contrôle les paramètres
            this.CheckConditionReglement(idAbonnement, listConditionReglement);

            // The repositories are created outside the transaction lambda and captured by it, so
            // they share this helper's Context.
            F_ABOREGLEMENTRepository f_AboReglementRepository = new F_ABOREGLEMENTRepository(this.Context);
            var repository = new Dal.Common.GenericRepository(this.Context);
            // The delete and every insert run inside one ExecuteInTransaction call. The call
            // replaces the whole set of payment rows for the subscription; rows are never merged
            // with existing ones.
            this.ExecuteInTransaction(() =>
            {
                // All existing payment rows of the subscription are removed first. Inserting
                // without this step would add the new conditions to the old ones.
                repository.ExecuteQuery("Delete From " + this.Context.SchemaPrefix + "F_ABOREGLEMENT where AB_No = @idAbonnement", new List<SqlParameter>() { new SqlParameter("@idAbonnement", idAbonnement) });

                //Pour chaque condition de règlement de la collection on ajoute
                listConditionReglement.ForEach(conditionReglement =>
                {
                    // Rows are inserted in list order, each mapped with the subscription number.
                    f_AboReglementRepository.Insert(this.Map(idAbonnement, conditionReglement));
                });
            });
        }

        /// <summary>
        /// Contrôle les conditions de règlement d'un abonnement
        /// </summary>
        /// <param name="idAbonnement"></param>
        /// <param name="listConditionReglement"></param>
        private void CheckConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            //Contrôle les paramètres
            if (idAbonnement <= 0)
            {
                // Checks run in a fixed order: id, then a non-empty list, then existence and
                // in-use state, then the internal type, then the validity of the conditions. An
                // empty list is reported as ArgumentNullException, the same as null.
                throw new ArgumentException("idAbonnement");
            }
            if (listConditionReglement == null || listConditionReglement.Count == 0)
            {
                throw new ArgumentNullException("listConditionReglement");
            }
            // Throws ArgumentException if the subscription does not exist and ApplicationException
            // if it is in use.
            Abonnement abonnement = this.CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            //On ne peut pas modifier une condition de règlement sur un abonnement interne
            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new Exception("L'échéancier n'est pas accessible sur les abonnements internes !");
            }

            //Contrôle la validité des conditions de règlement
            this.CheckValidity(listConditionReglement, true);
        }

        /// <summary>
        /// Retourne l'abonnement après avoir vérifié qu'il existe et qu'il n'est pas en cours d'utilisation
        /// </summary>
        /// <param name="idAbonnement"></param>
        private Abonnement CheckAbonnementThrowExceptionIfInUse(int idAbonnement)
        {
            // Existence is checked before the in-use state, so a missing subscription never
            // reaches the in-use query.
            Abonnement abonnement = this.GetAbonnementById(idAbonnement);
            if (abonnement == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !", idAbonnement));
            }

            //L'abonnement est en cours d'utilisation ?
            this.CheckAbonnementInUse(abonnement.Id);
            return abonnement;
        }

        /// <summary>
        /// Lance une exception si un abonnement de la collection est en cours d'utilisation
        /// </summary>
        /// <param name="idAbonnementCollection"></param>
        private void CheckAbonnementCollectionNotInUse(IEnumerable<int> idAbonnementCollection)
        {
            // A null collection throws at once. An empty one passes without any check.
            if (idAbonnementCollection == null)
            {
                throw new ArgumentNullException("idAbonnementCollection");
            }
            var abonnementsInUses = new HashSet<int>();
            //On vérifie que les abonnements ne sont pas en cours d'utilisation
            foreach (int idAbonnement in idAbonnementCollection)
            {
                // Only ApplicationException, the type CheckAbonnementInUse throws, marks a
                // subscription as in use. Any other exception is rethrown at once and stops the
                // loop.
                try
                {
                    this.CheckAbonnementInUse(idAbonnement);
                }
                catch (ApplicationException)
                {
                    // The HashSet keeps each duplicate id only once in the final message.
                    abonnementsInUses.Add(idAbonnement);
                }
                catch
                {
                    throw;
                }
            }
            //Certains abonnements sont en cours d'utilisations on envoie un message d'erreur contenant la liste
            if (abonnementsInUses.Any())
            {
                // All in-use ids are reported together. For ids 3 and 7 the message contains "[3,
                // 7]".
                throw new ApplicationException("Les abonnements suivants sont en cours d'utilisation [" + string.Join(", ", abonnementsInUses) + "] !");
            }
        }
        /// <summary>
        /// Lance une exception si l'abonnement est en cours d'utilisation
        /// </summary>
        /// <param name="idAbonnement"></param>
        private void CheckAbonnementInUse(int idAbonnement)
        {
            //L'abonnement est en cours d'utilisation ?
            if (this.Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement))
            {
                // The in-use test is delegated to UtilitiesManager. Callers of this method depend
                // on the exception type being ApplicationException.
                throw new ApplicationException(string.Format("L'abonnement '{0}' est en cours d'utilisation !", idAbonnement));
            }
        }

        /// <summary>
        /// Applique un modèle de règlement lors de la création d'un abonnement
        /// </summary>
        /// <param name="abonnement"></param>
        /// <param name="paramInsert"></param>
        internal void AppliquerModeleReglement(AbonnementEntete abonnement, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            //Il faut un modèle sinon rien à faire
            if (paramInsert == null || paramInsert.IdModeleReglement == 0)
            {
                // A null parameter set or a model id of 0 means no model was chosen, and nothing
                // is inserted.
                return;
            }
            List<F_ABOREGLEMENT> reglements = new List<F_ABOREGLEMENT>();

            GetNewAboReglementHelper();

            //On conserve l'ordre de classement des règlements du modèle, hors paiement sur document
            foreach (var s in Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(paramInsert.IdModeleReglement).ToList().Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                //Crée un règlement d'abonnement à partir du règlement du modèle
                var abonnementReglement = CreateF_ABOREGLFromF_ABONNEMENT(s, abonnement.IdAbonnement, guidCreateur);

                // All rows are built before any insert, so an error while building one row leaves
                // the table untouched.
                reglements.Add(abonnementReglement);
            }

            //Insère tous les règlements en base
            F_ABOREGLEMENTRepository f_AboReglementRepository = new F_ABOREGLEMENTRepository(this.Context);
            // Rows are inserted one by one with the helper's Context, in the order they were
            // built.
            reglements.ForEach(r =>
            {
                f_AboReglementRepository.Insert(r);
            });
        }

    }
}
