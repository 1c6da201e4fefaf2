/*
 * Builds audit-trail entries for changes to subscription lines and headers, and manages a
 * subscription's payment schedule rows. The tracking builders compare an old record with a new
 * one, keep a text of the old value for each changed field, and return null when nothing changed;
 * otherwise they return a TrackingInfo whose id text names the third party and the subscription.
 * The payment-schedule methods check first that the subscription exists, is not in use and is not
 * internal, and only then write F_ABOREGLEMENT rows. Insert adds the subscription and, unless it
 * is a template, its periodicity.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Newtonsoft.Json;
using Veldevo.SageFramework.Bll.Common.InternalDtos;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using F_ABONNEMENT = Veldevo.SageFramework.Dal._100C_V5.Dto.F_ABONNEMENT;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class AbonnementHelper : AbstractSageManagerable
    {
        #region Tracking 

        /// <summary>
        /// Builds a Modification entry for a subscription line, or returns null when none of the
        /// compared fields differ; unit price is not among the fields compared.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfoLigneAbonnement(F_ABOLIGNE f_AboLigne, F_ABOLIGNE f_OldAboLigne, Guid? guidUtilisateur)
        {
            // Supplies the number of decimals used to format the old quantity.
            var arrondis = ArrondiHelper.Arrondis;

            // Each entry holds the label and the old value of one changed field, in a fixed order:
            // quantity, weights, the three discounts, then the three taxes.
            var trackDescLigneAbonnement = new List<string>();
            if (f_OldAboLigne.AL_Qte != f_AboLigne.AL_Qte)
            {
                trackDescLigneAbonnement.Add(GetTexteTrackingQuantite(f_OldAboLigne.AL_Qte, arrondis.NombreDecimalesQuantite));
            }

            if (f_OldAboLigne.AL_PoidsNet != f_AboLigne.AL_PoidsNet)
            {
                trackDescLigneAbonnement.Add($"Poids Net {f_OldAboLigne.AL_PoidsNet}");
            }
            if (f_OldAboLigne.AL_PoidsBrut != f_AboLigne.AL_PoidsBrut)
            {
                trackDescLigneAbonnement.Add($"Poids Brut {f_OldAboLigne.AL_PoidsBrut}");
            }


            // A discount counts as changed when either its value or its type differs, and the text
            // always shows the old value and old type.
            if (f_OldAboLigne.AL_Remise01REM_Valeur != f_AboLigne.AL_Remise01REM_Valeur
                || (int?)f_OldAboLigne.AL_Remise01REM_Type != (int?)f_AboLigne.AL_Remise01REM_Type)
            { trackDescLigneAbonnement.Add(GetTexteTrackingModifRemise("Remise", f_OldAboLigne.AL_Remise01REM_Valeur, f_OldAboLigne.AL_Remise01REM_Type)); }


            if (f_OldAboLigne.AL_Remise02REM_Valeur != f_AboLigne.AL_Remise02REM_Valeur
                || (int?)f_OldAboLigne.AL_Remise02REM_Type != (int?)f_AboLigne.AL_Remise02REM_Type)
            { trackDescLigneAbonnement.Add(GetTexteTrackingModifRemise("Remise2", f_OldAboLigne.AL_Remise02REM_Valeur, f_OldAboLigne.AL_Remise02REM_Type)); }


            if (f_OldAboLigne.AL_Remise03REM_Valeur != f_AboLigne.AL_Remise03REM_Valeur
                || (int?)f_OldAboLigne.AL_Remise03REM_Type != (int?)f_AboLigne.AL_Remise03REM_Type)
            { trackDescLigneAbonnement.Add(GetTexteTrackingModifRemise("Remise3", f_OldAboLigne.AL_Remise03REM_Valeur, f_OldAboLigne.AL_Remise03REM_Type)); }

            
            // A tax counts as changed if its code, rate type or rate differs; the text shows the
            // old rate, with a suffix from the old tax code.
            if (f_AboLigne.AL_CodeTaxe1 != f_OldAboLigne.AL_CodeTaxe1
                || (int?)f_AboLigne.AL_TypeTaux1 != (int?)f_OldAboLigne.AL_TypeTaux1
                || f_AboLigne.AL_Taxe1 != f_OldAboLigne.AL_Taxe1)
            {
                trackDescLigneAbonnement.Add(GetTexteTrackingModifTaxe("Taux1", f_OldAboLigne.AL_Taxe1, f_OldAboLigne.AL_CodeTaxe1));
            }

            if (f_AboLigne.AL_CodeTaxe2 != f_OldAboLigne.AL_CodeTaxe2
                || (int?)f_AboLigne.AL_TypeTaux2 != (int?)f_OldAboLigne.AL_TypeTaux2
                || f_AboLigne.AL_Taxe2 != f_OldAboLigne.AL_Taxe2)
            {
                trackDescLigneAbonnement.Add(GetTexteTrackingModifTaxe("Taux2", f_OldAboLigne.AL_Taxe2, f_OldAboLigne.AL_CodeTaxe2));
            }
            if (f_AboLigne.AL_CodeTaxe3 != f_OldAboLigne.AL_CodeTaxe3
                || (int?)f_AboLigne.AL_TypeTaux3 != (int?)f_OldAboLigne.AL_TypeTaux3
                || f_AboLigne.AL_Taxe3 != f_OldAboLigne.AL_Taxe3)
            {
                trackDescLigneAbonnement.Add(GetTexteTrackingModifTaxe("Taux3", f_OldAboLigne.AL_Taxe3, f_OldAboLigne.AL_CodeTaxe3));
            }

            // Returning here skips the database lookups below when there is nothing to record.
            if (trackDescLigneAbonnement.Count == 0)
            {
                return null;
            }
            // Loads the header subscription of the old line by its number, to name the third party
            // and title in the id text.
            var abonnement = GetNewF_ABONNEMENTRepository().GetByWhere($"AB_No = @AB_No", new List<SqlParameter>()
            {
                new SqlParameter($"@AB_No", f_OldAboLigne.AB_No)

            }).FirstOrDefault();

            string tiers;
            // Type codes 0, 1 and 2 map to customer, supplier and internal labels; any other code
            // leaves tiers null.
            switch (abonnement.AB_TypeTiers)
            {
                case 0:
                    tiers = $"Client {abonnement.CT_Num}";
                    break;
                case 1:
                    tiers = $"Fournisseur {abonnement.CT_Num}";
                    break;
                case 2:
                    tiers = $"Interne {abonnement.CT_Num}";
                    break;
                default:
                    tiers = null;
                    break;
            }

            // Stays empty when the old line has no article reference, which leaves an empty last
            // part in the id text.
            var article = string.Empty;

            if (!string.IsNullOrEmpty(f_OldAboLigne.AR_Ref))
            {
                article = $"Article {f_OldAboLigne.AR_Ref}";

                // Range values are appended only when the first range number is nonzero.
                if (f_OldAboLigne.AG_No1 != 0)
                {
                    var repoArtGamme = new F_ARTGAMMERepository(Context);
                    var listArtgamme = repoArtGamme.GetByWhere("AR_Ref = @AR_Ref AND AG_No = @AG_No1 OR AG_No = @AG_No2", new List<SqlParameter>()
                                   {
                                       new SqlParameter($"@AR_Ref", f_OldAboLigne.AR_Ref),
                                       new SqlParameter($"@AG_No1", f_OldAboLigne.AG_No1),
                                       new SqlParameter($"@AG_No2", f_OldAboLigne.AG_No2)

                                   });


                    // Appends each returned range label after a space, so two rows labelled X and
                    // Y give "Article A1 X Y" for reference A1.
                    listArtgamme.ForEach(a => article += $" {a.EG_Enumere}");
                }
            }
            // String.Join writes a null item as empty, so a null tiers gives an id text such as "
            // - Title - Article A1" with a leading separator.
            var itemDescription = new List<string>()
            {
                tiers,
                abonnement.AB_Intitule,
                article
            };



            // The entry is keyed on the old line's cbMarq.
            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = String.Join(" - ", itemDescription),
                DescriptionValeur = String.Join(" - ", trackDescLigneAbonnement),
                GuidUtilisateur = guidUtilisateur,
                ItemId = f_OldAboLigne.cbMarq,
                NomTable = "Lignes d'abonnements",
                TypeOperation = TypeOperationTracking.Modification
            };
        }


        /// <summary>
        /// Appends the rate and a type suffix to the label, so rate 20 with a percentage-type tax
        /// gives "Taux1 20%".
        /// </summary>
        private string GetTexteTrackingModifTaxe(string taxeTrackingName, decimal? tauxTaxe, string codeTaxe)
        {
            var taxeType = GetTexteTaxeTypeForTracking(codeTaxe);
            return $"{taxeTrackingName} {tauxTaxe}{taxeType}";
        }

        /// <summary>
        /// Maps the type of the tax found by code to %, F or U; an unknown code or an unlisted rate
        /// type gives no suffix.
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
        /// Formats a nullable decimal behind its label, with null shown as zero.
        /// </summary>
        private string GetTextTrackingDecimalFormated(string trackName, decimal? value, short nbDecimales)
        {
            // For 2 decimals the pattern is "#0.00", so 3.456 is written as 3.46 and 0.5 as 0.50,
            // with the current culture's decimal separator.
            string formatDecimal = "#0." + new string('0', nbDecimales);
            return trackName + " " + value.GetValueOrDefault().ToString(formatDecimal);
        }
        /// <summary>
        /// Builds the discount text from the old value and type, such as "Remise2 5F" for a value
        /// of 5 with an amount-type discount.
        /// </summary>
        private string GetTexteTrackingModifRemise(string remiseTrackingName, decimal? remiseValeur, short? remiseType)
        {
            // A missing value is written as 0 and a missing type as a percentage, so a discount
            // with neither gives "Remise 0%".
            if (!remiseValeur.HasValue) { remiseValeur = 0; }
            if (!remiseType.HasValue) { remiseType = (short)RemiseTypeLigne.Pourcentage; }
            var remType = GetTypeRemise(remiseType.Value);
            return $"{remiseTrackingName} {remiseValeur}{remType}";
        }

        /// <summary>
        /// Maps the discount type to F, % or U; any other value gives no suffix.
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
        /// Builds a Suppression entry for a deleted line from its old quantity and unit price; the
        /// same text is used as both id and value.
        /// </summary>
        private TrackingInfo GetTrackingInfoDeleteLigneAbonnement(F_ABOLIGNE oldFAboLigne, Guid? guidUtilisateur)
        {
            var arrondis = ArrondiHelper.Arrondis;
            // With 2 decimals for quantity and 2 for price, a quantity of 2 and a price of 10.5
            // give "Quantité 2.00 - PU HT 10.50".
            var description = GetTexteTrackingQuantite(oldFAboLigne.AL_Qte, arrondis.NombreDecimalesQuantite) + " - " + GetTexteTrackingPrixHT(oldFAboLigne.AL_PrixUnitaire, arrondis.NombreDecimalesPrix);
            return new TrackingInfo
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
        /// Builds a Modification entry for a subscription header from the old payer, accounting
        /// category and general account, or returns null when none of them changed.
        /// </summary>
        private TrackingInfo GetUpdateTrackingInfoEnteteAbonnement(F_ABOENTETE fAboEntete, F_ABOENTETE oldAboEntete, Guid? guidUtilisateur)
        {
            List<string> trackDescEtenteAbonnement = new List<string>();
            // The subscription is loaded before any comparison, so a missing subscription throws
            // even when no field changed.
            var abonnement = GetAbonnementById(fAboEntete.AB_No);

            if (abonnement == null)
            {
                throw new Exception($"L'abonnement {fAboEntete.AB_No} n'existe pas.");
            }

            if (oldAboEntete.CT_NumPayeur != fAboEntete.CT_NumPayeur)
            {
                // Records the old payer number.
                trackDescEtenteAbonnement.Add("Tiers payeur " + oldAboEntete.CT_NumPayeur);
            }


            // The old category is resolved by its purchase index for a supplier subscription, by
            // its sales index otherwise, and must exist, or an exception is thrown. The category
            // text is only added for customer and supplier subscriptions, so an internal
            // subscription adds no entry here.
            if (oldAboEntete.N_CatCompta != fAboEntete.N_CatCompta)
            {
                var cat = abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Fournisseur
                    ? Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(oldAboEntete.N_CatCompta.GetValueOrDefault())
                    : Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(oldAboEntete.N_CatCompta.GetValueOrDefault());
                if (cat == null) { throw new Exception($"La catégorie comptable d'indice {oldAboEntete.N_CatCompta} n'existe pas !"); }
                switch (abonnement.AbonnementTypeTiers)
                {
                    case AbonnementTypeTiers.Client:
                        trackDescEtenteAbonnement.Add("Catégorie comptable Ventes " + cat.Intitule);
                        break;
                    case AbonnementTypeTiers.Fournisseur:
                        trackDescEtenteAbonnement.Add("TCatégorie comptable Achats " + cat.Intitule);
                        break;
                    default:

                        break;
                }
            }



            if (oldAboEntete.CG_Num != fAboEntete.CG_Num)
            {
                // Records the old general account number.
                trackDescEtenteAbonnement.Add("Compte général " + oldAboEntete.CG_Num);
            }

            // Returning null here means no entry is written for the header.
            if (trackDescEtenteAbonnement.Count == 0)
            {
                return null;
            }

            string tiers;
            // Only customer and supplier subscriptions get a third-party label; an internal
            // subscription leaves tiers null, which becomes an empty first part of the id text.
            switch (abonnement.AbonnementTypeTiers)
            {
                case AbonnementTypeTiers.Client:
                    tiers = $"Client {abonnement.NumeroTiers}";
                    break;
                case AbonnementTypeTiers.Fournisseur:
                    tiers = $"Fournisseur {abonnement.NumeroTiers}";
                    break;
                default:
                    tiers = null;
                    break;
            }

            // The dates are written with their default string form.
            var itemDescription = new List<string>()
            {
                tiers,
                abonnement.Intitule,
                $"Date début {abonnement.DateDebut}",
                $"Date fin {abonnement.DateFin}"

            };

            return new TrackingInfo
            {
                Createur = "W100",
                DescriptionId = String.Join(" - ", itemDescription),
                DescriptionValeur = String.Join(" - ", trackDescEtenteAbonnement),
                GuidUtilisateur = guidUtilisateur,
                ItemId = oldAboEntete.cbMarq,
                NomTable = "Entêtes d'abonnements",
                TypeOperation = TypeOperationTracking.Modification
            };
        }

        #endregion






        /// <summary>
        /// Returns a new list of subscription duration, period and generation column names on each
        /// call, so callers can change their copy without affecting other calls.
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
        /// Returns a new list of line column names; it includes the unit price, which the line
        /// tracking builder does not compare.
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
                "AL_PoidsBrut",
            };
        }
        /// <summary>
        /// Returns a new list of the three header columns that the header tracking builder
        /// compares.
        /// </summary>
        private List<string> CreateListFieldsNameEnteteAbonnement()
        {
            return new List<string>() {
                "CT_NumPayeur",
                "N_CatCompta",
                "CG_Num"
            };

        }



        /// <summary>
        /// Inserts the subscription, then its periodicity keyed by abonnement.Id; a template
        /// subscription gets no periodicity.
        /// </summary>
        internal void Insert(Abonnement abonnement, Guid? guidCreateur)
        {

            InsertAbonnement(abonnement, guidCreateur);

            if (abonnement.AbonnementType != AbonnementType.Modele)
            {
                InsertPeriodicite(abonnement.Id, guidCreateur);
            }
        }










        /// <summary>
        /// Replaces the whole payment schedule of a subscription with the given conditions.
        /// </summary>
        internal void DefinirConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {
            // Validation runs before the transaction, so invalid input throws before any row is
            // deleted.
            CheckConditionReglement(idAbonnement, listConditionReglement);

            var aboReglRepository = new F_ABOREGLEMENTRepository(Context);
            var repo = new GenericRepository(Context);

            // The delete and the inserts are grouped in one ExecuteInTransaction call, so the old
            // rows and the new rows are written as one unit of work.
            ExecuteInTransaction(() =>
            {
                // Removes every existing schedule row of the subscription, so conditions not in
                // the new list are not kept.
                repo.ExecuteQuery($"Delete From {Context.SchemaPrefix}F_ABOREGLEMENT where AB_No = @idAbonnement", new List<SqlParameter>
                {
                    new SqlParameter("@idAbonnement", idAbonnement),

                });

                // Inserts each condition in list order; Map converts each one into a row for this
                // subscription.
                listConditionReglement.ForEach(conditionReglement =>
                {
                    aboReglRepository.Insert(Map(idAbonnement, conditionReglement));
                });
            });
        }












        /// <summary>
        /// Rejects a non-positive id, a null or empty list, a missing subscription, a subscription
        /// in use and an internal subscription, then checks the conditions themselves.
        /// </summary>
        private void CheckConditionReglement(int idAbonnement, List<ConditionReglement> listConditionReglement)
        {

            if (idAbonnement <= 0)
            {
                throw new ArgumentException(nameof(idAbonnement));
            }

            // An empty list is rejected with the same ArgumentNullException as a null one, so a
            // schedule cannot be cleared through this path.
            if (listConditionReglement == null || listConditionReglement.Count == 0)
            {
                throw new ArgumentNullException(nameof(listConditionReglement));
            }

            // Throws ArgumentException when the subscription does not exist and
            // ApplicationException when it is in use.
            var abonnement = CheckAbonnementThrowExceptionIfInUse(idAbonnement);

            if (abonnement.AbonnementTypeTiers == AbonnementTypeTiers.Interne)
            {
                throw new Exception("L'échéancier n'est pas accessible sur les abonnements internes !");
            }

            // The conditions are checked only after the subscription itself has passed every
            // check.
            CheckValidity(listConditionReglement, true);
        }
        /// <summary>
        /// Loads the subscription, throws when it is missing or in use, and returns it so callers
        /// can read its third-party type.
        /// </summary>
        private Abonnement CheckAbonnementThrowExceptionIfInUse(int idAbonnement)
        {
            var abonnement = GetAbonnementById(idAbonnement);

            if (abonnement == null)
            {
                throw new ArgumentException(string.Format("L'abonnement '{0}' n'existe pas !", idAbonnement));
            }

            CheckAbonnementInUse(abonnement.Id);
            return abonnement;
        }

        /// <summary>
        /// Checks every id instead of stopping at the first one in use, and reports all ids in use
        /// in one ApplicationException.
        /// </summary>
        private void CheckAbonnementCollectionNotInUse(IEnumerable<int> idAbonnementCollection)
        {
            if (idAbonnementCollection == null)
            {
                throw new ArgumentNullException(nameof(idAbonnementCollection));
            }
            // A set, so an id that appears twice is reported once: for ids 3, 5 and 3 with only 3
            // in use, the message lists [3].
            var idAbonnementListAbonnementInUse = new HashSet<int>();

            foreach (var idAbonnement in idAbonnementCollection)
            {
                try
                {
                    // Relies on CheckAbonnementInUse signalling "in use" with an
                    // ApplicationException; throwing any other type there would stop the loop
                    // instead of being collected.
                    CheckAbonnementInUse(idAbonnement);
                }
                catch (ApplicationException)
                {
                    idAbonnementListAbonnementInUse.Add(idAbonnement);
                }
                catch
                {
                    // Any other exception is passed on unchanged and ends the check at once.
                    throw;
                }
            }

            // An empty collection, or one with no id in use, passes without an exception.
            if (idAbonnementListAbonnementInUse.Any())
            {
                throw new ApplicationException($"Les abonnements suivants sont en cours d'utilisation [{String.Join(", ", idAbonnementListAbonnementInUse)}] !");
            }
        }

        /// <summary>
        /// Throws ApplicationException, the type that CheckAbonnementCollectionNotInUse catches to
        /// gather the ids in use.
        /// </summary>
        private void CheckAbonnementInUse(int idAbonnement)
        {
            if (Manager.CommonManager.UtilitiesManager.IsAbonnementInUse(idAbonnement))
            {
                throw new ApplicationException(string.Format("L'abonnement '{0}' est en cours d'utilisation !", idAbonnement));
            }
        }



        /// <summary>
        /// Adds schedule rows taken from a payment template to a new subscription; nothing is done
        /// when no parameters or template id 0 is given.
        /// </summary>
        internal void AppliquerModeleReglement(AbonnementEntete abonnement, ParametresInsertAbonnement paramInsert, Guid? guidCreateur)
        {
            if (paramInsert == null || paramInsert.IdModeleReglement == 0)
            {
                return;
            }
            var listAboRegl = new List<F_ABOREGLEMENT>();



            GetNewAboReglementHelper();
            // Lines of the template whose split type is Equilibre are skipped; each other line
            // becomes one schedule row for the subscription.
            foreach (var regTiers in Manager.CommonManager.ModeleReglementManager.GetListReglementByModele(paramInsert.IdModeleReglement).Where(r => r.TypeRepartition != TypeRepartitionReglement.Equilibre))
            {
                F_ABOREGLEMENT aboRegl = CreateF_ABOREGLFromF_ABONNEMENT(regTiers, abonnement.IdAbonnement, guidCreateur);

                listAboRegl.Add(aboRegl);
            }

            // The rows are inserted one by one without deleting existing rows and without a
            // transaction here, so a failure partway leaves the rows inserted before it.
            var aboReglRepository = new F_ABOREGLEMENTRepository(Context);
            listAboRegl.ForEach(r =>
            {
                aboReglRepository.Insert(r);
            });

        }










    }
}
