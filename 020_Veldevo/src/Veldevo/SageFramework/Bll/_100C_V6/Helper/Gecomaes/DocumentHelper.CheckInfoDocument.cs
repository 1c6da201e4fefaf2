/*
 * Validates the header data of a document before it is created or updated, and builds lists of
 * document type labels. One entry check per domain (sales, purchase, stock and internal documents)
 * verifies the third party (tiers) on the document and then calls shared field checkers. Each
 * checker looks up an id through the Manager's sub-managers or through a repository opened on
 * Context, and throws at the first value that fails. For most ids, zero or an empty string means
 * "not set" and no lookup is made. Some checks also write a normalised value back onto the
 * document, and the CheckAndMap helpers copy a checked value onto an F_DOCENTETE row.
 */
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V6.Dto;
using Veldevo.SageFramework.Dal._100C_V6.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using F_DOCENTETE = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL;
using F_DOCREGLRepository = Veldevo.SageFramework.Dal._100C_V6.Repository.F_DOCREGLRepository;
using P_PARAMETRECIAL = Veldevo.SageFramework.Dal._100C_V3.Dto.P_PARAMETRECIAL;
using P_PARAMETRECIALRepository = Veldevo.SageFramework.Dal._100C_V3.Repository.P_PARAMETRECIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V6.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Création de la liste des documents de type Libelle en fonction du type de document du sage
        /// </summary>
        /// <returns></returns>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            // Builds a fixed list with no database access, in the order sales, purchase, then
            // stock types. Some labels such as "Facture" or "Bon de livraison" appear once for
            // sales and once for purchase, so callers must tell entries apart by TypeDocument, not
            // by Libelle.
            List<DocumentTypeLibelle> listeDocumentTypeLibelle = new List<DocumentTypeLibelle>();
            listeDocumentTypeLibelle = new List<DocumentTypeLibelle>()
            {
                new DocumentTypeLibelle()
                {
                    Libelle = "Devis",
                    TypeDocument = TypeDocument.DevisVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de commande",
                    TypeDocument = TypeDocument.BonDeCommandeVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Préparation de livraison",
                    TypeDocument = TypeDocument.PreparationDeLivraisonVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de livraison",
                    TypeDocument = TypeDocument.BonDeLivraisonVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de retour",
                    TypeDocument = TypeDocument.BonDeRetourVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon d’avoir",
                    TypeDocument = TypeDocument.BonAvoirVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Facture",
                    TypeDocument = TypeDocument.FactureVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Facture comptabilisée",
                    TypeDocument = TypeDocument.FactureComptabiliseeVente
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Demande d'achat",
                    TypeDocument = TypeDocument.DemandeAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Préparation de Commande",
                    TypeDocument = TypeDocument.PreparationDeCommandeAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de Commande",
                    TypeDocument = TypeDocument.BonDeCommandeAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de livraison",
                    TypeDocument = TypeDocument.BonDeLivraisonAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de retour",
                    TypeDocument = TypeDocument.BonDeRetourAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon d’avoir",
                    TypeDocument = TypeDocument.BonAvoirAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Facture",
                    TypeDocument = TypeDocument.FactureAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Facture comptabilisée",
                    TypeDocument = TypeDocument.FactureComptabiliseeAchat
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Mouvement d’entrée",
                    TypeDocument = TypeDocument.MouvementEntreeStock
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Mouvement de sortie",
                    TypeDocument = TypeDocument.MouvementDeSortieStock
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Dépréciation de stock",
                    TypeDocument = TypeDocument.DepreciationDeStock
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Virement de dépôt à dépôt",
                    TypeDocument = TypeDocument.VirementDeDepotDepotStock
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Préparation de fabrication",
                    TypeDocument = TypeDocument.PreparationDeFabricationStock
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Ordre de fabrication",
                    TypeDocument = TypeDocument.OrdreDeFabricationStock
                },
                new DocumentTypeLibelle()
                {
                    Libelle = "Bon de fabrication",
                    TypeDocument = TypeDocument.BonDeFabricationStock
                }
            };

            return listeDocumentTypeLibelle;
        }

        /// <summary>
        /// Retourne la liste des documents internes avec leur intitulé
        /// </summary>
        /// <returns></returns>
        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            // Internal document types are read from the database: only those with a non-empty
            // title are returned, and each keeps the title set in the database as its label.
            List<DocumentTypeLibelle> listeDocumentTypeLibelle = new List<DocumentTypeLibelle>();
            P_INTERNERepository repositoryInterne = new P_INTERNERepository(Context);
            // The filter keeps rows whose D_Intitule is neither null nor an empty string, so an
            // internal type without a title is treated as unused.
            foreach (var item in repositoryInterne.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {
                // A null cbIndice becomes 0. Index 0 and any index above 7 match no case and are
                // left out of the list.
                switch (item.cbIndice.GetValueOrDefault())
                {
                    // Indexes 1 to 6 map in order to DocumentInterne1 to DocumentInterne6. For
                    // example, a row with cbIndice 3 titled "Bon interne" yields Libelle "Bon
                    // interne" with DocumentInterne3.
                    case 1:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne1 });
                        break;
                    case 2:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne6 });
                        break;
                    // Index 7 is the only internal index that maps to SaisieDuRealise rather than
                    // to a numbered internal type.
                    case 7:
                        listeDocumentTypeLibelle.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.SaisieDuRealise });
                        break;
                }
            }

            return listeDocumentTypeLibelle;
        }

        /// <summary>
        /// Retourne la liste des règlements associés à un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
            // Reads F_DOCREGL rows that match both the document type and the piece number, and
            // returns them in the order the repository gives.
            F_DOCREGLRepository repositoryDocRegl = GetNewF_DOCREGLRepository();
            // The TypeDocument value is cast to short to match DO_Type. A null number is sent as
            // an empty string, so the query still runs and simply matches pieces with an empty
            // number.
            return repositoryDocRegl.GetByWhere("DO_Type = @DO_Type AND DO_Piece = @DO_Piece", new List<SqlParameter> { new SqlParameter("@DO_Type", (short)typeDocument), new SqlParameter("@DO_Piece", numeroDocument ?? string.Empty) });
        }

        /// <summary>
        /// Checks only the format of a document number, not whether it exists. The number must be
        /// non-null, because its Length is read at once.
        /// </summary>
        private void CheckNumeroDocument(string numeroDocument)
        {
            // Numbers are limited to 13 characters; "FA00000000001" (13) passes, while one of 14
            // characters throws.
            if (numeroDocument.Length > 13)
            {
                throw new Exception(string.Format("Le numéro du document ne peut pas dépasser {0} caractères !", 13));
            }

            // Only the ASCII letters A to Z and the digits 0 to 9 are accepted; the string is
            // upper-cased first and matched ignoring case. "FA00012" passes, while "FA-0012" or a
            // number with an accented letter is rejected. The pattern uses *, so an empty string
            // passes this check.
            if (!Regex.Match(numeroDocument.ToUpper(), "^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Sales check. The order matters: the tiers is checked first because the payer defaulting
        /// below reads its NumeroTiersPayeur. The field checks then run in sequence, and the first
        /// failure throws.
        /// </summary>
        private void CheckInfoDocumentVente(Document document)
        {
            Tiers tiersClient = null;
            // A tiers number is required. When it is given, it must exist, be a Client, and may be
            // a prospect only on a quote (DevisVente).
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                tiersClient = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiersClient == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
                }
                if (!(tiersClient is Client))
                {
                    throw new Exception("Le tiers '" + document.NumeroTiers + "' n'est pas un client !");
                }
                if (((Client)tiersClient).EstProspect && (document.TypeDocument != TypeDocument.DevisVente))
                {
                    throw new ArgumentException(string.Format("Le client '{0}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{1}' !", tiersClient.NumeroTiers, document.TypeDocument));
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }
            // When no payer is given, the client's own payer is copied onto the document, or null
            // if the client has none. tiersClient cannot be null here because every path without a
            // valid client has already thrown.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                if (string.IsNullOrWhiteSpace(tiersClient.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                }
                else
                {
                    document.NumeroTiersPayeur = tiersClient.NumeroTiersPayeur;
                }
            }
            else if (document.NumeroTiers != document.NumeroTiersPayeur)
            {
                Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeur == null || !(tiersPayeur is Client))
                {
                    throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
                }
                if (((Client)tiersPayeur).EstProspect)
                {
                    throw new ArgumentException("Il n'est pas possible de définir un prospect ('" + document.NumeroTiersPayeur + "') en tant que client payeur !");
                }
            }
            // Unlike the purchase and stock checks, sales documents accept a buying group
            // (centrale d'achat), provided it passes CheckCentraleAchatExisteEtTypeClient.
            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            CheckSoucheVente(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            // The condition is stored back because CheckConditionLivraison turns 0 into 1.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            // The delivery address is looked up under the document's tiers number, so an address
            // id that belongs to another tiers fails.
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Purchase check. It follows the same pattern as the sales check, but the tiers and any
        /// different payer must be a Fournisseur. There is no prospect rule, no payer defaulting
        /// and no delivery-address check.
        /// </summary>
        private void CheckInfoDocumentAchat(Document document)
        {
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                Tiers tiersFournisseur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                if (tiersFournisseur == null)
                {
                    throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
                }
                if (!(tiersFournisseur is Fournisseur))
                {
                    throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
                }
            }
            else
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }
            // An empty payer is left as it is, and a payer equal to the tiers number is not looked
            // up again.
            if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && (document.NumeroTiers != document.NumeroTiersPayeur))
            {
                Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                if (tiersPayeur == null || !(tiersPayeur is Fournisseur))
                {
                    throw new Exception(string.Format("Le fournisseur payeur '{0}' n'existe pas !", document.NumeroTiersPayeur));
                }
            }
            // Purchase documents may not carry a buying group at all: any non-blank value throws,
            // even when it names an existing client.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception(string.Format("Il est impossible de définir une centrale d'achat sur un document d'achat !"));
            }
            // Uses the purchase numbering sequence (souche) table instead of the sales one. The
            // other field checks are the same as for sales, except for the delivery address.
            CheckSoucheAchat(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Stock check. On stock documents NumeroTiers holds the depot id as text, not a
        /// third-party number.
        /// </summary>
        private void CheckInfoDocumentStock(Document document)
        {
            CheckSectionAnalytique(document.SectionAnalytique);

            int idDepot = 0;
            // "12" parses to 12 and is checked with CheckDepot. Text that is not a number, such as
            // "DEP1", throws the "does not exist" message.
            if (int.TryParse(document.NumeroTiers, out idDepot))
            {
                CheckDepot(idDepot);
            }
            else
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", document.NumeroTiers));
            }
            // Needed because CheckDepot only looks up ids above 0: "0" parses and passes
            // CheckDepot, so a missing depot is caught only here.
            if (idDepot == 0)
            {
                throw new Exception("Le dépôt est obligatoire !");
            }

            // Only depot-to-depot transfers also need IdDepot, which must be non-zero and is
            // checked as a second depot.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                if (document.IdDepot == 0)
                {
                    throw new Exception(string.Format("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !"));
                }
                CheckDepot(document.IdDepot);
            }

            // Stock documents may not carry a buying group.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
            }
        }

        /// <summary>
        /// Internal document check. SaisieDuRealise skips the tiers, payer, numbering sequence,
        /// tariff, shipping, delivery and currency checks, and only has to have no buying group.
        /// Every internal type then runs the depot, analytic section, staff member and language
        /// checks at the end.
        /// </summary>
        private void CheckInfoDocumentInterne(Document document)
        {
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // Calls GetDocumentTypeInterneLibelle, which reads the database, so a numbered
                // internal type is refused unless a non-empty title is set for its index.
                if ((GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == document.TypeDocument)).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));
                }
                // The tiers must exist and be a Client. Prospects are not refused here, unlike on
                // sales documents.
                if (!string.IsNullOrEmpty(document.NumeroTiers))
                {
                    Tiers tiersClient = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
                    if (tiersClient == null)
                    {
                        throw new ArgumentException("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                    }
                    if (!(tiersClient is Client))
                    {
                        throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un client !");
                    }
                }
                else
                {
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
                }
                // An empty payer, or one equal to the tiers number, needs no lookup. Otherwise the
                // payer must be an existing Client.
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur) && (document.NumeroTiers != document.NumeroTiersPayeur))
                {
                    Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);
                    if (tiersPayeur == null || !(tiersPayeur is Client))
                    {
                        throw new Exception(string.Format("Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur));
                    }
                }
                CheckSoucheInterne(document.IdSouche);
                CheckCategorieTarifaire(document.IdCategorieTarifaire);
                CheckModeExpedition(document.IdModeExpedition);
                // The same write-back as on sales documents: a delivery condition of 0 is stored
                // as 1.
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
                CheckDevise(document.IdDevise);
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
                }
            }
            // These checks run for every internal type, including SaisieDuRealise.
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckLangue(document);
        }

        /// <summary>
        /// Vérifier si la catégorie tarifaire existe
        /// </summary>
        /// <param name="idCategorieTarifaire"></param>
        /// <exception cref="Exception"></exception>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            // 0 means no tariff category, so no lookup is made.
            if (idCategorieTarifaire != 0)
            {
                if (this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
                {
                    throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire));
                }
            }
        }

        /// <summary>
        /// Vérifier si la catégorie comptable existe
        /// </summary>
        /// <param name="idCategorieComptable"></param>
        /// <exception cref="Exception"></exception>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            if (idCategorieComptable != 0)
            {
                // The id is accepted if it exists as either a purchase or a sales accounting
                // category, whatever the document's domain. It throws only when both lookups
                // return null.
                if (this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null && this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
                {
                    throw new Exception(string.Format("La catégorie comptable '{0}' n'existe pas !", idCategorieComptable));
                }
            }
        }

        /// <summary>
        /// The mode is checked first, then the line helper applies it to the lines of the document
        /// identified by the header's DO_Type and DO_Piece. This method itself writes nothing to
        /// fDocEnTete.
        /// </summary>
        private void CheckAndMapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            short expedition = CheckModeExpedition(value);
            DocumentLigneHelper linesHelper = GetNewDocumentLigneHelper();
            linesHelper.AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type, fDocEnTete.DO_Piece, expedition, this);
        }

        /// <summary>
        /// Unlike most checkers here, 0 is not treated as "not set": every value, zero included,
        /// must convert to a short and exist in the shipping modes. value must be non-null because
        /// ToString is called on it.
        /// </summary>
        private short CheckModeExpedition(object value)
        {
            short expedition;
            // The value is converted through its string form. A boxed short such as 2 gives "2"
            // and parses, while "abc" or 40000, which is outside the short range, throws the
            // conversion message.
            if (!short.TryParse(value.ToString(), out expedition))
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de mode d'expédition !", value));
            }
            if (this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(expedition) == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", expedition));
            }
            return expedition;
        }

        /// <summary>
        /// Returns the condition to store. Negative values throw, 0 becomes 1, 1 is kept without a
        /// lookup, and values above 1 must exist. For example, 0 gives 1, 1 gives 1, and 3 gives 3
        /// only if condition 3 exists.
        /// </summary>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            if (idConditionLivraison < 0)
            {
                throw new ArgumentException(string.Format("La condition de livraison {0} est invalide !", idConditionLivraison));
            }

            if (idConditionLivraison > 1)
            {
                if (this.Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
                {
                    throw new Exception(string.Format("La condition de livraison '{0}' n'existe pas !", idConditionLivraison));
                }
            }
            if (idConditionLivraison == 0)
            {
                idConditionLivraison = 1;
            }
            return idConditionLivraison;
        }

        /// <summary>
        /// Vérifier que le modèle de règlement existe
        /// </summary>
        /// <param name="idModeleReglement"></param>
        /// <exception cref="Exception"></exception>
        private void CheckModeleReglement(int idModeleReglement)
        {
            // -1 and 0 are accepted as they are, anything below -1 throws, and only positive ids
            // are looked up. For example, -1 passes, -2 throws, and 5 must exist.
            if (idModeleReglement < -1)
            {
                throw new ArgumentException(string.Format("La valeur de modèle de réglement {0} est invalide !", idModeleReglement));
            }

            if (idModeleReglement > 0)
            {
                if (this.Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
                {
                    throw new Exception(string.Format("Le modèle de règlement '{0}' n'existe pas !", idModeleReglement));
                }
            }
        }

        /// <summary>
        /// The depot is converted and checked, then written to DE_No. A value of 0 passes the check
        /// and is stored as 0.
        /// </summary>
        private void CheckAndMapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            short depot = CheckDepot(value);
            fDocEnTete.DE_No = depot;
        }

        /// <summary>
        /// Convert.ToInt16 turns null into 0. Any failure, such as a non-numeric string or a value
        /// outside the short range like 40000, is rethrown with one conversion message.
        /// </summary>
        private short CheckDepot(object value)
        {
            short depot = -1;
            try
            {
                depot = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
            }
            // Only ids above 0 are looked up by Id in the depot list. 0 and negative values are
            // returned without a lookup, so callers that need a depot test for 0 themselves.
            if (depot > 0 && (this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, depot)).FirstOrDefault() == null))
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", depot));
            }
            return depot;
        }

        /// <summary>
        /// The rate is checked by CheckEscompte and then stored in DO_TxEscompte.
        /// </summary>
        private void CheckAndMapChampEscompte(F_DOCENTETE fDocEnTete, object value)
        {
            decimal escompte = CheckEscompte(value);
            fDocEnTete.DO_TxEscompte = escompte;
        }

        /// <summary>
        /// Convert.ToDecimal turns null into 0 and parses strings with the current culture, so
        /// "2,5" or "2.5" is read according to that culture. Any conversion failure is rethrown
        /// with one message.
        /// </summary>
        private decimal CheckEscompte(object value)
        {
            decimal escompte = decimal.MinusOne;
            try
            {
                escompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en valeur d'escompte !", value));
            }

            // 100 itself is accepted; 100.01 throws. There is no lower bound of zero: negative
            // rates pass unless they fall below the limit checked next.
            if (escompte > 100)
            {
                throw new Exception(string.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", escompte));
            }
            // The lower limit has twelve integer digits and four decimals. For example, -5 passes,
            // while -1000000000000 throws "hors limite".
            decimal decimalMin = -999999999999.9999M;
            if (escompte < decimalMin)
            {
                throw new Exception(string.Format("La valeur de l'escompte '{0}' est hors limite !", escompte));
            }
            return escompte;
        }

        /// <summary>
        /// Mise à jour de la section analytique de type Affaire
        /// </summary>
        private void CheckAndMapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, object value)
        {
            // The section is checked against the analytic plan and then written to CA_Num. A null
            // or blank value passes the check and is stored as the converted string.
            string sectionAnalytiue = CheckSectionAnalytique(value);
            MapUpdateChampsAffaire(fDocEnTete, sectionAnalytiue);
        }

        private void MapUpdateChampsAffaire(F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        /// <summary>
        /// Convert.ToString returns an empty string for null, so callers get "" rather than null.
        /// Any exception is replaced by one French conversion message.
        /// </summary>
        private string ConvertObjectToString(object objet)
        {
            try
            {
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception(string.Format("Erreur lors de la conversion de '{0}' en chaine de caractères !", objet));
            }
        }

        /// <summary>
        /// A blank section is accepted with no lookup and returned unchanged. A non-blank section
        /// must resolve in the plan read by GetSectionAnalytiquePlanAffaire.
        /// </summary>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            string sectionAnalytiqueString = ConvertObjectToString(sectionAnalytique);
            if (!string.IsNullOrWhiteSpace(sectionAnalytiqueString) && GetSectionAnalytiquePlanAffaire(sectionAnalytiqueString) == null)
            {
                throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytiqueString));
            }
            return sectionAnalytiqueString;
        }

        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                P_PARAMETRECIALRepository p_PARAMETRECIALRepository = new P_PARAMETRECIALRepository(Context);
                // Only the first commercial parameter row is used. Its P_ChpAnalDoc gives the
                // analytic plan that documents use, and a null value becomes plan 0.
                P_PARAMETRECIAL p_PARAMETRECIAL = p_PARAMETRECIALRepository.GetAll().FirstOrDefault();
                // With no parameter row the method returns null, so CheckSectionAnalytique then
                // rejects any non-blank section.
                if (p_PARAMETRECIAL != null)
                {
                    short planAffaire = p_PARAMETRECIAL.P_ChpAnalDoc.GetValueOrDefault();
                    return this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(planAffaire, sectionAnalytique);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the Section of the matching analytic account, or an empty string when the value
        /// is empty, no parameter row exists, or no account matches.
        /// </summary>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            var compteAnalytique = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            if (compteAnalytique != null)
            {
                return compteAnalytique.Section;
            }
            return string.Empty;
        }

        /// <summary>
        /// Vérifie le ficher d'adresse de livraison
        /// </summary>
        /// <param name="numeroTiers"></param>
        /// <param name="idAdresseLivraison"></param>
        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            // Ids of 0 or below mean no delivery address. A positive id must exist for the given
            // tiers number.
            if (idAdresseLivraison > 0 && this.Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) == null)
            {
                throw new Exception(string.Format("L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison));
            }
        }

        /// <summary>
        /// Vérifie le collaborateur
        /// </summary>
        /// <param name="idCollaborateur"></param>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            // Ids of 0 or below skip the check. A positive id must exist and must have a profile
            // that fits the document's domain.
            if (idCollaborateur > 0)
            {
                Collaborateur collab = this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if (collab == null)
                {
                    throw new Exception(string.Format("Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur));
                }

                switch (domaineDocument)
                {
                    // On purchase documents the staff member must be a buyer or a controller.
                    // Either flag is enough.
                    case DomaineDocument.Achat:
                        if (!collab.EstAcheteur && !collab.EstControleur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collab.Nom + " " + collab.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
                        }
                        break;
                    // Sales and internal documents both require the seller flag.
                    case DomaineDocument.Vente:
                    case DomaineDocument.DocumentInterne:
                        if (!collab.EstVendeur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collab.Nom + " " + collab.Prenom + " n'est pas du type Vendeur !");
                        }
                        break;
                    // Any other domain, such as stock, only needs the staff member to exist.
                    default:
                        break;
                }
            }
        }

        private void CheckDevise(short idDevise)
        {
            // Ids of 0 or below mean no specific currency, and only positive ids are looked up.
            if (idDevise > 0 && this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
            {
                throw new Exception(string.Format("La devise '{0}' n'existe pas !", idDevise));
            }
        }

        /// <summary>
        /// A numbering sequence (souche) counts only if a row with that cbIndice has a non-empty
        /// title, so a row that exists without a title is rejected. 0 and negative ids skip the
        /// check.
        /// </summary>
        private void CheckSoucheAchat(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEACHATRepository p_SOUCHEACHATRepository = new P_SOUCHEACHATRepository(Context);
                var p_SOUCHEACHATList = p_SOUCHEACHATRepository.GetByWhere($"cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter> { new SqlParameter("@ID", idSouche) });
                if (p_SOUCHEACHATList.FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche d'achat '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Same rule as the purchase sequence, applied to the sales sequence table.
        /// </summary>
        private void CheckSoucheVente(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEVENTERepository p_SOUCHEVENTERepository = new P_SOUCHEVENTERepository(Context);
                var p_SOUCHEVENTEList = p_SOUCHEVENTERepository.GetByWhere($"cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter> { new SqlParameter("@ID", idSouche) });
                if (p_SOUCHEVENTEList.FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche de vente '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Same rule, applied to the internal document sequence table.
        /// </summary>
        private void CheckSoucheInterne(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEINTERNERepository p_SOUCHEINTERNERepository = new P_SOUCHEINTERNERepository(Context);
                var p_SOUCHEINTERNEList = p_SOUCHEINTERNERepository.GetByWhere($"cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", new List<SqlParameter> { new SqlParameter("@ID", idSouche) });
                if (p_SOUCHEINTERNEList.FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche interne '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Vérifier l'existence de la centrale d'achat et si cette centrale est bien de type client
        /// </summary>
        /// <param name="numeroCentraleAchat"></param>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            // A blank value means no buying group. Otherwise the tiers must exist and be a Client.
            if (!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                Tiers tiersCentrale = this.Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);
                if (tiersCentrale == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat));
                }
                Client clientCentraleAchat = tiersCentrale as Client;
                if (clientCentraleAchat == null)
                {
                    throw new Exception(string.Format("La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat));
                }

                // A buying group cannot itself have a buying group. For example, if client A has
                // group B, then A is refused as the buying group of any document.
                if (!string.IsNullOrEmpty(clientCentraleAchat.NumeroCentraleAchat))
                {
                    throw new ApplicationException("La centrale d'achat '" + clientCentraleAchat.NumeroTiers + "' possède une centrale d'achat '" + clientCentraleAchat.NumeroCentraleAchat + "'. Le client '" + clientCentraleAchat.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !");
                }
            }
        }

        /// <summary>
        /// Vérifier que la langue est dans les bornes du type énuméré.
        /// </summary>
        /// <param name="document">Document à vérifier.</param>
        private void CheckLangue(Document document)
        {
            // The check is delegated to EnumChecker, which is given the document's Langue value
            // and the property name "Langue" for its message.
            EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, "Langue");
        }
    }
}
