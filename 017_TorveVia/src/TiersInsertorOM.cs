/*
 * Creates a new third party (client, prospect, supplier, other or employee) in the accounting
 * object model from a web-service Tiers object. InsertTiers runs the whole sequence inside
 * OpenExecuteClose. It validates the number, picks a factory by type and copies the DTO onto the
 * new object through the Map steps. It then applies defaults, writes the record, maps free
 * information fields and writes again. The steps read lookups through helpers inherited from
 * BaseActorOM and through the AppCompta application object. Many of them throw an Exception with a
 * French message when a referenced record is missing or of the wrong kind.
 */
using Objets100cLib;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Common.ItemActors;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework.Common.OM.Classes;
using System;

namespace TorveVia
{
    internal class TiersInsertorOM : BaseActorOM, ITiersInsertor
    {
        /// <summary>
        /// Every instance passes estGescom: true to the base class; the other two arguments are
        /// handed on unchanged.
        /// </summary>
        public TiersInsertorOM(IHelperHolder helperHolder, OMConnectionParameters omConnectionParameters)
            : base(helperHolder, omConnectionParameters, estGescom: true)
        {
        }

        /// <summary>
        /// Reports every rejection by throwing. Validation, factory choice and all mapping run
        /// before any Write call in this method.
        /// </summary>
        public void InsertTiers(Tiers tiersWS, bool gescomInstalled, Guid? guidCreateur)
        {
            OpenExecuteClose(new Action(delegate
            {
                // Becomes true only after WriteDefault returns. tiersOM stays null if
                // CreateTiersOM throws.
                bool isWritten = false;
                IBOTiers3 tiersOM = null;
                try
                {
                    CheckNumeroTiers(tiersWS);
                    tiersOM = CreateTiersOM(tiersWS);
                    MapCommon(tiersOM, tiersWS);
                    MapCompteCollectif(tiersOM, tiersWS);
                    MapAddressInfos(tiersOM, tiersWS);
                    MapTelecomInfos(tiersOM, tiersWS);
                    MapImmatriculationInfos(tiersOM, tiersWS);
                    MapStatistiques(tiersOM, tiersWS);
                    MapFacturationElectroniquesInfo(tiersOM, tiersWS);
                    // For clients and suppliers, the previous step already ran the IBOTiersPart3
                    // mapping (depot, payer, affaire, representative, rates). The two calls here
                    // then fill the IBOClient3 and IBOFournisseur3 specific fields.
                    MapSpecificClientTiersProperties(tiersOM, tiersWS);
                    MapSpecificClientProperties(tiersOM, tiersWS);
                    MapSpecificFournisseurProperties(tiersOM, tiersWS);
                    // Defaults are applied after all mapped values are in place, and WriteDefault
                    // then creates the record. Free information is filled only afterwards and
                    // saved by the second Write, so a failure there goes down the removal path.
                    tiersOM.SetDefault();
                    tiersOM.WriteDefault();
                    isWritten = true;
                    InfosLibresMapper.MapInfoLibresWsToOm(tiersOM.InfoLibre, tiersWS.InfosLibres);
                    tiersOM.Write();
                }
                catch (Exception)
                {
                    // Only a record that reached WriteDefault is removed, so a failure during
                    // validation or mapping leaves nothing to undo. The exception is then rethrown
                    // to the caller.
                    if (isWritten && tiersOM != null)
                    {
                        tiersOM.Remove();
                    }
                    throw;
                }
            }));
        }

        /// <summary>
        /// When HasValue reports no value, the first exception is thrown. Otherwise the number is
        /// checked through FactoryTiers, so a number that already exists, such as 'C001', raises
        /// the duplicate message.
        /// </summary>
        private void CheckNumeroTiers(Tiers tiersWS)
        {
            string numeroTiers = tiersWS.NumeroTiers;
            if (!numeroTiers.HasValue())
            {
                throw new Exception("Le NumeroTiers est obligatoire !");
            }
            if (((IBSCPTAApplication3)AppCompta).FactoryTiers.ExistNumero(numeroTiers))
            {
                throw new Exception("Il existe déjà un tiers ayant le NumeroTiers '" + numeroTiers + "' !");
            }
        }

        /// <summary>
        /// The factory depends on TypeTiers. A Client uses FactoryProspect when EstProspect is true
        /// and FactoryClient otherwise; Fournisseur, Autre and Salarie each have their own factory,
        /// and any other value throws. The created object must implement IBOTiers3, or an exception
        /// is raised.
        /// </summary>
        private IBOTiers3 CreateTiersOM(Tiers tiersWS)
        {
            IBITypeObjectFactory factory = null;
            switch (tiersWS.TypeTiers)
            {
                case TypeTiers.Client:
                    if ((tiersWS as Client).EstProspect)
                    {
                        factory = ((IBSCPTAApplication3)AppCompta).FactoryProspect;
                    }
                    else
                    {
                        factory = ((IBSCPTAApplication3)AppCompta).FactoryClient;
                    }
                    break;
                case TypeTiers.Fournisseur:
                    factory = ((IBSCPTAApplication3)AppCompta).FactoryFournisseur;
                    break;
                case TypeTiers.Autre:
                    factory = ((IBSCPTAApplication3)AppCompta).FactoryTiersAutre;
                    break;
                case TypeTiers.Salarie:
                    factory = ((IBSCPTAApplication3)AppCompta).FactoryTiersSalarie;
                    break;
                default:
                    throw new Exception("Aucune factory disponible pour ce type de tiers !");
            }
            IBOTiers3 tiersOM = factory.Create() as IBOTiers3;
            if (tiersOM == null)
            {
                throw new Exception("Erreur lors de la création du tiers OM via la factory !");
            }
            return tiersOM;
        }

        /// <summary>
        /// Devise and ModeleReglement are resolved through helpers with the DTO ids as given.
        /// Unlike the client-specific lookups, there is no 0 check here.
        /// </summary>
        private void MapCommon(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            tiersOM.CT_Num = tiersWS.NumeroTiers;
            tiersOM.CT_Intitule = tiersWS.Intitule;
            tiersOM.CT_Classement = tiersWS.Abrege;
            tiersOM.CT_Qualite = tiersWS.Qualite;
            tiersOM.CT_Contact = tiersWS.Contact;
            tiersOM.CT_EdiCode = tiersWS.CodeEdi;
            tiersOM.CT_Commentaire = tiersWS.Commentaire;
            tiersOM.CT_Langue = LangueHelper.ConvertWSTypeToOMType(tiersWS.Langue);
            tiersOM.CT_Sommeil = tiersWS.EstEnSommeil;
            tiersOM.CT_ValidEch = tiersWS.AutomatiserEcritureMultiEcheances;
            tiersOM.CT_Lettrage = tiersWS.AutorisationLettrageAutomatique;
            tiersOM.CT_NotRappel = tiersWS.ExclureRappelsReleve;
            tiersOM.CT_Facebook = tiersWS.Facebook;
            tiersOM.CT_LinkedIn = tiersWS.LinkedIn;
            tiersOM.ExclureMarketing = tiersWS.ExclureTraitementMarketing;
            tiersOM.Devise = DeviseHelper.GetById(tiersWS.IdDevise);
            tiersOM.ModeleReglement = ModeleReglementHelper.GetById(tiersWS.IdModeleReglement);
            // Saut drives two linked settings in opposite ways. Saut = true gives CT_SautLigne 1
            // and CT_SautPage false; Saut = false gives CT_SautLigne 0 and CT_SautPage true.
            if (tiersWS.Saut)
            {
                tiersOM.CT_SautLigne = 1;
                tiersOM.CT_SautPage = false;
            }
            else
            {
                tiersOM.CT_SautLigne = 0;
                tiersOM.CT_SautPage = true;
            }
        }

        /// <summary>
        /// Prospects get no collective account here. For other tiers, an empty CompteCollectif is
        /// skipped. A non-empty one must exist among the general accounts, or an exception is
        /// thrown before ReadNumero is reached.
        /// </summary>
        private void MapCompteCollectif(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            Client client = tiersWS as Client;
            if (client == null || !client.EstProspect)
            {
                string compteCollectif = tiersWS.CompteCollectif;
                if (compteCollectif.HasValue())
                {
                    if (!((IBSCPTAApplication3)AppCompta).FactoryCompteG.ExistNumero(compteCollectif))
                    {
                        throw new Exception("Le compte '" + compteCollectif + "' n'existe pas !");
                    }
                    IBOCompteG3 compteGPrinc = ((IBSCPTAApplication3)AppCompta).FactoryCompteG.ReadNumero(tiersWS.CompteCollectif);
                    tiersOM.CompteGPrinc = compteGPrinc;
                }
            }
        }

        /// <summary>
        /// Unlike the mapper classes, these values are assigned directly with no whitespace filter,
        /// so empty DTO values are copied as they are.
        /// </summary>
        private void MapAddressInfos(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            IAdresse adresse = tiersOM.Adresse;
            adresse.Adresse = tiersWS.Adresse;
            adresse.Complement = tiersWS.Complement;
            adresse.Ville = tiersWS.Ville;
            adresse.CodePostal = tiersWS.CodePostal;
            adresse.CodeRegion = tiersWS.Region;
            adresse.Pays = tiersWS.Pays;
        }

        /// <summary>
        /// Fax is stored in Telecopie and SiteWeb in Site.
        /// </summary>
        private void MapTelecomInfos(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            ITelecom telecom = tiersOM.Telecom;
            telecom.Telephone = tiersWS.Telephone;
            telecom.Telecopie = tiersWS.Fax;
            telecom.Site = tiersWS.SiteWeb;
            telecom.EMail = tiersWS.Email;
        }

        private void MapImmatriculationInfos(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            tiersOM.CT_Ape = tiersWS.CodeNAF;
            tiersOM.CT_Siret = tiersWS.NumeroSiret;
            tiersOM.CT_Identifiant = tiersWS.NumeroTva;
        }

        /// <summary>
        /// CT_Stat is indexed from 1, passed as short: Statistique01 goes to index 1 and
        /// Statistique10 to index 10.
        /// </summary>
        private void MapStatistiques(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            tiersOM.set_CT_Stat((short)1, tiersWS.Statistique01);
            tiersOM.set_CT_Stat((short)2, tiersWS.Statistique02);
            tiersOM.set_CT_Stat((short)3, tiersWS.Statistique03);
            tiersOM.set_CT_Stat((short)4, tiersWS.Statistique04);
            tiersOM.set_CT_Stat((short)5, tiersWS.Statistique05);
            tiersOM.set_CT_Stat((short)6, tiersWS.Statistique06);
            tiersOM.set_CT_Stat((short)7, tiersWS.Statistique07);
            tiersOM.set_CT_Stat((short)8, tiersWS.Statistique08);
            tiersOM.set_CT_Stat((short)9, tiersWS.Statistique09);
            tiersOM.set_CT_Stat((short)10, tiersWS.Statistique10);
        }

        /// <summary>
        /// Only Client and Fournisseur DTOs carry e-invoicing data, and any other tiers returns
        /// without changes. Both branches feed the same four values to the overload below.
        /// </summary>
        private void MapFacturationElectroniquesInfo(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            Client client = tiersWS as Client;
            if (client == null)
            {
                Fournisseur fournisseur = tiersWS as Fournisseur;
                if (fournisseur == null)
                {
                    return;
                }
                MapFacturationElectroniquesInfo(tiersOM, fournisseur.FactureElectoniqueAssujettissementTVA, fournisseur.FactureElectroniqueAutreIdentifiantType, fournisseur.FactureElectroniqueAutreIdentifiantValeur, fournisseur.FactureElectroniqueTypeEntite);
            }
            else
            {
                MapFacturationElectroniquesInfo(tiersOM, client.FactureElectoniqueAssujettissementTVA, client.FactureElectroniqueAutreIdentifiantType, client.FactureElectroniqueAutreIdentifiantValeur, client.FactureElectroniqueTypeEntite);
            }
        }

        /// <summary>
        /// Emission and application types are set to their enum defaults rather than read from the
        /// DTO. The other-identifier value is kept only when a type is given; for example, type
        /// Aucun with value 'X' stores null.
        /// </summary>
        private void MapFacturationElectroniquesInfo(IBOTiers3 tiersOM, FactureElectroniqueAssujettissement assujetti, FactureElectroniqueAutreIdentifiantType autreIdentifType, string autreIdentifValeur, FactureElectroniqueTypeEntite entiteType)
        {
            tiersOM.CT_FEAssujetti = FactureElectroniqueAssujettissementTVAHelper.ConvertWSTypeToOMType(assujetti);
            tiersOM.CT_FEAutreIdentifType = FactureElectroniqueAutreIdentifiantTypeHelper.ConvertWSTypeToOMType(autreIdentifType);
            tiersOM.CT_FEEntiteType = FactureElectroniqueTypeEntiteHelper.ConvertWSTypeToOMType(entiteType);
            tiersOM.CT_FEEmission = default(EmissionType);
            tiersOM.CT_FEApplication = default(FactApplicationType);
            tiersOM.CT_FEAutreIdentifVal = ((autreIdentifType == FactureElectroniqueAutreIdentifiantType.Aucun) ? null : autreIdentifValeur);
        }

        /// <summary>
        /// Other tiers types return at once. Client and supplier DTOs are handled through
        /// IBOTiersPart3: the method dispatches to the client or supplier overload, maps the four
        /// rates and calls the e-invoicing mapping with the same input.
        /// </summary>
        private void MapSpecificClientTiersProperties(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            if (tiersWS.TypeTiers != TypeTiers.Client && tiersWS.TypeTiers != TypeTiers.Fournisseur)
            {
                return;
            }
            IBOTiersPart3 tiersPart = tiersOM as IBOTiersPart3;
            tiersPart.Depot = DepotHelper.GetById(tiersWS.IdDepot);
            // A payer is linked only when one is given and differs from the tiers' own number.
            // string.Equals here is ordinal and case-sensitive, so 'C001' with payer 'C001' skips
            // this block, while payer 'c001' enters it.
            if (tiersWS.NumeroTiersPayeur.HasValue() && !string.Equals(tiersWS.NumeroTiers, tiersWS.NumeroTiersPayeur))
            {
                string numeroTiersPayeur = tiersWS.NumeroTiersPayeur;
                IBOTiersPart3 tiersPayeur = ((IBSCPTAApplication3)AppCompta).FactoryTiers.ReadNumero(numeroTiersPayeur) as IBOTiersPart3;
                if (tiersPayeur == null)
                {
                    throw new Exception("Le tiers '" + numeroTiersPayeur + "' ne peut pas être un tiers payeur ! Seuls les clients ou les fournisseurs peuvent être des tiers payeurs !");
                }
                // The payer must be the same kind as the tiers: a client needs an IBOClient3 payer
                // and a supplier needs an IBOFournisseur3 payer.
                if ((tiersWS.TypeTiers == TypeTiers.Client && !(tiersPayeur is IBOClient3)) || (tiersWS.TypeTiers == TypeTiers.Fournisseur && !(tiersPayeur is IBOFournisseur3)))
                {
                    throw new Exception((tiersWS.TypeTiers == TypeTiers.Client) ? "Le tiers payeur pour un client doit être un client !" : "Le tiers payeur pour un fournisseur doit être un fournisseur !");
                }
                tiersPart.TiersPayeur = tiersPayeur;
            }
            // The affaire code is read as an analytic account within the plan whose id comes from
            // the commercial-management settings.
            if (tiersWS.CodeAffaire.HasValue())
            {
                short idPlanAnalytiqueAffaire = HelperHolder.ParametrageGescomHelper.IdPlanAnalytiqueAffaire;
                IBPAnalytique3 planAnalytique = PlanAnalytiqueHelper.GetById(idPlanAnalytiqueAffaire);
                IBOCompteA3 compteA = ((IBSCPTAApplication3)AppCompta).FactoryCompteA.ReadNumero(planAnalytique, tiersWS.CodeAffaire);
                tiersPart.CompteA = compteA;
            }
            Client client = tiersWS as Client;
            if (client != null)
            {
                MapSpecificClientProperties(tiersPart, client);
            }
            else
            {
                Fournisseur fournisseur = tiersWS as Fournisseur;
                if (fournisseur != null)
                {
                    MapSpecificFournisseurProperties(tiersPart, fournisseur);
                }
            }
            MapTaux(tiersPart, tiersWS);
            MapFacturationElectroniquesInfo(tiersOM, tiersWS);
        }

        /// <summary>
        /// An id of 0 leaves the representative or the accounting category untouched. A non-zero
        /// representative must be flagged Vendeur, and the category is read from the sales
        /// categories. The outstanding amount is copied unconditionally.
        /// </summary>
        private void MapSpecificClientProperties(IBOTiersPart3 tiersPart3, Client clientWS)
        {
            if (clientWS.IdRepresentant != 0)
            {
                IBOCollaborateur representant = CollaborateurHelper.GetById(clientWS.IdRepresentant);
                if (!representant.Vendeur)
                {
                    throw new Exception("Le représentant d'un client doit être un vendeur !");
                }
                tiersPart3.Representant = representant;
            }
            if (clientWS.IdCategorieComptable != 0)
            {
                tiersPart3.CategorieCompta = CategorieComptaVenteHelper.GetById(clientWS.IdCategorieComptable);
            }
            tiersPart3.CT_Encours = ((Tiers)clientWS).EncoursAutorise;
            tiersPart3.CT_EdiCodeType = TypeCodeEDIHelper.ConvertWSTypeToOMType(clientWS.TypeCodeEDI);
        }

        /// <summary>
        /// Supplier counterpart of the client overload: the representative must be flagged
        /// Acheteur, and the category is read from the purchase categories.
        /// </summary>
        private void MapSpecificFournisseurProperties(IBOTiersPart3 tiersPart3, Fournisseur fournisseurWS)
        {
            if (fournisseurWS.IdRepresentant != 0)
            {
                IBOCollaborateur representant = CollaborateurHelper.GetById(fournisseurWS.IdRepresentant);
                if (!representant.Acheteur)
                {
                    throw new Exception("Le représentant d'un client doit être un acheteur !");
                }
                tiersPart3.Representant = representant;
            }
            if (fournisseurWS.IdCategorieComptable != 0)
            {
                tiersPart3.CategorieCompta = CategorieComptaAchatHelper.GetById(fournisseurWS.IdCategorieComptable);
            }
            tiersPart3.CT_Encours = ((Tiers)fournisseurWS).EncoursAutorise;
            tiersPart3.CT_EdiCodeType = TypeCodeEDIHelper.ConvertWSTypeToOMType(fournisseurWS.TypeCodeEDI);
        }

        /// <summary>
        /// Fills fields that exist only on IBOClient3 and returns unless TypeTiers is Client. An id
        /// of 0 for tariff category, risk or periodicity leaves that link untouched.
        /// </summary>
        private void MapSpecificClientProperties(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            if (tiersWS.TypeTiers != TypeTiers.Client)
            {
                return;
            }
            Client client = tiersWS as Client;
            if (client != null)
            {
                IBOClient3 clientOM = tiersOM as IBOClient3;
                string numeroCentraleAchat = client.NumeroCentraleAchat;
                // The purchasing centre must exist and must be a client. Existence is checked
                // first; a tiers that is not a client then fails the cast and gets its own
                // message.
                if (numeroCentraleAchat.HasValue())
                {
                    if (!((IBSCPTAApplication3)AppCompta).FactoryTiers.ExistNumero(numeroCentraleAchat))
                    {
                        throw new Exception("Le tiers '" + numeroCentraleAchat + "' n'existe pas !");
                    }
                    IBOClient3 centraleAchat = ((IBSCPTAApplication3)AppCompta).FactoryTiers.ReadNumero(numeroCentraleAchat) as IBOClient3;
                    if (centraleAchat == null)
                    {
                        throw new Exception("Le tiers '" + numeroCentraleAchat + "' n'est pas un client et ne peut pas être défini pour centrale d'achat ! Seul les clients peuvent être des centrales d'achat !");
                    }
                    clientOM.CentraleAchat = centraleAchat;
                }
                if (client.IdCategorieTarifaire != 0)
                {
                    clientOM.CatTarif = CategorieComptaTarifHelper.GetById(client.IdCategorieTarifaire);
                }
                if (client.IdRisque != 0)
                {
                    clientOM.CodeRisque = CodeRisqueHelper.GetById(client.IdRisque);
                }
                clientOM.CT_ControlEnc = ModeControleEncoursHelper.ConvertWSTypeToOMType(client.ModeControleEnCours);
                clientOM.CT_Assurance = client.AssuranceCredit;
                clientOM.CT_PrioriteLivr = client.PrioriteLivraison;
                clientOM.CT_DelaiTransport = client.DelaiTransport;
                clientOM.CT_BLFact = client.FactureParBonLivraison;
                if (client.IdPeriodicite != 0)
                {
                    clientOM.Periodicite = PeriodiciteHelper.GetById(client.IdPeriodicite);
                }
                clientOM.CT_LivrPartielle = client.AutorisationLivraisonPartielle;
                clientOM.CT_Facture = client.Facture;
            }
        }

        /// <summary>
        /// Sets the supply delay only for supplier DTOs and leaves every other tiers unchanged.
        /// </summary>
        private void MapSpecificFournisseurProperties(IBOTiers3 tiersOM, Tiers tiersWS)
        {
            if (tiersWS.TypeTiers == TypeTiers.Fournisseur)
            {
                Fournisseur fournisseur = tiersWS as Fournisseur;
                if (fournisseur != null)
                {
                    IBOFournisseur3 fournisseurOM = tiersOM as IBOFournisseur3;
                    fournisseurOM.CT_DelaiAppro = fournisseur.DelaiApprovisionnement;
                }
            }
        }

        private void MapTaux(IBOTiersPart3 tiersPart3OM, Tiers tiersWS)
        {
            Client client = tiersWS as Client;
            if (client == null)
            {
                Fournisseur fournisseur = tiersWS as Fournisseur;
                if (fournisseur == null)
                {
                    return;
                }
                MapTaux(tiersPart3OM, fournisseur.TauxRemise.ToDouble(), fournisseur.TauxEscompte.ToDouble(), fournisseur.TauxReleve.ToDouble(), fournisseur.TauxRFA.ToDouble());
            }
            else
            {
                MapTaux(tiersPart3OM, client.TauxRemise.ToDouble(), client.TauxEscompte.ToDouble(), client.TauxReleve.ToDouble(), client.TauxRFA.ToDouble());
            }
        }

        private void MapTaux(IBOTiersPart3 tiersPart3OM, double tauxRemise, double tauxEscompte, double tauxReleve, double tauxRFA)
        {
            tiersPart3OM.TauxRemise = tauxRemise;
            tiersPart3OM.TauxEscompte = tauxEscompte;
            tiersPart3OM.TauxReleve = tauxReleve;
            tiersPart3OM.TauxRFA = tauxRFA;
        }
    }
}
