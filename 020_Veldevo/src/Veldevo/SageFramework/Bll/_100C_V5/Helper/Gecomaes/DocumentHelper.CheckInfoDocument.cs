/*
 * Validates the header data of commercial documents before they are written, and supplies two
 * lists of document type labels. A separate entry point for sales, purchase, stock and internal
 * documents checks the tiers first. It then calls small Check methods that look up each referenced
 * id through the managers or through repositories built on the shared Context, and the first
 * failure throws with a French message. For most ids, 0 means none and skips the lookup, but the
 * shipping mode is always looked up and a delivery condition of 0 becomes 1. The sales, purchase
 * and internal checks write the delivery condition back into the document, and the sales check
 * also fills in a missing payer. The CheckAndMap methods validate a raw object value and only then
 * store it, either on the F_DOCENTETE row or, for the shipping mode, through the document line
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Text.RegularExpressions;


using DataModel = Veldevo.SageFramework.DataModel;
using Common = Veldevo.SageFramework.Common;
using Dal = Veldevo.SageFramework.Dal;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Methode(public)

        /// <summary>
        /// Renvoi les document type libelle de base
        /// </summary>
        /// <returns></returns>
        public List<DataModel.DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            // Builds a new list on every call, so callers may change it without affecting later
            // calls. It holds 23 entries: eight sales types, eight purchase types and seven stock
            // types. Labels repeat between sales and purchase: "Facture", for example, maps to
            // both FactureVente and FactureAchat. A label alone therefore does not identify a
            // type, so match on TypeDocument instead.
            return new List<DataModel.DocumentTypeLibelle>()
            {
                new DataModel.DocumentTypeLibelle() { Libelle = "Devis", TypeDocument = DataModel.TypeDocument.DevisVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de commande", TypeDocument = DataModel.TypeDocument.BonDeCommandeVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Préparation de livraison", TypeDocument = DataModel.TypeDocument.PreparationDeLivraisonVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de livraison", TypeDocument = DataModel.TypeDocument.BonDeLivraisonVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de retour", TypeDocument = DataModel.TypeDocument.BonDeRetourVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon d’avoir", TypeDocument = DataModel.TypeDocument.BonAvoirVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Facture", TypeDocument = DataModel.TypeDocument.FactureVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Facture comptabilisée", TypeDocument = DataModel.TypeDocument.FactureComptabiliseeVente },
                new DataModel.DocumentTypeLibelle() { Libelle = "Demande d'achat", TypeDocument = DataModel.TypeDocument.DemandeAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Préparation de Commande", TypeDocument = DataModel.TypeDocument.PreparationDeCommandeAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de Commande", TypeDocument = DataModel.TypeDocument.BonDeCommandeAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de livraison", TypeDocument = DataModel.TypeDocument.BonDeLivraisonAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de retour", TypeDocument = DataModel.TypeDocument.BonDeRetourAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon d’avoir", TypeDocument = DataModel.TypeDocument.BonAvoirAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Facture", TypeDocument = DataModel.TypeDocument.FactureAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Facture comptabilisée", TypeDocument = DataModel.TypeDocument.FactureComptabiliseeAchat },
                new DataModel.DocumentTypeLibelle() { Libelle = "Mouvement d’entrée", TypeDocument = DataModel.TypeDocument.MouvementEntreeStock },
                new DataModel.DocumentTypeLibelle() { Libelle = "Mouvement de sortie", TypeDocument = DataModel.TypeDocument.MouvementDeSortieStock },
                new DataModel.DocumentTypeLibelle() { Libelle = "Dépréciation de stock", TypeDocument = DataModel.TypeDocument.DepreciationDeStock },
                new DataModel.DocumentTypeLibelle() { Libelle = "Virement de dépôt à dépôt", TypeDocument = DataModel.TypeDocument.VirementDeDepotDepotStock },
                new DataModel.DocumentTypeLibelle() { Libelle = "Préparation de fabrication", TypeDocument = DataModel.TypeDocument.PreparationDeFabricationStock },
                new DataModel.DocumentTypeLibelle() { Libelle = "Ordre de fabrication", TypeDocument = DataModel.TypeDocument.OrdreDeFabricationStock },
                new DataModel.DocumentTypeLibelle() { Libelle = "Bon de fabrication", TypeDocument = DataModel.TypeDocument.BonDeFabricationStock },
            };
        }

        /// <summary>
        /// Renvoi la liste des document type libelle avec comme nom le libelle du type interne
        /// </summary>
        /// <returns></returns>
        public List<DataModel.DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            // Filled in the order the repository returns rows, and stays empty when no internal
            // type has a label.
            List<DataModel.DocumentTypeLibelle> documentTypeLibelles = new List<DataModel.DocumentTypeLibelle>();

            // A fresh repository on the helper's Context is built on every call, so each call
            // reads the current configuration from the database.
            Dal._100C_V2.Repository.P_INTERNERepository pInterneRepository = new Dal._100C_V2.Repository.P_INTERNERepository(Context);
            // Only rows with a non-empty D_Intitule are read, so an unlabelled internal slot never
            // appears here and CheckInfoDocumentInterne then treats it as unused.
            foreach(var pInterne in pInterneRepository.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {
                // cbIndice is the slot number: 1 to 6 map to DocumentInterne1 to DocumentInterne6,
                // and 7 maps to SaisieDuRealise. Any other index falls through the switch and adds
                // nothing. Example: a row with cbIndice 3 and a label yields one entry for
                // DocumentInterne3 carrying that label.
                switch(pInterne.cbIndice)
                {
                    case 1:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.DocumentInterne1 });
                        break;
                    case 2:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.DocumentInterne6 });
                        break;
                    case 7:
                        documentTypeLibelles.Add(new DataModel.DocumentTypeLibelle() { Libelle = pInterne.D_Intitule, TypeDocument = DataModel.TypeDocument.SaisieDuRealise });
                        break;
                }
            }

            return documentTypeLibelles;
        }

        /// <summary>
        /// Renvoi Liste des réglements d'un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public List<Dal._100C_V5.Dto.F_DOCREGL> GetListReglementsFromDocument(DataModel.TypeDocument typeDocument, string numeroDocument)
        {
            // Returns the payment schedule rows of one document, matched on DO_Type and DO_Piece.
            Dal._100C_V5.Repository.F_DOCREGLRepository repository = GetNewF_DOCREGLRepository();

            // The enum is cast to short, so its numeric value must equal the stored DO_Type code.
            // A null number is sent as an empty string, so the query still runs and only rows with
            // an empty DO_Piece can match. Both values are passed as SQL parameters rather than
            // concatenated into the text.
            return repository.GetByWhere("DO_Type = @DO_Type AND DO_Piece = @DO_Piece", new List<SqlParameter>() { new SqlParameter("@DO_Type", (short)typeDocument), new SqlParameter("@DO_Piece", numeroDocument ?? string.Empty) });
        }
        #endregion
        #region Methode(private)

        #region CheckInfo

        /// <summary>
        /// Vérifie les informations du document
        /// </summary>
        /// <param name="numeroDocument"></param>
        /// <exception cref="Exception"></exception>
        private void CheckNumeroDocument(string numeroDocument)
        {
            // A null number fails here with a NullReferenceException before any of the checks
            // below. The limit of 13 is inclusive: 13 characters pass and 14 throw.
            if(numeroDocument.Length > 13)
            {
                throw new Exception(string.Format("Le numéro du document ne peut pas dépasser {0} caractères !", 13));
            }

            // Only the letters A to Z and the digits 0 to 9 pass. Lowercase input is accepted
            // because it is uppercased first. An empty string matches because of the * quantifier.
            // Example: "fa00012" passes, while "FA-0012" or "FA 0012" throws.
            if(!Regex.Match(numeroDocument.ToUpper(), @"^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Vérifie des informations du document de vente
        /// </summary>
        /// <param name="document"></param>
        /// <exception cref="Exception"></exception>
        private void CheckInfoDocumentVente(DataModel.Document document)
        {
            #region Client

            // Declared outside the block because the payer section below reads
            // client.NumeroTiersPayeur. The else branch throws, so client is never null once this
            // region is done.
            DataModel.Tiers client = null;
            if(!string.IsNullOrEmpty(document.NumeroTiers))
            {
                // The lookup returns a general Tiers. The tests below reject unknown numbers and
                // tiers that are not clients, such as suppliers.
                client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if(client == null)
                {
                    throw new Exception("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                }
                if(!(client is DataModel.Client))
                {
                    throw new Exception("Le tiers '" + document.NumeroTiers + "' n'est pas un client !");
                }

                // A prospect may only be placed on a sales quote (DevisVente), and any other sales
                // type with a prospect throws. This case throws ArgumentException while most other
                // failures here throw Exception, so a caller that catches one type sees only part
                // of the failures.
                if(client.EstProspect && document.TypeDocument != DataModel.TypeDocument.DevisVente)
                {
                    throw new ArgumentException(string.Format("Le client '{0}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{1}' !", client.NumeroTiers, document.TypeDocument));
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            #endregion
            #region Tiers payeur

            // An empty payer is filled from the client: a blank client payer becomes null, and
            // otherwise the client's payer number is copied. This changes the document passed in.
            // A payer made only of spaces is not empty here, so it goes to the next branch and is
            // looked up.
            if(string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                if(string.IsNullOrWhiteSpace(client.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                }
                else
                {
                    document.NumeroTiersPayeur = client.NumeroTiersPayeur;
                }
            }
            else if(document.NumeroTiers != document.NumeroTiersPayeur)
            {
                DataModel.Tiers tiersPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if(tiersPayeur == null || !(tiersPayeur is DataModel.Client))
                {
                    throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
                }
                if(tiersPayeur.EstProspect)
                {
                    throw new ArgumentException("Il n'est pas possible de définir un prospect ('" + document.NumeroTiersPayeur + "') en tant que client payeur !");
                }
            }

            #endregion
            #region Centrale d'achat

            // A blank number is allowed. Otherwise the buying group must be an existing client
            // that has no buying group of its own.
            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);

            #endregion
            #region Souche

            // A souche of 0 or below means none and passes without a lookup.
            CheckSoucheVente(document.IdSouche);

            #endregion
            #region Catégorie tarifaire

            CheckCategorieTarifaire(document.IdCategorieTarifaire);

            #endregion
            #region Catégorie comptable

            // Accepted if the index exists as either a purchase or a sales accounting category.
            CheckCategorieComptable(document.IdCategorieComptable);

            #endregion
            #region Mode d'expédition

            // Unlike the other ids, a shipping mode of 0 is still looked up, and it throws when no
            // mode has that index.
            CheckModeExpedition(document.IdModeExpedition);

            #endregion
            #region Condition de livraison

            // The checked value is written back, which turns 0 into 1.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            #endregion
            #region Modèle de réglement

            // -1 and 0 pass without a lookup; only positive ids are looked up.
            CheckModeleReglement(document.IdModeleReglement);

            #endregion
            #region Dépôt

            // Depot ids of 0 or below skip the lookup, so a sales document may carry no depot.
            CheckDepot(document.IdDepot);

            #endregion
            #region Section Analytique

            CheckSectionAnalytique(document.SectionAnalytique);

            #endregion
            #region Collaborateur

            // The document domain decides which collaborator role is required; see
            // CheckCollaborateur.
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            #endregion
            #region Devise

            CheckDevise(document.IdDevise);

            #endregion
            #region Adresse de livraison

            // The address is looked up under the document's tiers, so an address id that belongs
            // to another tiers fails.
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

            #endregion
            // These run only after every check above has passed, since each check throws on the
            // first failure.
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Vérifie des informations du document d'achat
        /// </summary>
        /// <param name="document"></param>
        /// <exception cref="Exception"></exception>
        private void CheckInfoDocumentAchat(DataModel.Document document)
        {
            #region Fournisseur

            // Same shape as the sales check, but the tiers must be a supplier and there is no
            // prospect rule.
            if(!string.IsNullOrEmpty(document.NumeroTiers))
            {
                DataModel.Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if(tiers == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
                }
                if(!(tiers is DataModel.Fournisseur))
                {
                    throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            #endregion
            #region Tiers payeur

            // Unlike the sales check, an empty payer is left as it is and not filled from the
            // supplier. A payer that differs from the tiers must be an existing supplier, and no
            // prospect test is made.
            if(!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
            {
                DataModel.Tiers tiersPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if(tiersPayeur == null || !(tiersPayeur is DataModel.Fournisseur))
                {
                    throw new Exception(string.Format("Le fournisseur payeur '{0}' n'existe pas !", document.NumeroTiersPayeur));
                }
            }

            #endregion
            #region Centrale d'achat

            // Purchase documents may not carry a buying group, so any non-blank value throws.
            if(!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception(string.Format("Il est impossible de définir une centrale d'achat sur un document d'achat !"));
            }

            #endregion
            #region Souche

            // Checked against the purchase numbering table, not the sales one.
            CheckSoucheAchat(document.IdSouche);

            #endregion
            #region Catégorie tarifaire

            CheckCategorieTarifaire(document.IdCategorieTarifaire);

            #endregion
            #region Catégorie comptable

            CheckCategorieComptable(document.IdCategorieComptable);

            #endregion
            #region Mode d'expédition

            CheckModeExpedition(document.IdModeExpedition);

            #endregion
            #region Condition de livraison

            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

            #endregion
            #region Modèle de réglement

            CheckModeleReglement(document.IdModeleReglement);

            #endregion
            #region Dépôt

            CheckDepot(document.IdDepot);

            #endregion
            #region Section Analytique

            CheckSectionAnalytique(document.SectionAnalytique);

            #endregion
            #region Collaborateur

            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            #endregion
            #region Devise

            CheckDevise(document.IdDevise);

            #endregion
            // No delivery address check is made for purchase documents, unlike sales and internal
            // ones.
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Vérifie des informations des documents stocks
        /// </summary>
        /// <param name="document"></param>
        /// <exception cref="Exception"></exception>
        private void CheckInfoDocumentStock(DataModel.Document document)
        {
            #region Section Analytique

            // Stock documents get no tiers, souche, category, currency or collaborator checks.
            // Only the analytic section, the depots and the buying group are validated.
            CheckSectionAnalytique(document.SectionAnalytique);

            #endregion
            #region Dépôt

            // For stock documents NumeroTiers holds the depot id as text, not a tiers number.
            int idDepot = 0;
            // Example: "3" parses to 3 and is then looked up, while "" or "A1" fails to parse and
            // throws the not-found message. A value above the short range parses as an int but
            // fails the conversion inside CheckDepot.
            if(int.TryParse(document.NumeroTiers, out idDepot))
            {
                CheckDepot(idDepot);
            }
            else
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", document.NumeroTiers));
            }
            // CheckDepot skips the lookup for 0, so this test is what rejects a depot of "0".
            if(idDepot == 0)
            {
                throw new Exception("Le dépôt est obligatoire !");
            }
            // Transfers need a second depot in IdDepot. A value of 0 throws, and any other value
            // is checked through CheckDepot. The two depots are not compared with each other.
            if(document.TypeDocument == DataModel.TypeDocument.VirementDeDepotDepotStock)
            {
                if(document.IdDepot == 0)
                {
                    throw new Exception(string.Format("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !"));
                }

                CheckDepot(document.IdDepot);
            }

            #endregion
            #region Centrale d'achat

            // Stock documents may not carry a buying group, so any non-blank value throws.
            if(!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
            }

            #endregion
        }

        /// <summary>
        /// Vérifie des informations du document interne
        /// </summary>
        /// <param name="document"></param>
        /// <exception cref="Exception"></exception>
        private void CheckInfoDocumentInterne(DataModel.Document document)
        {
            // SaisieDuRealise takes a short path: its branch only forbids a buying group, and then
            // the shared checks at the end run for every internal type.
            if(document.TypeDocument != DataModel.TypeDocument.SaisieDuRealise)
            {
                #region Type document

                // Reloads the configured internal types from the database on each call. A type
                // whose slot has no label is refused.
                var typeDocumentExist = GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == document.TypeDocument).FirstOrDefault();
                if(typeDocumentExist == null)
                {
                    throw new Exception(string.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));
                }

                #endregion
                #region Client

                // A client is mandatory. Unlike the sales check, prospects are not refused here.
                if(!string.IsNullOrEmpty(document.NumeroTiers))
                {
                    DataModel.Tiers client = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                    if(client == null)
                    {
                        throw new ArgumentException("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                    }
                    if(!(client is DataModel.Client))
                    {
                        throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un client !");
                    }
                }
                else
                {
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
                }

                #endregion
                #region Tiers payeur

                // An empty payer is kept rather than filled from the client. A payer that differs
                // from the tiers must exist and be a client.
                if(!string.IsNullOrEmpty(document.NumeroTiersPayeur) && document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    DataModel.Tiers tiersPayeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                    if(tiersPayeur == null || !(tiersPayeur is DataModel.Client))
                    {
                        throw new Exception(string.Format("Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur));
                    }
                }

                #endregion
                #region Souche

                CheckSoucheInterne(document.IdSouche);

                #endregion
                #region Catégorie tarifaire

                CheckCategorieTarifaire(document.IdCategorieTarifaire);

                #endregion
                #region Mode d'expédition

                CheckModeExpedition(document.IdModeExpedition);

                #endregion
                #region Condition de livraison

                // As in the sales and purchase checks, 0 is written back as 1.
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);

                #endregion
                #region Adresse de livraison

                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);

                #endregion
                #region Devise

                CheckDevise(document.IdDevise);

                #endregion
                #region Centrale d'achat

                // Same rule as for sales: an optional buying group that must be a client with no
                // buying group of its own.
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);

                #endregion
            }
            else
            {
                #region Centrale d'achat

                if(!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
                }

                #endregion
            }

            #region Dépôt

            // Depot, section, collaborator and language are checked for every internal type,
            // including SaisieDuRealise. Shipping-cost data is not checked for internal documents.
            CheckDepot(document.IdDepot);

            #endregion
            #region Section Analytique

            CheckSectionAnalytique(document.SectionAnalytique);

            #endregion
            #region Collaborateur

            CheckCollaborateur(document.IdCollaborateur, document.Domaine);

            #endregion
            CheckLangue(document);
        }

        /// <summary>
        /// Vérifie que la catégorie tarifaire existe en fonction de son id
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <exception cref="Exception"></exception>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            // 0 means none and skips the lookup; any other index, negative ones included, must
            // exist.
            if(idCategorieTarifaire != 0 && Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
            {
                throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire));
            }
        }

        /// <summary>
        /// Vérifie que la catégorie comptable existe en fonction de son id
        /// </summary>
        /// <param name="idCategorieComptable"></param>
        /// <exception cref="Exception"></exception>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            // The sales lookup runs only when the purchase lookup misses, and the check throws
            // only if both miss. The document's domain plays no part, so a sales category index is
            // also accepted on a purchase document.
            if(idCategorieComptable != 0 && Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null && Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
            {
                throw new Exception(string.Format("La catégorie comptable '{0}' n'existe pas !", idCategorieComptable));
            }
        }

        /// <summary>
        /// Vérifie le mode d'expédition et l'applique au document
        /// </summary>
        /// <param name="fDocEnTete"></param>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        private void CheckAndMapUpdateChampsExpedition(Dal._100C_V5.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // Validation throws before any line is touched.
            short idModeExpedition = CheckModeExpedition(value);

            DocumentLigneHelper documentLigneHelper = new DocumentLigneHelper(Manager);

            // The header itself is not changed here. The mode is applied through the line helper,
            // identified by DO_Type and DO_Piece, and this instance is passed along. DO_Type is
            // nullable, and .Value throws InvalidOperationException when it is null.
            documentLigneHelper.AppliquerModeExpedition((DataModel.TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        /// <summary>
        /// Vérifie le mode d'expédition
        /// </summary>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        private short CheckModeExpedition(object value)
        {
            short idModeExpedition = 0;
            // The value is turned into text and parsed, so both boxed numbers and numeric strings
            // work. Example: "4" gives 4, while "abc" or "40000" (above the short range) throws. A
            // null value fails at ToString with a NullReferenceException instead of this message.
            if(!short.TryParse(value.ToString(), out idModeExpedition))
            {
                throw new Exception($"Impossible de convertir '{value}' en identifiant de mode d'expédition !");
            }

            // There is no zero shortcut: every parsed id, 0 included, must match an existing
            // shipping mode.
            if(Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new ArgumentException($"Il n'existe pas de mode d'expédition ayant la propriété {nameof(DataModel.ModeExpedition.Id)} = {idModeExpedition} !");
            }

            return idModeExpedition;
        }

        /// <summary>
        /// Vérifie si la condition de livraison existe bien
        /// </summary>
        /// <param name="idConditionLivraison"></param>
        /// <returns></returns>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            // Rules by value: below 0 throws ArgumentException, 0 is replaced by 1, 1 is returned
            // without a lookup, and 2 or more must exist. Example: 0 returns 1, 5 returns 5 when
            // condition 5 exists, and -2 throws.
            if(idConditionLivraison < 0)
            {
                throw new ArgumentException(string.Format("La condition de livraison {0} est invalide !", idConditionLivraison));
            }
            else if(idConditionLivraison > 1 && Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
            {
                throw new Exception(string.Format("La condition de livraison '{0}' n'existe pas !", idConditionLivraison));
            }
            else if(idConditionLivraison == 0)
            {
                // Callers store the returned value, so this default reaches the document.
                idConditionLivraison = 1;
            }

            return idConditionLivraison;
        }

        /// <summary>
        /// Vérifie si le modèle de règlement existe
        /// </summary>
        /// <param name="idModeleReglement"></param>
        /// <exception cref="ArgumentException"></exception>
        /// <exception cref="Exception"></exception>
        private void CheckModeleReglement(int idModeleReglement)
        {
            // -1 and 0 are accepted without a lookup. Anything below -1 throws ArgumentException,
            // and positive ids must exist.
            if(idModeleReglement < -1)
            {
                throw new ArgumentException(string.Format("La valeur de modèle de réglement {0} est invalide !", idModeleReglement));
            }
            else if(idModeleReglement > 0 && Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            {
                throw new Exception(string.Format("Le modèle de règlement '{0}' n'existe pas !", idModeleReglement));
            }
        }

        /// <summary>
        /// Vérifie le dépôt
        /// </summary>
        /// <param name="fDocEnTete"></param>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        private void CheckAndMapChampsDepot(Dal._100C_V5.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // An invalid or unknown depot throws before DE_No is written, so the header is left as
            // it was on failure.
            short idDepot = CheckDepot(value);

            fDocEnTete.DE_No = idDepot;
        }

        /// <summary>
        /// Vérifie le dépôt
        /// </summary>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        private short CheckDepot(object value)
        {
            short idDepot = -1;

            try
            {
                // Convert.ToInt16 returns 0 for null and parses numeric strings. Every failure,
                // including an overflow such as 40000, is caught and rethrown with one message.
                idDepot = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
            }

            // Only positive ids are looked up, and 0 or negative ids are returned unchecked. This
            // is why the stock check tests for 0 itself.
            if(idDepot > 0 && Manager.Gecomaes.StockManager.GetListDepot(new DataModel.CriteriaComparison(nameof(DataModel.Depot.Id), DataModel.ComparisonOperator.Equals, idDepot)).FirstOrDefault() == null)
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }

            return idDepot;
        }

        /// <summary>
        /// Vérifie l'escompte
        /// </summary>
        /// <param name="fDocEnTete"></param>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        private void CheckAndMapChampEscompte(Dal._100C_V5.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // An out-of-range or unconvertible value throws before DO_TxEscompte is written.
            decimal escompte = CheckEscompte(value);

            fDocEnTete.DO_TxEscompte = escompte;
        }

        /// <summary>
        /// Vérifie l'escompte
        /// </summary>
        /// <param name="value"></param>
        /// <exception cref="Exception"></exception>
        private decimal CheckEscompte(object value)
        {
            decimal escompte = decimal.MinusOne;

            try
            {
                // Convert.ToDecimal returns 0 for null and parses strings with the current
                // culture's decimal separator.
                escompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en valeur d'escompte !", value));
            }

            // 100 itself is allowed, while 100.01 throws. Example: 12.5 passes both bounds and is
            // returned unchanged.
            if(escompte > 100)
            {
                throw new Exception(string.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", escompte));
            }

            // Negative rates are accepted down to this bound, and anything lower is refused.
            decimal minEscompte = -999999999999.9999m;
            if(escompte < minEscompte)
            {
                throw new Exception(string.Format("La valeur de l'escompte '{0}' est hors limite !", escompte));
            }

            return escompte;
        }

        /// <summary>
        /// Checks the and map update champs affaire.
        /// </summary>
        /// <param name="fDocEnTete">The f document en tete.</param>
        /// <param name="value">The value.</param>
        private void CheckAndMapUpdateChampsAffaire(Dal._100C_V5.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // A blank section passes validation and is stored as it is. Null becomes an empty
            // string through the conversion.
            string sectionAnalytique = CheckSectionAnalytique(value);

            //Mise à jour des champs
            MapUpdateChampsAffaire(fDocEnTete, sectionAnalytique);
        }

        /// <summary>
        /// Maps the update champs affaire.
        /// </summary>
        /// <param name="fDocEnTete">The f document en tete.</param>
        /// <param name="sectionAnalytique">The section analytique.</param>
        private void MapUpdateChampsAffaire(Dal._100C_V5.Dto.F_DOCENTETE fDocEnTete, string sectionAnalytique)
        {
            // Stores the section exactly as the caller gave it, not the form returned by the
            // analytic lookup.
            fDocEnTete.CA_Num = sectionAnalytique;
        }

        /// <summary>
        /// Convertit un objet en texte
        /// </summary>
        /// <param name="objet"></param>
        /// <returns></returns>
        private string ConvertObjectToString(object objet)
        {
            try
            {
                // Convert.ToString returns an empty string for null. An exception thrown by the
                // object's own ToString is replaced by one that names the value.
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception(string.Format("Erreur lors de la conversion de '{0}' en chaine de caractères !", objet));
            }
        }

        /// <summary>
        /// Vérifie la section analytique
        /// </summary>
        /// <param name="sectionAnalytique"></param>
        /// <returns></returns>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            string section = ConvertObjectToString(sectionAnalytique);

            // Empty or whitespace-only sections are accepted without a lookup. Any other text must
            // exist in the plan chosen by the commercial settings.
            if(!string.IsNullOrWhiteSpace(section) && GetSectionAnalytiquePlanAffaire(section) == null)
            {
                throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", section));
            }

            return section;
        }

        /// <summary>
        /// Récupère la section analytique dans le plan analytique Affaire en fonction de la configuration du champ
        /// </summary>
        /// <param name="sectionAnalytique"></param>
        /// <returns></returns>
        private DataModel.CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            // Empty input returns null without touching the database.
            if(!string.IsNullOrEmpty(sectionAnalytique))
            {
                Dal._100C_V3.Repository.P_PARAMETRECIALRepository repositoryParamCial = new Dal._100C_V3.Repository.P_PARAMETRECIALRepository(Context);
                // Only the first settings row is read, on every call. With no row the method
                // returns null, and CheckSectionAnalytique then refuses any non-blank section.
                Dal._100C_V3.Dto.P_PARAMETRECIAL parametreCial = repositoryParamCial.GetAll().FirstOrDefault();
                if(parametreCial != null)
                {
                    // P_ChpAnalDoc selects the analytic plan to search, and a null value is passed
                    // as plan 0.
                    short idChampAnalytiqueAffaire = parametreCial.P_ChpAnalDoc ?? 0;
                    return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(idChampAnalytiqueAffaire, sectionAnalytique);
                }
            }

            return null;
        }

        /// <summary>
        /// Récupérer le code affaire couple affaire valide
        /// </summary>
        /// <param name="sectionAnalytique"></param>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            // Returns the section held by the account that was found, or an empty string when none
            // is found, so callers get a string in both cases.
            DataModel.CompteAnalytique compteAnalytique = GetSectionAnalytiquePlanAffaire(sectionAnalytique);

            if(compteAnalytique != null)
            {
                return compteAnalytique.Section;
            }

            return string.Empty;
        }

        /// <summary>
        /// Vérifie si l'adresse de livraison existe
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="idAdresseLivraison"></param>
        /// <exception cref="Exception"></exception>
        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            // Only positive ids are looked up, within the given tiers; 0 or below passes.
            if(idAdresseLivraison > 0 && Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) == null)
            {
                throw new Exception(string.Format("L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison));
            }
        }

        /// <summary>
        /// Vérifie si le collaborateur existe et si il est accord avec le document
        /// </summary>
        /// <param name="idCollaborateur"></param>
        /// <param name="domaineDocument"></param>
        /// <exception cref="Exception"></exception>
        private void CheckCollaborateur(int idCollaborateur, DataModel.DomaineDocument domaineDocument)
        {
            // An id of 0 or below means none and skips every check.
            if(idCollaborateur > 0)
            {
                DataModel.Collaborateur collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if(collaborateur == null)
                {
                    throw new Exception(string.Format("Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur));
                }

                // Roles by domain: Stock and DocumentInterne need no role, Achat needs a buyer or
                // a controller, and Vente needs a seller. A domain value not listed here falls
                // through with no role check.
                switch(domaineDocument)
                {
                    case DataModel.DomaineDocument.Stock:
                    case DataModel.DomaineDocument.DocumentInterne:
                        break;
                    case DataModel.DomaineDocument.Achat:
                        if(!collaborateur.EstAcheteur && !collaborateur.EstControleur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
                        }
                        break;
                    case DataModel.DomaineDocument.Vente:
                        if(!collaborateur.EstVendeur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas du type Vendeur !");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Vérifie si la devise existe
        /// </summary>
        /// <param name="idDevise"></param>
        private void CheckDevise(short idDevise)
        {
            // Only positive currency ids are looked up; 0 passes.
            if(idDevise > 0 && Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
            {
                throw new Exception(string.Format("La devise '{0}' n'existe pas !", idDevise));
            }
        }

        /// <summary>
        /// Vérifie si la souche d'achat existe
        /// </summary>
        /// <param name="idSouche"></param>
        private void CheckSoucheAchat(short idSouche)
        {
            // Only positive ids are checked. A numbering row with an empty S_Intitule counts as
            // missing, so an unlabelled slot fails the same way as an unknown index.
            if(idSouche > 0)
            {
                Dal._100C_V2.Repository.P_SOUCHEACHATRepository repository = new Dal._100C_V2.Repository.P_SOUCHEACHATRepository(Context);
                if(repository.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>() { new SqlParameter("@ID", idSouche) }).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche d'achat '{0}' n'existe pas !", idSouche));
                }
            }
        }
        /// <summary>
        /// Vérifie si la souche de vente existe
        /// </summary>
        /// <param name="idSouche"></param>
        private void CheckSoucheVente(short idSouche)
        {
            // Same rule as the purchase numbering, applied to the sales numbering table.
            if(idSouche > 0)
            {
                Dal._100C_V2.Repository.P_SOUCHEVENTERepository repository = new Dal._100C_V2.Repository.P_SOUCHEVENTERepository(Context);
                if(repository.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>() { new SqlParameter("@ID", idSouche) }).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche de vente '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Vérifie si la souche interne existe
        /// </summary>
        /// <param name="idSouche"></param>
        private void CheckSoucheInterne(short idSouche)
        {
            // Same rule as the purchase numbering, applied to the internal numbering table.
            if(idSouche > 0)
            {
                Dal._100C_V2.Repository.P_SOUCHEINTERNERepository repository = new Dal._100C_V2.Repository.P_SOUCHEINTERNERepository(Context);
                if(repository.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter>() { new SqlParameter("@ID", idSouche) }).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche interne '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Vérifie si la centrale d'achat existe et si le tiers est du type client
        /// </summary>
        /// <param name="numeroCentraleAchat"></param>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            // A blank number means no buying group and passes.
            if(!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                DataModel.Tiers tiers = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
                if(tiers == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat));
                }

                DataModel.Client client = tiers as DataModel.Client;
                if(client == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat));
                }

                // Only one level is allowed: a client that itself points to a buying group cannot
                // serve as one. This case throws ApplicationException, unlike the two checks
                // before it.
                if(!string.IsNullOrEmpty(client.NumeroCentraleAchat))
                {
                    throw new ApplicationException("La centrale d'achat '" + client.NumeroTiers + "' possède une centrale d'achat '" + client.NumeroCentraleAchat + "'. Le client '" + client.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !");
                }
            }
        }


        /// <summary>
        /// Vérifie que le code langue est valide
        /// </summary>
        private void CheckLangue(DataModel.Document document)
        {
            // The property name is produced by nameof, so renaming Langue keeps this argument in
            // step.
            Veldevo.SageFramework.Common.Helper.EnumChecker.CheckIsValidPropertyValue(document.Langue, nameof(document.Langue));
        }
        #endregion

        #endregion
    }
}
