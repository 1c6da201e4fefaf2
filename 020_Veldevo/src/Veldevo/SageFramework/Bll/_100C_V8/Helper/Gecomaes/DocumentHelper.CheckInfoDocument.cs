/*
 * Validates a Document's header fields against the commercial database, with rules that depend on
 * its domain (sales, purchase, stock or internal), and also supplies document-type labels and a
 * document's payment rows. Each CheckInfoDocument* method first checks the third party and the
 * payer in its own way, then calls shared Check* helpers. Those helpers look an id up through
 * Manager sub-managers or through repositories built on the inherited Context, and most of them
 * skip a zero, negative or empty value. A failing check throws, so later checks do not run. Two
 * fields can be rewritten while checking: NumeroTiersPayeur on sales documents and
 * IdConditionLivraison, where 0 becomes 1.
 */
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.Dal._100C_V3.Dto;
using Veldevo.SageFramework.Dal._100C_V3.Repository;
using Veldevo.SageFramework.Dal._100C_V8.Dto;
using Veldevo.SageFramework.Dal._100C_V8.Repository;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using Veldevo.SageFramework.Common.Helper;
using System.Text.RegularExpressions;
using F_DOCREGL = Veldevo.SageFramework.Dal._100C_V8.Dto.F_DOCREGL;
using P_PARAMETRECIALRepository = Veldevo.SageFramework.Dal._100C_V8.Repository.P_PARAMETRECIALRepository;

namespace Veldevo.SageFramework.Bll._100C_V8.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        #region Public

        /// <summary>
        /// Foction qui permet de récupérer la liste des libellés de types des documents
        /// </summary>
        /// <returns></returns>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            // Builds a new fixed list on every call: 8 sales types, 8 purchase types and 7 stock
            // types, 23 entries in all. Several labels appear in both the sales and purchase
            // groups (for example "Bon de livraison" and "Facture"), so only TypeDocument tells
            // those entries apart. Internal document types are not in this list;
            // GetDocumentTypeInterneLibelle reads them from the database.
            List<DocumentTypeLibelle> listDocumentType = new List<DocumentTypeLibelle>()
            {
                 new DocumentTypeLibelle (){Libelle="Devis", TypeDocument=TypeDocument.DevisVente},
                 new DocumentTypeLibelle (){Libelle="Bon de commande", TypeDocument=TypeDocument.BonDeCommandeVente},
                 new DocumentTypeLibelle (){Libelle="Préparation de livraison", TypeDocument=TypeDocument.PreparationDeLivraisonVente},
                 new DocumentTypeLibelle (){Libelle="Bon de livraison", TypeDocument=TypeDocument.BonDeLivraisonVente},
                 new DocumentTypeLibelle (){Libelle="Bon de retour", TypeDocument=TypeDocument.BonDeRetourVente},
                 new DocumentTypeLibelle (){Libelle="Bon d’avoir", TypeDocument=TypeDocument.BonAvoirVente},
                 new DocumentTypeLibelle (){Libelle="Facture", TypeDocument=TypeDocument.FactureVente},
                 new DocumentTypeLibelle (){Libelle="Facture comptabilisée", TypeDocument=TypeDocument.FactureComptabiliseeVente},

                 new DocumentTypeLibelle (){Libelle="Demande d'achat", TypeDocument=TypeDocument.DemandeAchat},
                 new DocumentTypeLibelle (){Libelle="Préparation de Commande", TypeDocument=TypeDocument.PreparationDeCommandeAchat},
                 new DocumentTypeLibelle (){Libelle="Bon de Commande", TypeDocument=TypeDocument.BonDeCommandeAchat},
                 new DocumentTypeLibelle (){Libelle="Bon de livraison", TypeDocument=TypeDocument.BonDeLivraisonAchat},
                 new DocumentTypeLibelle (){Libelle="Bon de retour", TypeDocument=TypeDocument.BonDeRetourAchat},
                 new DocumentTypeLibelle (){Libelle="Bon d’avoir", TypeDocument=TypeDocument.BonAvoirAchat},
                 new DocumentTypeLibelle (){Libelle="Facture", TypeDocument=TypeDocument.FactureAchat},
                 new DocumentTypeLibelle (){Libelle="Facture comptabilisée", TypeDocument=TypeDocument.FactureComptabiliseeAchat},

                 new DocumentTypeLibelle (){Libelle="Mouvement d’entrée", TypeDocument=TypeDocument.MouvementEntreeStock},
                 new DocumentTypeLibelle (){Libelle="Mouvement de sortie", TypeDocument=TypeDocument.MouvementDeSortieStock},
                 new DocumentTypeLibelle (){Libelle="Dépréciation de stock", TypeDocument=TypeDocument.DepreciationDeStock},
                 new DocumentTypeLibelle (){Libelle="Virement de dépôt à dépôt", TypeDocument=TypeDocument.VirementDeDepotDepotStock},
                 new DocumentTypeLibelle (){Libelle="Préparation de fabrication", TypeDocument=TypeDocument.PreparationDeFabricationStock},
                 new DocumentTypeLibelle (){Libelle="Ordre de fabrication", TypeDocument=TypeDocument.OrdreDeFabricationStock},
                 new DocumentTypeLibelle (){Libelle="Bon de fabrication", TypeDocument=TypeDocument.BonDeFabricationStock},
                };
            // The caller gets its own list instance, so changes to it do not affect later calls.
            return listDocumentType;
        }
        /// <summary>
        /// Fonction qui permet de récupérer la liste des libellés de types internes des documents
        /// </summary>
        /// <returns></returns>
        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            // Unlike the base list, internal types are read from the database each time. Their
            // labels come from the configured names, so the result can be empty or partial.
            List<DocumentTypeLibelle> listDocumentTypeInterne = new List<DocumentTypeLibelle>();
            // A new repository is created on the shared Context on each call.
            // CheckInfoDocumentInterne calls this method once for every internal document it
            // validates.
            P_INTERNERepository p_internesRepository = new P_INTERNERepository(Context);

            // Only rows with a non-empty D_Intitule are returned. An internal slot without a name
            // is therefore treated as unused, and CheckInfoDocumentInterne rejects documents of
            // that type.
            foreach (var item in p_internesRepository.GetByWhere("ISNULL(D_Intitule,'')<>''"))
            {

                // A null cbIndice becomes 0 and, like any value outside 1 to 7, matches no case,
                // so that row is silently skipped.
                switch (item.cbIndice.GetValueOrDefault())
                {

                    // Slots 1 to 6 map in order to DocumentInterne1 to DocumentInterne6. Example:
                    // a row with cbIndice 3 and D_Intitule "Avoir interne" yields the label "Avoir
                    // interne" for DocumentInterne3.
                    case 1:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne1 });
                        break;
                    case 2:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.DocumentInterne6 });
                        break;
                    // Slot 7 maps to SaisieDuRealise instead of a numbered internal type.
                    case 7:
                        listDocumentTypeInterne.Add(new DocumentTypeLibelle() { Libelle = item.D_Intitule, TypeDocument = TypeDocument.SaisieDuRealise });
                        break;
                }
            }
            // The list follows the order in which the repository returns the rows. This method
            // does not sort it.
            return listDocumentTypeInterne;
        }
        /// <summary>
        /// Fonction qui permet de récupérer la liste des règlements d'un document
        /// </summary>
        /// <param name="typeDocument"></param>
        /// <param name="numeroDocument"></param>
        /// <returns></returns>
        public List<F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
           // Reads payment rows by document type and piece number through SQL parameters. The enum
           // is cast to short to match the DO_Type column. A null numeroDocument is sent as an
           // empty string rather than DBNull, so it matches pieces stored as empty strings and no
           // others.
           var result = GetNewF_DOCREGLRepository()
              .GetByWhere(
                  "DO_Type = @DO_TYPE AND DO_Piece = @PIECE",
                  new List<System.Data.SqlClient.SqlParameter>()
                  {
                      new System.Data.SqlClient.SqlParameter("@DO_TYPE", (short)typeDocument),
                      new System.Data.SqlClient.SqlParameter("@PIECE", (object)numeroDocument ?? string.Empty)
                  });

            // Returns whatever the repository gives back. When no payment row matches, that is the
            // repository's empty result.
            return result;
        }

        #endregion

        #region verif

        /// <summary>
        /// Proc qui permet de vérifier la validité du numéro du document 
        /// </summary>
        private void CheckNumeroDocument(string numeroDocument)
        {
            // Length is read before anything else, so numeroDocument must not be null. The limit
            // is 13 characters, and "ABCDEFGHIJKLMN" (14 characters) is rejected here.
            if (numeroDocument.Length > 13)
            {
                throw new Exception(
                    $"Le numéro du document ne peut pas dépasser {13} caractères !");
            }
            // The pattern allows only ASCII letters and digits. Because of the * it also accepts
            // an empty string, so an empty number passes both checks.
            Regex regex = new Regex("^[A-Z0-9]*$", RegexOptions.IgnoreCase);

            // The input is upper-cased and the regex also ignores case, so "fa00012" and "FA00012"
            // are both accepted. "FA-0012" fails because of the hyphen.
            if (!regex.Match(numeroDocument.ToUpper()).Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier les informations d'un document de vente.
        /// </summary>
        /// <param name="document"></param>
        private void CheckInfoDocumentVente(Document document)
        {
            // Declared outside the if so that the payer logic below can read the customer's
            // default payer. Every path that leaves tiers null throws first.
            Tiers tiers = null;

            // An empty NumeroTiers does not reach this block; it is rejected by the else branch
            // below.
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

                if (tiers == null)
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                }

                // The third party must resolve to a Client; a Fournisseur with the same number is
                // rejected.
                if (!(tiers is Client))
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'est pas un client !");
                }
                // A prospect is allowed only on a sales quote. Example: a prospect on a
                // FactureVente throws ArgumentException, while the same prospect on a DevisVente
                // passes.
                if (tiers.EstProspect && document.TypeDocument != TypeDocument.DevisVente)
                {
                    throw new ArgumentException(
                        $"Le client '{tiers.NumeroTiers}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{document.TypeDocument}' !");
                }
            }
            else
            {
                throw new Exception($"Le champ 'Document.NumeroTiers' est obligatoire !");
            }
            // When no payer is given, the customer's own default payer is copied onto the
            // document, and a blank default becomes null. This writes to the caller's Document
            // even if a later check throws.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                if (string.IsNullOrWhiteSpace(tiers.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                }
                else
                {
                    document.NumeroTiersPayeur = tiers.NumeroTiersPayeur;
                }
            }
            else if (document.NumeroTiers != document.NumeroTiersPayeur)
            {
                var payeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);

                if (payeur == null || !(payeur is Client))
                {
                    throw new Exception($"Le client payeur '{document.NumeroTiersPayeur}' n'existe pas !");
                }
                if (payeur.EstProspect)
                {
                    throw new ArgumentException(
                        $"Il n'est pas possible de définir un prospect ('{document.NumeroTiersPayeur}') en tant que client payeur !");
                }
            }
            // The shared checks run in this fixed order, and the first one that fails stops
            // validation. Each check skips its own empty or zero value, so optional fields left at
            // their default pass.
            CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            CheckSoucheVente(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            // The result is written back because CheckConditionLivraison turns 0 into 1. The
            // document always leaves here with a delivery condition of 1 or more.
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            // Sales documents check the delivery address against the customer number, so the
            // address must belong to that customer.
            CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Proc qui permet de vérifier les informations d'un document d'achat.
        /// </summary>
        /// <param name="document"></param>
        private void CheckInfoDocumentAchat(Document document)
        {
            // The purchase rules mirror the sales ones, but the third party must be a Fournisseur
            // and there is no prospect rule.
            if (!string.IsNullOrEmpty(document.NumeroTiers))
            {
                var tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

                if (tiers == null)
                {
                    throw new Exception($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                }
                if (!(tiers is Fournisseur))
                {
                    throw new ArgumentException(
                        $"Le tiers {document.NumeroTiers} n'est pas un fournisseur !");
                }
            }
            else
            {
                throw new Exception($"Le champ 'Document.NumeroTiers' est obligatoire !");
            }
            // An empty payer is left empty here; unlike sales, no default payer is copied from the
            // supplier. A payer different from the supplier must exist and be a Fournisseur.
            if (!string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                if (document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    var payeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);

                    if (payeur == null || !(payeur is Fournisseur))
                    {
                        throw new Exception($"Le fournisseur payeur '{document.NumeroTiersPayeur}' n'existe pas !");
                    }
                }
            }
            // Purchase documents reject any buying group, while sales documents require it to be a
            // valid customer.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception($"Il est impossible de définir une centrale d'achat sur un document d'achat !");
            }
            // The purchase check list skips the delivery address but otherwise follows the same
            // order as the sales checks, and it also writes back IdConditionLivraison.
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
        /// Proc qui permet de vérifier les informations d'un document de stock.
        /// </summary>
        /// <param name="document"></param>
        private void CheckInfoDocumentStock(Document document)
        {
            // The analytic section is checked first, so a bad section is reported before any depot
            // error.
            CheckSectionAnalytique(document.SectionAnalytique);
            // On stock documents NumeroTiers holds a depot id written as text. Example: "12"
            // parses to 12 and is checked as a depot, while "A1" or an empty string cannot be
            // parsed and throws "n'existe pas".
            int idDepot = 0;

            if (int.TryParse(document.NumeroTiers, out idDepot))
            {
                // CheckDepot is called before the zero test below, so a value of "0" reaches
                // CheckDepot before being rejected as a missing depot.
                CheckDepot(idDepot);
            }
            else
            {
                throw new Exception($"Le dépôt '{document.NumeroTiers}' n'existe pas !");
            }

            // Parsing "0" succeeds, so this separate test is what makes a depot required.
            if (idDepot == 0)
            {
                throw new Exception($"Le dépôt est obligatoire !");
            }

            // A depot-to-depot transfer uses IdDepot as the second depot, in addition to the one
            // in NumeroTiers, and that second depot must be non-zero and valid.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                if (document.IdDepot == 0)
                {
                    throw new Exception(
                        $"Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !");
                }
                CheckDepot(document.IdDepot);
            }
            // Stock documents reject any buying group, as purchase documents do.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception($"Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier les informations d'un document interne.
        /// </summary>
        /// <param name="document"></param>
        private void CheckInfoDocumentInterne(Document document)
        {
            //Client n'est pas obligatoire pour saisi du réalisé
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // Asks the database for the configured internal types. A type whose slot has no
                // name, or that is not an internal type at all, does not match here and is
                // rejected.
                if (GetDocumentTypeInterneLibelle()
                        .Where(o => o.TypeDocument == document.TypeDocument)
                        .FirstOrDefault() == null)
                {
                    throw new Exception($"Le type de document interne '{document.TypeDocument}' n'est pas utilisé !");
                }
                // Apart from SaisieDuRealise, an internal document needs an existing Client as its
                // third party, as a sales document does, but prospects are not rejected here.
                if (!string.IsNullOrEmpty(document.NumeroTiers))
                {
                    var tiers = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

                    if (tiers == null)
                    {
                        throw new ArgumentException($"Le tiers '{document.NumeroTiers}' n'existe pas !");
                    }
                    if (!(tiers is Client))
                    {
                        throw new ArgumentException(
                            $"Le tiers {document.NumeroTiers} n'est pas un client !");
                    }
                }
                else
                {
                    throw new Exception($"Le champ 'Document.NumeroTiers' est obligatoire !");
                }

                // A payer different from the customer must be an existing Client. An empty payer
                // is left as it is.
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur))
                {
                    if (document.NumeroTiers != document.NumeroTiersPayeur)
                    {
                        var payeur = Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);

                        if (payeur == null || !(payeur is Client))
                        {
                            throw new Exception(
                                $"Le client payeur '{document.NumeroTiersPayeur}' n'existe pas ou n'est pas un client !");
                        }
                    }
                }
                // Internal documents check their number series against the internal series table
                // instead of the sales or purchase one.
                CheckSoucheInterne(document.IdSouche);

                CheckCategorieTarifaire(document.IdCategorieTarifaire);
                CheckModeExpedition(document.IdModeExpedition);
                // Writes back the normalized delivery condition, so 0 becomes 1 here too.
                document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
                CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
                CheckDevise(document.IdDevise);
                CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            }
            else
            {
                // For SaisieDuRealise all third party, series, pricing, shipping and currency
                // checks are skipped; only a buying group is forbidden.
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    throw new ArgumentException(
                        $"Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
                }
            }
            // Both internal branches continue with these common checks: depot, section,
            // collaborator and language.
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckLangue(document);
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la catégorie tarifaire
        /// </summary>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            // Category 0 counts as not set and is not looked up; any other value must exist.
            if (idCategorieTarifaire != 0 &&
                Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
            {
                throw new Exception($"La catégorie tarifaire '{idCategorieTarifaire}' n'existe pas !");
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la catégorie comptable
        /// </summary>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            // The category passes if its index exists in either the purchase or the sales list, so
            // a sales document can use an index that exists only on the purchase side.
            if (idCategorieComptable != 0 &&
                Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null &&
                Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
            {
                throw new Exception($"La catégorie comptable '{idCategorieComptable}' n'existe pas !");
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence du mode d'expédition
        /// </summary>
        /// <param name="idModeExpedition"></param>
        private void CheckModeExpedition(short idModeExpedition)
        {
            // Shipping mode 0 counts as not set; any other value must be found, negative values
            // included.
            if (idModeExpedition != 0 && Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new Exception($"Le mode d'expédition '{idModeExpedition}' n'existe pas !");
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la condition de livraison
        /// </summary>
        /// <param name="idConditionLivraison"></param>
        /// <returns></returns>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            // Negative values are rejected without a lookup. Values 0 and 1 are accepted without a
            // lookup; only values above 1 are looked up.
            if (idConditionLivraison < 0)
            {
                throw new ArgumentException($"La condition de livraison {idConditionLivraison} est invalide !");
            }
            else
            {
                if (idConditionLivraison > 1)
                {
                    if (Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
                    {
                        throw new Exception($"La condition de livraison '{idConditionLivraison}' n'existe pas !");
                    }
                }
            }
            // 0 is normalized to 1, and callers store the returned value. Example: 0 returns 1, 1
            // returns 1, and 3 is looked up and returned as 3.
            if (idConditionLivraison == 0)
            {
                idConditionLivraison = 1;
            }
            return idConditionLivraison;
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence du modèle de réglement
        /// </summary>
        /// <param name="idModeleReglement"></param>
        private void CheckModeleReglement(int idModeleReglement)
        {
            // -1 and 0 are accepted without a lookup, and any value of -2 or less is rejected.
            // Only positive values are looked up.
            if (idModeleReglement < -1)
            {
                throw new ArgumentException($"La valeur de modèle de réglement {idModeleReglement} est invalide !");
            }
            else
            {
                if (idModeleReglement > 0)
                {
                    if (Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
                    {
                        throw new Exception($"Le modèle de règlement '{idModeleReglement}' n'existe pas !");
                    }
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la section analytique
        /// </summary>
        /// <param name="sectionAnalytique"></param>
        /// <returns></returns>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            // Accepts any object. A null becomes an empty string and skips the check, so a blank
            // section is allowed.
            string section = ConvertObjectToString(sectionAnalytique);

            if (!string.IsNullOrWhiteSpace(section))
            {
                // A null result is treated as "not found". This includes the case where no
                // parameter row exists, so a non-blank section is then always rejected.
                if (GetSectionAnalytiquePlanAffaire(section) == null)
                {
                    throw new Exception($"Code affaire '{section}' n'existe pas !");
                }
            }
            // Returns the section text as converted, not as stored in the database.
            return section;
        }

        /// <summary>
        /// Fonction qui convertit un objet en chaine de caractère
        /// </summary>
        /// <param name="objet"></param>
        /// <returns></returns>
        private string ConvertObjectToString(object objet)
        {
            // Convert.ToString returns an empty string for null. Any exception thrown during the
            // conversion is replaced by a generic Exception that names the value.
            try
            {
                return Convert.ToString(objet);
            }
            catch
            {
                throw new Exception($"Erreur lors de la conversion de '{objet}' en chaine de caractères !");
            }
        }

        /// <summary>
        /// Fonction qui permet de vérifier si la section analytique exists
        /// </summary>
        /// <param name="sectionAnalytique"></param>
        /// <returns></returns>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            // Empty input returns null without touching the database.
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                //Vérifie le plan affaire 
                P_PARAMETRECIALRepository pparametrecialRepository = new P_PARAMETRECIALRepository(Context);
                // Only the first parameter row is used. Its P_ChpAnalDoc gives the analytic plan
                // index against which document sections are matched.
                var result = pparametrecialRepository.GetAll().FirstOrDefault();

                if (result != null)
                {
                    // A null plan index becomes 0 before the account lookup.
                    short indicePlanAffaire = result.P_ChpAnalDoc.GetValueOrDefault();
                    return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(indicePlanAffaire,
                        sectionAnalytique);
                }
            }
            return null;
        }

        /// <summary>
        /// Fonction qui permet de vérifier si le code affaire exists dant le plan affaire
        /// </summary>
        /// <param name="sectionAnalytique"></param>
        /// <returns></returns>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            // Returns the section as the matched account stores it, or an empty string when the
            // section is blank, unknown or cannot be resolved because no parameter row exists.
            var result = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            if (result != null)
            {
                return result.Section;
            }
            return string.Empty;
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de l'adresse de livraison
        /// </summary>
        /// <param name="idAdresseLivraison"></param>
        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            // Address id 0 or below counts as not set. A positive id must exist for this
            // particular third party, not just anywhere.
            if (idAdresseLivraison > 0)
            {
                if (Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) ==
                    null)
                {
                    throw new Exception($"L'adresse de livraison '{idAdresseLivraison}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence et la cohérence du collaborateur
        /// </summary>
        /// <param name="idCollaborateur"></param>
        /// <param name="domaineDocument"></param>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            // Collaborator id 0 or below counts as not set and skips both the existence and
            // profile checks.
            if (idCollaborateur > 0)
            {
                var collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);

                if (collaborateur == null)
                {
                    throw new Exception($"Le collaborateur avec Id '{idCollaborateur}' n'existe pas !");
                }
                // The profile required depends on the domain. Example: on a purchase document a
                // collaborator who is only a seller is rejected, while one who is only a
                // controller is accepted.
                switch (domaineDocument)
                {
                    case DomaineDocument.Achat:
                        if (!collaborateur.EstAcheteur && !collaborateur.EstControleur)
                        {
                            throw new ArgumentException(
                                $"Le profil du collaborateur {collaborateur.Nom} {collaborateur.Prenom} n'est pas de type Acheteur ou Contrôleur !");
                        }
                        break;
                    // Stock and internal documents accept any existing collaborator. A domain
                    // value with no case here also gets no profile check.
                    case DomaineDocument.Stock:
                    case DomaineDocument.DocumentInterne:
                        break;
                    case DomaineDocument.Vente:
                        if (!collaborateur.EstVendeur)
                        {
                            throw new ArgumentException(
                                $"Le profil du collaborateur {collaborateur.Nom} {collaborateur.Prenom} n'est pas du type Vendeur !");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la devise
        /// </summary>
        /// <param name="idDevise"></param>
        private void CheckDevise(short idDevise)
        {
            // Currency 0 or below counts as not set; any positive index must exist.
            if (idDevise > 0)
            {
                if (Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
                {
                    throw new Exception($"La devise '{idDevise}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la souche d'achat
        /// </summary>
        /// <param name="idSouche"></param>
        private void CheckSoucheAchat(short idSouche)
        {
            // Series 0 or below counts as not set. A positive index must match a row whose
            // S_Intitule is not empty, so a slot without a name counts as missing.
            if (idSouche > 0)
            {
                P_SOUCHEACHATRepository pSoucheAchatRepository = new P_SOUCHEACHATRepository(Context);

                if (pSoucheAchatRepository
                        .GetByWhere(
                            "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
                            new List<System.Data.SqlClient.SqlParameter>()
                            {
                            new System.Data.SqlClient.SqlParameter("@ID",idSouche)
                            }).FirstOrDefault() == null)
                {
                    throw new Exception($"La souche d'achat '{idSouche}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la souche de vente
        /// </summary>
        private void CheckSoucheVente(short idSouche)
        {
            // Same rule as the purchase series, applied to the sales series table.
            if (idSouche > 0)
            {
                P_SOUCHEVENTERepository pSoucheVenteRepository = new P_SOUCHEVENTERepository(Context);

                if (pSoucheVenteRepository
                       .GetByWhere(
                           "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
                           new List<System.Data.SqlClient.SqlParameter>()
                           {
                            new System.Data.SqlClient.SqlParameter("@ID",idSouche)
                           }).FirstOrDefault() == null)
                {
                    throw new Exception($"La souche de vente '{idSouche}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier l'existence de la souche interne
        /// </summary>
        private void CheckSoucheInterne(short idSouche)
        {
            // Same rule again, applied to the internal series table used by
            // CheckInfoDocumentInterne.
            if (idSouche > 0)
            {
                P_SOUCHEINTERNERepository pSoucheInterneRepository = new P_SOUCHEINTERNERepository(Context);

                if (pSoucheInterneRepository
                        .GetByWhere(
                            "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''",
                            new List<System.Data.SqlClient.SqlParameter>()
                            {
                                new System.Data.SqlClient.SqlParameter("@ID",idSouche)
                            }).FirstOrDefault() == null)
                {
                    throw new Exception($"La souche interne '{idSouche}' n'existe pas !");
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier si la centrale d'achat existe est un client
        /// </summary>
        /// <param name="numeroCentraleAchat"></param>
        private void CheckCentraleAchatExisteEtTypeClient(string numeroCentraleAchat)
        {
            // A blank buying group is allowed. A value that is set must be an existing Client.
            if (!string.IsNullOrWhiteSpace(numeroCentraleAchat))
            {
                var tiers = Manager.CommonManager.TiersManager.GetTiers(numeroCentraleAchat);

                if (tiers == null)
                {
                    throw new Exception($"La centrale d'achat '{numeroCentraleAchat}' n'existe pas !");
                }
                if (tiers is Client client)
                {
                    // A customer that has its own buying group cannot act as one, which limits
                    // buying groups to a single level. This case throws ApplicationException,
                    // while the other failures throw Exception.
                    if (!string.IsNullOrEmpty(client.NumeroCentraleAchat))
                    {
                        throw new ApplicationException(
                            $"La centrale d'achat '{client.NumeroTiers}' possède une centrale d'achat '{client.NumeroCentraleAchat}'. Le client '{client.NumeroTiers}' ne peut donc pas être défini comme centrale d'achat !");
                    }
                }
                else
                {
                    throw new Exception($"La centrale d'achat '{numeroCentraleAchat}' n'est pas du type client !");
                }
            }
        }

        /// <summary>
        /// Proc qui permet de vérifier la validité de la langue du document
        /// </summary>
        /// <param name="document"></param>
        private void CheckLangue(Document document)
        {
            // Checks that the language value is defined in the LangueSage enum.
            EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, nameof(document.Langue));
        }

        /// <summary>
        /// Proc qui permet de vérifier les données du port de la centrale d'achat
        /// </summary>
        /// <param name="document"></param>
        private void CheckFraisPortData(Document document)
        {
            // A new checker instance is created for each call, and the shipping-cost rules live
            // there.
            GetNewFraisPortDocumentChecker().CheckFraisPortData(document);
        }

        /// <summary>
        /// Proc qui permet de vérifier la validité de valeurs des Enums du document
        /// </summary>
        /// <param name="document"></param>
        private void CheckEnumsValueValidity(Document document)
        {
            // Checks each enum property of the document. The actions are passed to EnumChecker,
            // which decides how they run and how failures are reported. The last four entries let
            // the compiler infer the enum type from each property.
            EnumChecker.ExecuteCheckIsValidValueActions(new List<Action>
            {
                () => EnumChecker.CheckIsValidPropertyValue<DomaineDocument>(document.Domaine, nameof(document.Domaine)),
                () => EnumChecker.CheckIsValidPropertyValue<LangueSage>(document.Langue, nameof(document.Langue)),
                () => EnumChecker.CheckIsValidPropertyValue<ProvenanceDocument>(document.Provenance, nameof(document.Provenance)),
                () => EnumChecker.CheckIsValidPropertyValue<StatutDocument>(document.Statut, nameof(document.Statut)),
                () => EnumChecker.CheckIsValidPropertyValue<TypeDocument>(document.TypeDocument, nameof(document.TypeDocument)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFraisExpedition, nameof(document.TypeFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypeFrancoPort, nameof(document.TypeFrancoPort)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFraisExpedition, nameof(document.TypePrixFraisExpedition)),
                () => EnumChecker.CheckIsValidPropertyValue(document.TypePrixFrancoPort, nameof(document.TypePrixFrancoPort)),
            });
        }
        #endregion
    }
}
