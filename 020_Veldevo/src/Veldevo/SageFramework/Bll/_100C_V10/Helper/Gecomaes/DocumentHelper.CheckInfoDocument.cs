/*
 * Validates a Document before it is written, with one entry point each for sales, purchase, stock
 * and internal documents. Each entry point checks the third party and payer through the tiers
 * manager, then passes each reference id to a small Check method that throws when a set id has no
 * match. A few checks also change the document: an empty sales payer is filled from the client,
 * delivery condition 0 becomes 1, and the purchase path clears PaiementTvaDebit except on purchase
 * invoices. Checks run in sequence and the first exception stops the rest, so their order sets
 * which error the caller sees. The label lists give the fixed sales, purchase and stock types,
 * plus the internal types read from P_INTERNE.
 */
using Newtonsoft.Json;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.Dal._100C_V9.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Exception = System.Exception;
using System.Data.SqlClient;




namespace Veldevo.SageFramework.Bll._100C_V10.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Méthodes privées

        /// <summary>
        /// Builds a fixed list of labels for sales, purchase and stock types. Labels such as
        /// "Facture" or "Bon de livraison" appear in both sales and purchase, so look entries up by
        /// TypeDocument, not by Libelle. Internal types are not here; they come from
        /// GetDocumentTypeInterneLibelle.
        /// </summary>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            List<DocumentTypeLibelle> listDocument = new List<DocumentTypeLibelle>();
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Devis", TypeDocument = TypeDocument.DevisVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de commande", TypeDocument = TypeDocument.BonDeCommandeVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Préparation de livraison", TypeDocument = TypeDocument.PreparationDeLivraisonVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de livraison", TypeDocument = TypeDocument.BonDeLivraisonVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de retour", TypeDocument = TypeDocument.BonDeRetourVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon d’avoir", TypeDocument = TypeDocument.BonAvoirVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Facture", TypeDocument = TypeDocument.FactureVente });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Facture comptabilisée", TypeDocument = TypeDocument.FactureComptabiliseeVente });

            //Achat
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Demande d'achat", TypeDocument = TypeDocument.DemandeAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Préparation de Commande", TypeDocument = TypeDocument.PreparationDeCommandeAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de Commande", TypeDocument = TypeDocument.BonDeCommandeAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de livraison", TypeDocument = TypeDocument.BonDeLivraisonAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de retour", TypeDocument = TypeDocument.BonDeRetourAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon d’avoir", TypeDocument = TypeDocument.BonAvoirAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Facture", TypeDocument = TypeDocument.FactureAchat });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Facture comptabilisée", TypeDocument = TypeDocument.FactureComptabiliseeAchat });

            //Stock
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Mouvement d’entrée", TypeDocument = TypeDocument.MouvementEntreeStock });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Mouvement de sortie", TypeDocument = TypeDocument.MouvementDeSortieStock });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Dépréciation de stock", TypeDocument = TypeDocument.DepreciationDeStock });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Virement de dépôt à dépôt", TypeDocument = TypeDocument.VirementDeDepotDepotStock });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Préparation de fabrication", TypeDocument = TypeDocument.PreparationDeFabricationStock });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Ordre de fabrication", TypeDocument = TypeDocument.OrdreDeFabricationStock });
            listDocument.Add(new DocumentTypeLibelle() { Libelle = "Bon de fabrication", TypeDocument = TypeDocument.BonDeFabricationStock });

            return listDocument;
        }



        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            List<DocumentTypeLibelle> listDocument = new List<DocumentTypeLibelle>();
            Dal._100C_V2.Repository.P_INTERNERepository repository = new Dal._100C_V2.Repository.P_INTERNERepository(Context);
            // Only P_INTERNE rows with a non-empty D_Intitule are read, so an unnamed internal
            // slot never shows up in the list and is treated as unused by
            // CheckInfoDocumentInterne.
            List<Dal._100C_V2.Dto.P_INTERNE> list = repository.GetByWhere("ISNULL(D_Intitule,'')<>''", null);
            foreach (Dal._100C_V2.Dto.P_INTERNE pInterne in list)
            {
                // cbIndice 1 to 6 map to DocumentInterne1 to DocumentInterne6 and 7 maps to
                // SaisieDuRealise. Any other index falls through the switch and is skipped without
                // error. The label is the row's own D_Intitule, so it follows the database
                // settings.
                switch (pInterne.cbIndice)
                {
                    case 1:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne1 });
                        break;
                    case 2:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.DocumentInterne6 });
                        break;
                    case 7:
                        listDocument.Add(new DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = TypeDocument.SaisieDuRealise });
                        break;
                }
            }

            return listDocument;
        }

        /// <summary>
        /// Returns the F_DOCREGL rows for one document, matched on type and piece number. The enum
        /// is cast to short to match the DO_Type column, and a null number is sent as an empty
        /// string so the parameter always holds a string value.
        /// </summary>
        public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
            F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();
            var listRacine = repository.GetByWhere("DO_Type = @DO_Type AND DO_Piece = @DO_Piece", new List<SqlParameter>()
            {
                new SqlParameter("@DO_Type", (short)typeDocument),
                new SqlParameter("@DO_Piece", numeroDocument ?? string.Empty)
            });

            return listRacine;
        }

        /// <summary>
        /// Expects a non-null number. It allows at most 13 characters, using letters and digits
        /// only. For example, "FA00012" passes and "FA-0012" fails on the dash. Lowercase letters
        /// are accepted because the value is upper-cased before matching, and an empty string
        /// passes both checks because the pattern allows zero characters.
        /// </summary>
        private void CheckNumeroDocument(string numeroDocument)
        {
            //numéro de document
            if (numeroDocument.Length > 13)
            {
                throw new Exception(string.Format("Le numéro du document ne peut pas dépasser {0} caractères !", 13));
            }

            //caractères autorisés
            if (!Regex.Match(numeroDocument.ToUpper(), @"^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Sales validation. The client is checked first because the payer logic below reads its
        /// fields. After that come, in order, the purchasing group, number series, price and
        /// accounting categories, shipping mode, delivery condition, payment model, warehouse,
        /// analytic section, sales rep, currency, delivery address, language and carriage costs.
        /// The delivery condition result is written back to the document, so 0 is stored as 1.
        /// </summary>
        private void CheckInfoDocumentVente(Document document)
        {
            Tiers client = null;
            //client
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                // NumeroTiers must resolve to an existing third party that is a Client. The empty
                // case throws in the else branch below.
                client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (client == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
                }
                if (!(client is Client))
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'est pas un client !", document.NumeroTiers));
                }
                // A prospect is allowed only on a quote. For example, a prospect on
                // BonDeCommandeVente throws ArgumentException, while the same prospect on
                // DevisVente passes.
                if (client.EstProspect &&
                    document.TypeDocument != TypeDocument.DevisVente)
                {
                    throw new ArgumentException(String.Format("Le client '{0}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{1}' !", client.NumeroTiers, document.TypeDocument));
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            //payeur
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                // client is always set here, because an empty NumeroTiers has already thrown. A
                // blank or whitespace payer on the client leaves the document payer null rather
                // than an empty string.
                if (string.IsNullOrWhiteSpace(client.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                }
                else
                {
                    // An empty document payer is filled from the client record, so the document
                    // changes as a side effect of validation.
                    document.NumeroTiersPayeur = client.NumeroTiersPayeur;
                }
            }
            else if (document.NumeroTiers != document.NumeroTiersPayeur)
            {
                // A payer equal to NumeroTiers is not fetched again, since the client was already
                // checked. A different payer must be an existing Client.
                var clientPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (clientPayeur == null || !(clientPayeur is Client))
                {
                    throw new Exception(string.Format("Le client payeur '{0}' n'existe pas !", document.NumeroTiersPayeur));
                }
                // Unlike the main client, a prospect payer is refused even on a quote.
                if (clientPayeur.EstProspect)
                {
                    throw new ArgumentException("Il n'est pas possible de définir un prospect ('" + document.NumeroTiersPayeur + "') en tant que client payeur !");
                }
            }

            // Centrale d'achat
            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);

            //souche
            CheckSoucheVente(document.IdSouche);

            //catégorie tarifaire
            CheckCategorieTarifaire(document.IdCategorieTarifaire);

            //catégorie comptable
            CheckCategorieComptable(document.IdCategorieComptable);

            //mode d'expédition
            CheckModeExpedition(document.IdModeExpedition);

            //condition de livraison
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            //mode de règlement
            CheckModeleReglement(document.IdModeleReglement);

            //dépôt
            CheckDepot(document.IdDepot);

            //Section Analytique
            CheckSectionAnalytique(document.SectionAnalytique);

            //collaborateur
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            //Devise
            CheckDevise(document.IdDevise);

            //adresse de livraison
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

            //Langue
            CheckLangue(document);

            //frais de port
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Purchase validation, following the sales order with these differences. Prospects are not
        /// checked. An empty payer is left as it is instead of being filled in. A purchasing group
        /// is refused outright. There is no delivery address check. A last step clears
        /// PaiementTvaDebit except on purchase invoices. The delivery condition is normalized and
        /// written back as in the sales path.
        /// </summary>
        private void CheckInfoDocumentAchat(Document document)
        {
            //fournisseur
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                // NumeroTiers must resolve to an existing Fournisseur. An unknown number and a
                // non-supplier throw different exception types.
                var fournisseur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (fournisseur == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
                }
                if (!(fournisseur is Fournisseur))
                {
                    throw new ArgumentException(string.Format("Le tiers {0} n'est pas un fournisseur !", document.NumeroTiers));
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            //payeur
            if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
            {
                // The payer is checked only when it is set and differs from NumeroTiers. It must
                // exist and be a supplier.
                var fournisseurPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (fournisseurPayeur == null || !(fournisseurPayeur is Fournisseur))
                {
                    throw new Exception(string.Format("Le fournisseur payeur '{0}' n'existe pas !", document.NumeroTiersPayeur));
                }
            }

            // Centrale d'achat
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                // Any non-blank purchasing group number stops a purchase document, even one that
                // would resolve to a valid client.
                throw new Exception(string.Format("Il est impossible de définir une centrale d'achat sur un document d'achat !"));
            }

            //souche
            CheckSoucheAchat(document.IdSouche);

            //catégorie tarifaire
            CheckCategorieTarifaire(document.IdCategorieTarifaire);

            //catégorie comptable
            CheckCategorieComptable(document.IdCategorieComptable);

            //mode d'expédition
            CheckModeExpedition(document.IdModeExpedition);

            //condition de livraison
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            //mode de règlement
            CheckModeleReglement(document.IdModeleReglement);

            //dépôt
            CheckDepot(document.IdDepot);

            //Section Analytique
            CheckSectionAnalytique(document.SectionAnalytique);

            //collaborateur
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            //Devise
            CheckDevise(document.IdDevise);

            //Langue
            CheckLangue(document);

            //frais de port
            CheckFraisPortData(document);

            //paiement tva débit
            CheckPaiementTvaDebit(document);
        }

        /// <summary>
        /// Stock validation. Here NumeroTiers does not hold a third party but the source warehouse
        /// number as text. The analytic section is checked first, then the source warehouse, then
        /// the destination warehouse for transfers only. A purchasing group number is refused.
        /// </summary>
        private void CheckInfoDocumentStock(Document document)
        {
            //Section Analytique
            CheckSectionAnalytique(document.SectionAnalytique);

            //dépôt de provenance stocké en NumeroTiers
            int numeroDepot = 0;
            // The number must parse as an int. For example, "3" leads to CheckDepot(3), while
            // "ABC" or an empty string throws at the else branch with the raw text in the message.
            if (int.TryParse(document.NumeroTiers, out numeroDepot))
            {
                CheckDepot(numeroDepot);
            }
            else
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", document.NumeroTiers));
            }

            //dépôt
            if (numeroDepot == 0)
            {
                // "0" parses and reaches CheckDepot(0) before this test, so a zero source
                // warehouse is stopped here with the "required" message.
                throw new Exception("Le dépôt est obligatoire !");
            }

            //les opérations qui nécessitent 2 depôts
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                // Only a warehouse-to-warehouse transfer needs a second warehouse, taken from
                // IdDepot as the destination. Other stock types ignore IdDepot here.
                if (document.IdDepot == 0)
                {
                    throw new Exception(string.Format("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !"));
                }
                else
                {
                    //Le dépot de destination
                    CheckDepot(document.IdDepot);
                }
            }

            // Centrale d'achat
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                // Purchasing groups are refused on every stock document type.
                throw new Exception(string.Format("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !"));
            }
        }

        /// <summary>
        /// Internal document validation. A configured internal type goes through client, payer,
        /// number series, price category, shipping, delivery condition, delivery address, currency
        /// and purchasing group checks. SaisieDuRealise skips all of these and must not have a
        /// purchasing group. Every internal type then runs the warehouse, analytic section, sales
        /// rep and language checks.
        /// </summary>
        private void CheckInfoDocumentInterne(Document document)
        {
            //type de document interne
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // Reloads P_INTERNE on each call and requires the type to be among the named
                // internal slots. For example, DocumentInterne4 fails if slot 4 has no label.
                if (GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == (document.TypeDocument)).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));
                }

                //client
                if (!string.IsNullOrEmpty(document.NumeroTiers))
                {
                    // As for sales, the third party must exist and be a Client. Prospects are not
                    // checked on internal documents.
                    var client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                    if (client == null)
                    {
                        throw new ArgumentException(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
                    }
                    if (!(client is Client))
                    {
                        throw new ArgumentException(string.Format("Le tiers {0} n'est pas un client !", document.NumeroTiers));
                    }
                }
                else
                {
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
                }

                //payeur
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    // The payer is checked only when it is set and differs from NumeroTiers. It
                    // must resolve to a Client.
                    var clientPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                    if (clientPayeur == null || !(clientPayeur is Client))
                    {
                        throw new Exception(string.Format("Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur));
                    }
                }

                //souche
                CheckSoucheInterne(document.IdSouche);

                //catégorie tarifaire
                CheckCategorieTarifaire(document.IdCategorieTarifaire);

                //mode d'expédition
                CheckModeExpedition(document.IdModeExpedition);

                //condition de livraison
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

                //adresse de livraison
                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

                //Devise
                CheckDevise(document.IdDevise);

                // Centrale d'achat
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            }
            else
            {
                // SaisieDuRealise has no third party checks. The purchasing group is the only
                // extra field it refuses before the shared checks below.
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
                }
            }

            //dépôt
            CheckDepot(document.IdDepot);

            //Section Analytique
            CheckSectionAnalytique(document.SectionAnalytique);

            //collaborateur
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);


            //Langue
            CheckLangue(document);
        }

        /// <summary>
        /// 0 means no price category and skips the lookup. Any other value must be found by index.
        /// </summary>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            if (idCategorieTarifaire != 0 && Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
            {
                throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire));
            }
        }

        /// <summary>
        /// 0 skips the check. Otherwise the index is accepted if it exists in either the purchase
        /// or the sales accounting categories, whatever the document's domain. For example, an
        /// index that exists only on the sales side still passes on a purchase document.
        /// </summary>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            if (idCategorieComptable != 0 &&
                Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null &&
                Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
            {
                throw new Exception(string.Format("La catégorie comptable '{0}' n'existe pas !", idCategorieComptable));
            }
        }

        /// <summary>
        /// 0 means no shipping mode. Any other index must exist.
        /// </summary>
        private void CheckModeExpedition(short idModeExpedition)
        {
            if (idModeExpedition != 0 &&
                Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new Exception(string.Format("Le mode d'expédition '{0}' n'existe pas !", idModeExpedition));
            }
        }

        /// <summary>
        /// Returns the value the caller must store back on the document. Negative values throw
        /// ArgumentException. 0 and 1 skip the lookup and anything above 1 must exist. Traced: -2
        /// throws, 0 becomes 1, 1 stays 1, and 3 is looked up and returned unchanged.
        /// </summary>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            if (idConditionLivraison < 0)
            {
                throw new ArgumentException(string.Format("La condition de livraison {0} est invalide !", idConditionLivraison));
            }
            if (idConditionLivraison > 1 &&
                Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
            {
                throw new Exception(string.Format("La condition de livraison '{0}' n'existe pas !", idConditionLivraison));
            }

            //NonRenseigne'/'A vue'
            if (idConditionLivraison == 0)
            {
                // An unset condition is stored as index 1, so 0 never leaves this method.
                idConditionLivraison = 1;
            }

            return idConditionLivraison;
        }

        /// <summary>
        /// Three ranges apply. Values below -1 are invalid, -1 and 0 pass without a lookup, and
        /// positive values must exist. For example, -1 passes, -5 throws ArgumentException, and 7
        /// throws if no model 7 exists.
        /// </summary>
        private void CheckModeleReglement(int idModeleReglement)
        {
            if (idModeleReglement < -1)
            {
                throw new ArgumentException(string.Format("La valeur de modèle de réglement {0} est invalide !", idModeleReglement));
            }
            if (idModeleReglement > 0 &&
                Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            {
                throw new Exception(string.Format("Le modèle de règlement '{0}' n'existe pas !", idModeleReglement));
            }
        }

        /// <summary>
        /// Upper bound is 100 percent. Negative rates are allowed down to the fixed lower limit, so
        /// -5 passes and 150 throws.
        /// </summary>
        private void CheckEscompte(decimal escompte)
        {
            if (escompte > 100)
            {
                throw new Exception(string.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", escompte));
            }

            decimal escompteMinimun = -999999999999.9999m;
            if (escompte < escompteMinimun)
            {
                throw new Exception(string.Format("La valeur de l'escompte '{0}' est hors limite !", escompte));
            }
        }

        /// <summary>
        /// Returns null when the section is empty or when P_PARAMETRECIAL has no row. The first
        /// parameter row's P_ChpAnalDoc gives the plan number, and 0 is used when that column is
        /// null. The lookup result itself may also be null.
        /// </summary>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                Dal._100C_V3.Repository.P_PARAMETRECIALRepository repository =
                    new Dal._100C_V3.Repository.P_PARAMETRECIALRepository(Context);
                var p_parametreCial = repository.GetAll().FirstOrDefault();
                if (p_parametreCial != null)
                {
                    short planAffaire = p_parametreCial.P_ChpAnalDoc.GetValueOrDefault();
                    return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(planAffaire, sectionAnalytique);
                }
            }

            return null;
        }

        /// <summary>
        /// Turns the lookup into a string. It returns the section code from the found record, or an
        /// empty string when none is found, never null.
        /// </summary>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            var section = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            if (section != null)
            {
                return section.Section;
            }

            return string.Empty;
        }

        /// <summary>
        /// Only a positive id is checked, and only against the given third party. Callers pass the
        /// document's NumeroTiers, not the payer.
        /// </summary>
        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            if (idAdresseLivraison > 0 &&
                Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) == null)
            {
                throw new Exception(string.Format("L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison));
            }
        }

        /// <summary>
        /// 0 or a negative id skips the check. A positive id must exist, and its role must match
        /// the document's Domaine property, not the entry point that called it. Purchase needs
        /// buyer or controller, while sales and internal need seller. Other domains only need the
        /// sales rep to exist.
        /// </summary>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            if (idCollaborateur > 0)
            {
                var collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if (collaborateur == null)
                {
                    throw new Exception(string.Format("Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur));
                }
                else
                {
                    //achat
                    switch (domaineDocument)
                    {
                        // Either flag is enough, so a controller who is not a buyer is accepted on
                        // purchase documents.
                        case DomaineDocument.Achat:
                            if (!collaborateur.EstAcheteur && !collaborateur.EstControleur)
                            {
                                throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
                            }
                            break;

                        case DomaineDocument.Vente:
                        // Internal documents share the seller rule with sales documents.
                        case DomaineDocument.DocumentInterne:
                            if (!collaborateur.EstVendeur)
                            {
                                throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas du type Vendeur !");
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Only a positive currency index is looked up. 0 and negatives pass.
        /// </summary>
        private void CheckDevise(short idDevise)
        {
            if (idDevise > 0 &&
                Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
            {
                throw new Exception(string.Format("La devise '{0}' n'existe pas !", idDevise));
            }
        }

        /// <summary>
        /// A purchase number series exists only if its slot has a non-empty S_Intitule. An unnamed
        /// slot is treated as missing. 0 or a negative id skips the check.
        /// </summary>
        private void CheckSoucheAchat(short idSouche)
        {
            if (idSouche > 0)
            {
                Dal._100C_V2.Repository.P_SOUCHEACHATRepository repository = new Dal._100C_V2.Repository.P_SOUCHEACHATRepository(Context);
                Dal._100C_V2.Dto.P_SOUCHEACHAT p_souche = repository.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>()
                {
                    new SqlParameter("@ID", idSouche)
                }).FirstOrDefault();
                if (p_souche == null)
                {
                    throw new Exception(string.Format("La souche d'achat '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Same rule as the purchase series, against the sales series table.
        /// </summary>
        private void CheckSoucheVente(short idSouche)
        {
            if (idSouche > 0)
            {
                Dal._100C_V2.Repository.P_SOUCHEVENTERepository repository = new Dal._100C_V2.Repository.P_SOUCHEVENTERepository(Context);
                Dal._100C_V2.Dto.P_SOUCHEVENTE p_souche = repository.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>()
                {
                    new SqlParameter("@ID", idSouche)
                }).FirstOrDefault();
                if (p_souche == null)
                {
                    throw new Exception(string.Format("La souche de vente '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Same rule as the other series checks, against the internal series table.
        /// </summary>
        private void CheckSoucheInterne(short idSouche)
        {
            if (idSouche > 0)
            {
                Dal._100C_V2.Repository.P_SOUCHEINTERNERepository repository = new Dal._100C_V2.Repository.P_SOUCHEINTERNERepository(Context);
                Dal._100C_V2.Dto.P_SOUCHEINTERNE p_souche = repository.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>()
                {
                    new SqlParameter("@ID", idSouche)
                }).FirstOrDefault();
                if (p_souche == null)
                {
                    throw new Exception(string.Format("La souche interne '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// A blank number is allowed. Otherwise the purchasing group must be an existing Client and
        /// must not itself belong to a purchasing group, which keeps the chain one level deep. For
        /// example, if C1 has group C2, naming C1 as a group throws ApplicationException.
        /// </summary>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            if (!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
                if (tiers == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat));
                }

                Client client = tiers as Client;
                if (client == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat));
                }

                if (!String.IsNullOrEmpty(client.NumeroCentraleAchat))
                {
                    throw new ApplicationException("La centrale d'achat '" + client.NumeroTiers + "' possède une centrale d'achat '" + client.NumeroCentraleAchat + "'. Le client '" + client.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !");
                }
            }
        }

        /// <summary>
        /// Only the enum value is checked here, by EnumChecker. No lookup is made.
        /// </summary>
        private void CheckLangue(Document document)
        {
            EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue));
        }

        /// <summary>
        /// Builds a new checker on every call. Carriage cost rules live in that checker, not in
        /// this class.
        /// </summary>
        private void CheckFraisPortData(Document document)
        {
            var fraisPortDocumentChecker = GetNewFraisPortDocumentChecker();
            fraisPortDocumentChecker.CheckFraisPortData(document);
        }

        /// <summary>
        /// Called only from the purchase path in this file. A true flag on anything other than
        /// FactureAchat is set to false without error, so a purchase order's flag is dropped.
        /// </summary>
        private void CheckPaiementTvaDebit(Document document)
        {
            //pour les factures uniquement
            if (document.TypeDocument != TypeDocument.FactureAchat)
            {
                document.PaiementTvaDebit = false;
            }
        }

        /// <summary>
        /// Checks that each enum property holds a defined value. Each check is wrapped in a lambda,
        /// so none runs here, and how failures are reported is up to
        /// ExecuteCheckIsValidValueActions. Langue also appears in CheckLangue.
        /// </summary>
        private void CheckEnumsValueValidity(Document document)
        {
            // Exécuter toutes les actions de vérification
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue(document.Domaine, nameof(document.Domaine)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Provenance, nameof(document.Provenance)),
                () => EnumChecker.CheckIsValidPropertyValue(document.Statut, nameof(document.Statut)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeDocument, nameof(document.TypeDocument)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, nameof(document.TypeFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, nameof(document.TypeFrancoPort)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, nameof(document.TypePrixFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, nameof(document.TypePrixFrancoPort)),
            });
        }

        #endregion Méthodes privées
    }
}
