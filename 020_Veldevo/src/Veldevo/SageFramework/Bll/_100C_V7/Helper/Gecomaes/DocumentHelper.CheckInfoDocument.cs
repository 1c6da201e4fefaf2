using System;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Veldevo.SageFramework.Dal._100C_V2.Repository;
using Veldevo.SageFramework.DataModel;
using System.Data.SqlClient;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    /// <summary>
    /// Librairie des documents commerciaux
    /// </summary>
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Retourne la liste des libelle de type de document
        /// </summary>
        /// <returns>Liste des libelle de type de document</returns>
        public List<DocumentTypeLibelle> GetDocumentTypeLibelleBase()
        {
            return new List<DocumentTypeLibelle>()
            {
                //Domaine = Document de vente
                new DocumentTypeLibelle(){Libelle = "Devis",TypeDocument=TypeDocument.DevisVente},
                new DocumentTypeLibelle(){Libelle = "Bon de commande",TypeDocument=TypeDocument.BonDeCommandeVente},
                new DocumentTypeLibelle(){Libelle = "Préparation de livraison",TypeDocument=TypeDocument.PreparationDeLivraisonVente},
                new DocumentTypeLibelle(){Libelle = "Bon de livraison",TypeDocument=TypeDocument.BonDeLivraisonVente},
                new DocumentTypeLibelle(){Libelle = "Bon de retour",TypeDocument=TypeDocument.BonDeRetourVente},
                new DocumentTypeLibelle(){Libelle = "Bon d’avoir",TypeDocument=TypeDocument.BonAvoirVente},
                new DocumentTypeLibelle(){Libelle = "Facture",TypeDocument=TypeDocument.FactureVente},
                new DocumentTypeLibelle(){Libelle = "Facture comptabilisée",TypeDocument=TypeDocument.FactureComptabiliseeVente},

                //Domaine = Document d'achat
                new DocumentTypeLibelle(){Libelle = "Demande d'achat",TypeDocument=TypeDocument.DemandeAchat},
                new DocumentTypeLibelle(){Libelle = "Préparation de Commande",TypeDocument=TypeDocument.PreparationDeCommandeAchat},
                new DocumentTypeLibelle(){Libelle = "Bon de Commande",TypeDocument=TypeDocument.BonDeCommandeAchat},
                new DocumentTypeLibelle(){Libelle = "Bon de livraison",TypeDocument=TypeDocument.BonDeLivraisonAchat},
                new DocumentTypeLibelle(){Libelle = "Bon de retour",TypeDocument=TypeDocument.BonDeRetourAchat},
                new DocumentTypeLibelle(){Libelle = "Bon d’avoir",TypeDocument=TypeDocument.BonAvoirAchat},
                new DocumentTypeLibelle(){Libelle = "Facture",TypeDocument=TypeDocument.FactureAchat},
                new DocumentTypeLibelle(){Libelle = "Facture comptabilisée",TypeDocument=TypeDocument.FactureComptabiliseeAchat},

                //Domaine = Document de stock
                new DocumentTypeLibelle(){Libelle = "Mouvement d’entrée",TypeDocument=TypeDocument.MouvementEntreeStock},
                new DocumentTypeLibelle(){Libelle = "Mouvement de sortie",TypeDocument=TypeDocument.MouvementDeSortieStock},
                new DocumentTypeLibelle(){Libelle = "Dépréciation de stock",TypeDocument=TypeDocument.DepreciationDeStock},
                new DocumentTypeLibelle(){Libelle = "Virement de dépôt à dépôt",TypeDocument=TypeDocument.VirementDeDepotDepotStock},

                //Domaine = Document interne
                new DocumentTypeLibelle(){Libelle = "Préparation de fabrication",TypeDocument=TypeDocument.PreparationDeFabricationStock},
                new DocumentTypeLibelle(){Libelle = "Ordre de fabrication",TypeDocument=TypeDocument.OrdreDeFabricationStock},
                new DocumentTypeLibelle(){Libelle = "Bon de fabrication",TypeDocument=TypeDocument.BonDeFabricationStock},
            };
        }

        /// <summary>
        /// Retourne la liste des libellé de type de document interne
        /// </summary>
        /// <returns>Liste des libellé de type de document interne</returns>
        public List<DocumentTypeLibelle> GetDocumentTypeInterneLibelle()
        {
            List<DocumentTypeLibelle> list = new List<DocumentTypeLibelle>();
            P_INTERNERepository repository = new P_INTERNERepository(this.Context);
            foreach (var row in repository.GetByWhere("ISNULL(D_Intitule,'')<>''", null))
            {
                // cbIndice values 1 to 7 map in order to the seven internal document types. Rows
                // with a null index become 0 and are skipped with any other index, as are rows
                // with an empty title because of the filter.
                switch (row.cbIndice.GetValueOrDefault())
                {
                    case 1:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.DocumentInterne1 });
                        break;
                    case 2:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.DocumentInterne2 });
                        break;
                    case 3:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.DocumentInterne3 });
                        break;
                    case 4:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.DocumentInterne4 });
                        break;
                    case 5:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.DocumentInterne5 });
                        break;
                    case 6:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.DocumentInterne6 });
                        break;
                    case 7:
                        list.Add(new DocumentTypeLibelle() { Libelle = row.D_Intitule, TypeDocument = TypeDocument.SaisieDuRealise });
                        break;
                    default:
                        break;
                }
            }
            return list;
        }

        /// <summary>
        /// Retourne la liste des règlement d'un document
        /// </summary>
        /// <param name="typeDocument">Type du document</param>
        /// <param name="numeroDocument">Numéro du document</param>
        /// <returns>Liste <see cref="F_DOCREGL"/> des règlements du document</returns>
        public List<Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCREGL> GetListReglementsFromDocument(TypeDocument typeDocument, string numeroDocument)
        {
            var rep = this.GetNewF_DOCREGLRepository();
            List<SqlParameter> parameters = new List<SqlParameter>();
            // A null document number is sent as an empty string, so it matches pieces whose number
            // is empty instead of failing.
            parameters.Add(new SqlParameter("@PIECE", numeroDocument ?? string.Empty));
            parameters.Add(new SqlParameter("@DO_TYPE", (short)typeDocument));
            return rep.GetByWhere("DO_Type = @DO_TYPE AND DO_Piece = @PIECE", parameters);
        }

        /// <summary>
        /// Vérifie si le numéro du document respecte la norme de numérotation
        /// </summary>
        /// <param name="numeroDocument">Numéro du document</param>
        private void CheckNumeroDocument(string numeroDocument)
        {
            // Document numbers are capped at 13 characters; the length check runs first, so a
            // too-long number fails with the length message even if it also holds forbidden
            // characters. A null number throws a NullReferenceException here rather than either
            // message.
            short MaxLengthNumeroDocument = 13;
            if (numeroDocument.Length > MaxLengthNumeroDocument)
            {
                throw new Exception(string.Format("Le numéro du document ne peut pas dépasser {0} caractères !", MaxLengthNumeroDocument));
            }
            // Only ASCII letters and digits pass; spaces, hyphens, slashes and accented letters
            // are rejected. The empty string matches the pattern because of the "*", so an empty
            // number passes both checks.
            if (true != Regex.Match(numeroDocument.ToUpper(), "^[A-Z0-9]*$", RegexOptions.IgnoreCase).Success)
            {
                throw new Exception("Le numéro du document contient les caractères interdits !");
            }
        }

        /// <summary>
        /// Vérifie que les données du document de type devis, commande, préparation de livraison, bon de livraison, bon de retour, bon d'avoir, facture ou facture comptabilisée sont conformes.
        /// </summary>
        /// <param name="document">Document</param>
        private void CheckInfoDocumentVente(Document document)
        {
            if (string.IsNullOrEmpty(document.NumeroTiers))
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
            if (null == tiers)
            {
                throw new Exception("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
            }
            if (!(tiers is Client))
            {
                throw new Exception("Le tiers '" + document.NumeroTiers + "' n'est pas un client !");
            }
            // Prospects may only appear on quotes (Devis). Every other sales type is rejected with
            // an ArgumentException.
            if (tiers.EstProspect && document.TypeDocument != TypeDocument.DevisVente)
            {
                throw new ArgumentException(string.Format("Le client '{0}' est un prospect mais il n'est pas possible d'affecter un prospect à un document de type '{1}' !", tiers.NumeroTiers, document.TypeDocument));
            }

            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                // When the document has no payer, it takes the customer's own payer if one is set.
                // A blank or whitespace payer on the customer record is stored as null rather than
                // as an empty string.
                if (string.IsNullOrWhiteSpace(tiers.NumeroTiersPayeur))
                {
                    document.NumeroTiersPayeur = null;
                }
                else
                {
                    document.NumeroTiersPayeur = tiers.NumeroTiersPayeur;
                }
            }
            else
            {
                // A payer equal to the customer itself is accepted without a lookup. A different
                // payer must be an existing non-prospect customer.
                if (document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);//Retourne null si aucun tiers ne correspond
                    if (tiersPayeur == null || !(tiersPayeur is Client))
                    {
                        throw new Exception("Le client payeur '" + document.NumeroTiersPayeur + "' n'existe pas !");
                    }
                    if (tiersPayeur.EstProspect)
                    {
                        throw new ArgumentException("Il n'est pas possible de définir un prospect ('" + document.NumeroTiersPayeur + "') en tant que client payeur !");
                    }
                }
            }

            // The checks below run in a fixed order and stop at the first failure, so only one
            // error is reported for each call.
            this.CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            CheckSoucheVente(document.IdSouche);
            CheckCategorieTarifaire(document.IdCategorieTarifaire);
            CheckCategorieComptable(document.IdCategorieComptable);
            CheckModeExpedition(document.IdModeExpedition);
            document.IdConditionLivraison = CheckConditionLivraison(document.IdConditionLivraison);
            CheckModeleReglement(document.IdModeleReglement);
            CheckDepot(document.IdDepot);
            CheckSectionAnalytique(document.SectionAnalytique);
            CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckDevise(document.IdDevise);
            // The delivery address is looked up together with the customer number, so an address
            // that belongs to another customer is reported as missing.
            this.CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Vérifie que les données du document de type demande d'achat, préparation de commande, bon de commande, bon de livraison, bon de retour, bon d'avoir,
        /// facture ou facture comptabilisée fournisseur sont conformes
        /// </summary>
        /// <param name="document">Document</param>
        private void CheckInfoDocumentAchat(Document document)
        {
            if (string.IsNullOrEmpty(document.NumeroTiers))
            {
                throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
            }

            Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);
            if (tiers == null)
            {
                throw new Exception(string.Format("Le tiers '{0}' n'existe pas !", document.NumeroTiers));
            }
            if (!(tiers is Fournisseur))
            {
                throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un fournisseur !");
            }

            if (!string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                if (document.NumeroTiers != document.NumeroTiersPayeur)
                {
                    Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);//Retourne null si aucun tiers ne correspond
                    if (tiersPayeur == null || !(tiersPayeur is Fournisseur))
                    {
                        throw new Exception(string.Format("Le fournisseur payeur '{0}' n'existe pas !", document.NumeroTiersPayeur));
                    }
                }
            }

            // Purchase documents must leave the purchasing-group number empty. A value made only
            // of whitespace counts as empty.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception(string.Format("Il est impossible de définir une centrale d'achat sur un document d'achat !"));
            }
            this.CheckSoucheAchat(document.IdSouche);
            this.CheckCategorieTarifaire(document.IdCategorieTarifaire);
            this.CheckCategorieComptable(document.IdCategorieComptable);
            this.CheckModeExpedition(document.IdModeExpedition);
            document.IdConditionLivraison = this.CheckConditionLivraison(document.IdConditionLivraison);
            this.CheckModeleReglement(document.IdModeleReglement);
            this.CheckDepot(document.IdDepot);
            this.CheckSectionAnalytique(document.SectionAnalytique);
            this.CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            this.CheckDevise(document.IdDevise);
            CheckLangue(document);
            CheckFraisPortData(document);
        }

        /// <summary>
        /// Vérifie que les données du document de type mouvement d'entrée, mouvement de sortie, dépréciation de stock
        /// et virement de dépôt à dépôt sont conformes
        /// </summary>
        /// <param name="document">Document</param>
        private void CheckInfoDocumentStock(Document document)
        {
            this.CheckSectionAnalytique(document.SectionAnalytique);
            int idDepot = 0;
            // Stock documents carry the source warehouse id in NumeroTiers. A value that is not an
            // integer, including null or empty, is reported as a nonexistent warehouse.
            if (int.TryParse(document.NumeroTiers, out idDepot))
            {
                CheckDepot(idDepot);
            }
            else
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", document.NumeroTiers));
            }

            // The zero test comes after CheckDepot, which accepts 0 without a lookup, so a
            // NumeroTiers of "0" is caught only by this test.
            if (idDepot == 0)
            {
                throw new Exception("Le dépôt est obligatoire !");
            }

            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                // A warehouse transfer also needs a destination warehouse in IdDepot, and 0 is
                // rejected here. Other stock types ignore IdDepot.
                if (document.IdDepot == 0)
                {
                    throw new Exception(string.Format("Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !"));
                }

                this.CheckDepot(document.IdDepot);
            }

            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
            {
                throw new Exception("Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !");
            }
        }

        /// <summary>
        /// Vérifie que les données du document de type devis, commande, préparation de livraison, bon de livraison,
        /// bon de retour, bon d'avoir, facture ou facture comptabilisée interne sont conformes
        /// </summary>
        /// <param name="document">Document</param>
        private void CheckInfoDocumentInterne(Document document)
        {
            // The Affaire type skips all third-party, numbering-series and price checks. Only the
            // purchasing-group ban below and the shared warehouse, section, staff and language
            // checks apply to it.
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                // An internal type is accepted only if its internal settings row has a non-empty
                // title, because GetDocumentTypeInterneLibelle leaves out rows with no title.
                if (this.GetDocumentTypeInterneLibelle().Where(o => o.TypeDocument == document.TypeDocument).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument));
                }
                if (string.IsNullOrEmpty(document.NumeroTiers))
                {
                    throw new Exception("Le champ 'Document.NumeroTiers' est obligatoire !");
                }

                Tiers tiers = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiers);

                if (tiers == null)
                {
                    throw new ArgumentException("Le tiers '" + document.NumeroTiers + "' n'existe pas !");
                }
                if (!(tiers is Client))
                {
                    throw new ArgumentException("Le tiers " + document.NumeroTiers + " n'est pas un client !");
                }

                //Vérification client payeur
                if (!string.IsNullOrEmpty(document.NumeroTiersPayeur))
                {
                    if (document.NumeroTiers != document.NumeroTiersPayeur)
                    {
                        Tiers tiersPayeur = this.Manager.CommonManager.TiersManager.GetTiers(document.NumeroTiersPayeur);//Retourne null si aucun tiers ne correspond
                        if (tiersPayeur == null || !(tiersPayeur is Client))
                        {
                            throw new Exception(string.Format("Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur));
                        }
                    }
                }
                this.CheckSoucheInterne(document.IdSouche);
                this.CheckCategorieTarifaire(document.IdCategorieTarifaire);
                this.CheckModeExpedition(document.IdModeExpedition);
                document.IdConditionLivraison = this.CheckConditionLivraison(document.IdConditionLivraison);
                this.CheckAdresseLivraison(document.NumeroTiers, document.IdAdresseLivraison);
                this.CheckDevise(document.IdDevise);

                this.CheckCentraleAchatExisteEtTypeClient(document.NumeroCentraleAchat);
            }
            else
            {
                // Vérification code CC
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    throw new ArgumentException("Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !");
                }
            }
            // These checks run for every internal document, including Affaire.
            this.CheckDepot(document.IdDepot);
            this.CheckSectionAnalytique(document.SectionAnalytique);
            this.CheckCollaborateur(document.IdCollaborateur, document.Domaine);
            CheckLangue(document);
        }

        /// <summary>
        /// Vérifie que la catégorie tarifaire existe
        /// </summary>
        /// <param name="idCategorieTarifaire">Elément Id</param>
        private void CheckCategorieTarifaire(short idCategorieTarifaire)
        {
            // Zero means no price category and is not looked up.
            if (idCategorieTarifaire != 0 && this.Manager.Gecomaes.CategorieTarifaireManager.GetByIndice(idCategorieTarifaire) == null)
            {
                throw new Exception(string.Format("La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire));
            }
        }

        /// <summary>
        /// Vérifie l'existance de la catégorie comptable
        /// </summary>
        /// <param name="idCategorieComptable">Elément Id</param>
        private void CheckCategorieComptable(short idCategorieComptable)
        {
            if (idCategorieComptable != 0)
            {
                // The index is accepted if it exists as either a purchase or a sales accounting
                // category, whatever the document's domain. Zero means none and skips the lookup.
                if (this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat(idCategorieComptable) == null
                    && this.Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente(idCategorieComptable) == null)
                {
                    throw new Exception(string.Format("La catégorie comptable '{0}' n'existe pas !", idCategorieComptable));
                }
            }
        }

        /// <summary>
        /// Vérifie l'existance du mode d'expédition de l'entête et propage les changements du mode d'expédition aux lignes du document
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/> à modifier</param>
        /// <param name="value">Valeur à vérifier</param>
        private void CheckAndMapUpdateChampsExpedition(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // Check du mode d'expédition
            short idModeExpedition = CheckModeExpedition(value);

            //Propage le changement aux lignes du document
            this.GetNewDocumentLigneHelper().AppliquerModeExpedition((TypeDocument)fDocEnTete.DO_Type.Value, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        /// <summary>
        /// Vérifie l'existance du mode d'expédition
        /// </summary>
        /// <param name="value">Elément Id</param>
        private short CheckModeExpedition(object value)
        {
            // Convert du mode d'expédition
            short idModeExpedition;
            // value.ToString() throws a NullReferenceException when value is null, before the
            // conversion message can be built. A non-numeric value, or one outside the short
            // range, fails TryParse and produces the conversion message.
            if (!short.TryParse(value.ToString(), out idModeExpedition))
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de mode d'expédition !", value));
            }

            // Existance du mode d'expédition dans la base
            if (this.Manager.Gecomaes.ModeExpeditionManager.GetByIndice(idModeExpedition) == null)
            {
                throw new ArgumentException(string.Format("Il n'existe pas de mode d'expédition ayant la propriété {0} = {1} !", "Id", idModeExpedition));
            }
            return idModeExpedition;
        }

        /// <summary>
        /// Vérifie l'existance du représentant de l'entête de document et l'affecte à l'entête
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/> à modifier</param>
        /// <param name="value">Valeur à vérifier</param>
        private void CheckAndMapUpdateChampsRepresentant(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // Check du collaborateur
            int idCollaborateur = CheckRepresentant(value);

            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);

        }

        /// <summary>
        /// Mappe les champs du représentant
        /// </summary>
        private void MapUpdateChampsRepresentant(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            // Validates against the domain stored on the header. A null domain becomes 0 and is
            // cast to DomaineDocument.
            CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = idCollaborateur;
        }

        /// <summary>
        /// Convertit la valeur en numéro de représentant
        /// </summary>
        /// <param name="value">Elément Id</param>
        private int CheckRepresentant(object value)
        {
            try
            {
                // Convert.ToInt32 turns null into 0, and CheckCollaborateur then skips the lookup
                // for 0, so a null representative clears CO_No without raising an error.
                int idCollaborateur = Convert.ToInt32(value);
                return idCollaborateur;
            }
            catch
            {
                throw new ArgumentException(string.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}'.", value));
            }
        }

        /// <summary>
        /// Vérifie l'existance de la condition de livraison dans F_CONDELIV d'après son indice
        /// </summary>
        /// <param name="idConditionLivraison"><see cref="F_CONDELIV"/> à vérifier</param>
        /// <returns>Valeur recalculée</returns>
        private short CheckConditionLivraison(short idConditionLivraison)
        {
            short idConditionLivraisonCorrigee = idConditionLivraison;
            if (idConditionLivraison < 0)
            {
                throw new ArgumentException(string.Format("La condition de livraison {0} est invalide !", idConditionLivraison));
            }
            // Indices 0 and 1 are accepted without a lookup, and only values above 1 must exist in
            // the table. For example, 0 and 1 both pass, 5 passes only if condition 5 exists, and
            // -2 was already rejected above.
            if (idConditionLivraison > 1 && this.Manager.Gecomaes.ConditionLivraisonManager.GetByIndice(idConditionLivraison) == null)
            {
                throw new Exception(string.Format("La condition de livraison '{0}' n'existe pas !", idConditionLivraison));
            }
            // Condition Id 0 == null == 1
            if (idConditionLivraison == 0)
            {
                idConditionLivraisonCorrigee = 1;
            }

            return idConditionLivraisonCorrigee;
        }

        /// <summary>
        /// Vérifie l'existance du modèle de réglement
        /// </summary>
        /// <param name="idModeleReglement">Id</param>
        private void CheckModeleReglement(int idModeleReglement)
        {
            // The value -1 is allowed and, like 0, skips the existence lookup; only values of -2
            // or less are rejected outright. Positive values must exist.
            if (idModeleReglement < -1)
            {
                throw new ArgumentException(string.Format("La valeur de modèle de réglement {0} est invalide !", idModeleReglement));
            }

            if (idModeleReglement > 0 && this.Manager.CommonManager.ModeleReglementManager.GetByIndice(idModeleReglement) == null)
            {
                throw new Exception(string.Format("Le modèle de règlement '{0}' n'existe pas !", idModeleReglement));
            }
        }

        /// <summary>
        /// Convertit et vérifie l'existance du dépôt de l'entête de document
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/> à modifier</param>
        /// <param name="value">Valeur à vérifier</param>
        private void CheckAndMapChampsDepot(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            short idDepot = CheckDepot(value);
            fDocEnTete.DE_No = idDepot;
        }

        /// <summary>
        /// Convertit et vérifie l'existance du dépôt
        /// </summary>
        /// <param name="value">Elément Id</param>
        private short CheckDepot(object value)
        {
            short idDepot = -1;

            try
            {
                idDepot = Convert.ToInt16(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en identifiant de dépôt !", value));
            }
            // Zero and negative values pass without a lookup and are returned as they are. A value
            // outside the short range makes Convert.ToInt16 throw, which surfaces as the
            // conversion message.
            if (idDepot > 0 && this.Manager.Gecomaes.StockManager.GetListDepot(new CriteriaComparison("Id", ComparisonOperator.Equals, idDepot), null).FirstOrDefault() == null)
            {
                throw new Exception(string.Format("Le dépôt '{0}' n'existe pas !", idDepot));
            }

            return idDepot;
        }

        /// <summary>
        /// Convertit et vérifie l'existance d'une valeur d'escompte
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/> à modifier</param>
        /// <param name="value">Valeur à vérifier</param>
        private void CheckAndMapChampEscompte(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // Check escompte
            decimal txEscompte = CheckEscompte(value);
            fDocEnTete.DO_TxEscompte = txEscompte;
        }

        /// <summary>
        /// Convertit et vérifie l'existance d'une valeur d'escompte
        /// </summary>
        /// <param name="value">Elément Id</param>
        private decimal CheckEscompte(object value)
        {
            decimal txEscompte = -1;

            // Convert escompte
            try
            {
                // Convert.ToDecimal turns null into 0, so a null value gives a rate of 0 rather
                // than an error.
                txEscompte = Convert.ToDecimal(value);
            }
            catch
            {
                throw new Exception(string.Format("Impossible de convertir '{0}' en valeur d'escompte !", value));
            }
            // The only bounds are an upper limit of 100 and a lower limit of -999999999999.9999,
            // which is the most negative value with 12 integer digits and 4 decimals. Negative
            // rates down to that bound are accepted.
            if (txEscompte > 100)
            {
                throw new Exception(string.Format("Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", txEscompte));
            }
            if (txEscompte < -999999999999.9999M)
            {
                throw new Exception(string.Format("La valeur de l'escompte '{0}' est hors limite !", txEscompte));
            }
            return txEscompte;
        }

        /// <summary>
        /// Vérifie l'existance de la section anlytique de l'entête de document et l'affecte à l'entête
        /// </summary>
        /// <param name="fDocEnTete"><see cref="F_DOCENTETE"/> à modifier</param>
        /// <param name="value">Valeur à vérifier</param>
        private void CheckAndMapUpdateChampsAffaire(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, object value)
        {
            // Check de l'affaire
            string sectionAnalytique = CheckSectionAnalytique(value);

            MapUpdateChampsAffaire(fDocEnTete, sectionAnalytique);
        }

        /// <summary>
        /// Mappe les champs de l'affaire
        /// </summary>
        private void MapUpdateChampsAffaire(Veldevo.SageFramework.Dal._100C_V6.Dto.F_DOCENTETE fDocEnTete, string value)
        {
            fDocEnTete.CA_Num = value;
        }

        /// <summary>
        /// Convertit un objet en chaine de caractères
        /// </summary>
        /// <param name="objet">Objet</param>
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
        /// Vérifie l'existance de la section analytique dans F_COMPTEA
        /// </summary>
        /// <param name="sectionAnalytique">Elément Id</param>
        private string CheckSectionAnalytique(object sectionAnalytique)
        {
            string sectionAnalytiqueConvert = ConvertObjectToString(sectionAnalytique);

            // Existance dans la base des données, la section analytique
            if (!string.IsNullOrWhiteSpace(sectionAnalytiqueConvert) && null == this.GetSectionAnalytiquePlanAffaire(sectionAnalytiqueConvert))
            {
                throw new Exception(string.Format("Code affaire '{0}' n'existe pas !", sectionAnalytiqueConvert));
            }

            return sectionAnalytiqueConvert;
        }

        /// <summary>
        /// Retourne le compte analytique avec la section analytique définie dans P_PARAMETRECIAL P_ChpAnalDoc
        /// </summary>
        /// <param name="sectionAnalytique">Section analytique</param>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire(string sectionAnalytique)
        {
            // The section is searched in the analytic plan whose number comes from P_ChpAnalDoc in
            // the first parameter row. With no parameter row, null is returned, so any non-empty
            // section is reported as unknown.
            if (!string.IsNullOrEmpty(sectionAnalytique))
            {
                Veldevo.SageFramework.Dal._100C_V3.Repository.P_PARAMETRECIALRepository rep = new Veldevo.SageFramework.Dal._100C_V3.Repository.P_PARAMETRECIALRepository(this.Context);
                var parametrecial = rep.GetAll().FirstOrDefault();
                if (parametrecial != null)
                {
                    short chpAnalDoc = parametrecial.P_ChpAnalDoc.GetValueOrDefault();
                    return this.Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(chpAnalDoc, sectionAnalytique);
                }
            }
            return null;
        }

        /// <summary>
        /// Retourne la section du compte analytique du plan défini dans P_PARAMETRECIAL P_ChpAnalDoc
        /// </summary>
        /// <param name="sectionAnalytique">Section analytique</param>
        private string GetValidSectionAnalytiqueAffaire(string sectionAnalytique)
        {
            var compte = GetSectionAnalytiquePlanAffaire(sectionAnalytique);
            if (null != compte)
            {
                return compte.Section;
            }

            // Returns an empty string, never null, when the section is not found.
            return string.Empty;
        }

        /// <summary>
        /// Vérifie si l'adresse de livraison existe
        /// </summary>
        /// <param name="numeroTiers">Numéro du tiers</param>
        /// <param name="idAdresseLivraison">Id de l'adresse de livraison</param>
        private void CheckAdresseLivraison(string numeroTiers, int idAdresseLivraison)
        {
            // Zero or negative ids mean no delivery address and skip the lookup.
            if (idAdresseLivraison > 0)
            {
                if (this.Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison(numeroTiers, idAdresseLivraison) == null)
                {
                    throw new Exception(string.Format("L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison));
                }
            }
        }

        /// <summary>
        /// Vérifie si le collaborateur existe
        /// </summary>
        /// <param name="idCollaborateur">Id du collaborateur</param>
        private void CheckCollaborateur(int idCollaborateur, DomaineDocument domaineDocument)
        {
            // Zero or negative ids mean no staff member and skip all checks.
            if (idCollaborateur > 0)
            {
                var collabo = this.Manager.Gecomaes.CollaborateurManager.GetCollaborateur(idCollaborateur);
                if (collabo == null)
                {
                    throw new Exception(string.Format("Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur));
                }
                // Purchase documents need a buyer or controller profile, while sales and internal
                // documents need a seller profile. Other domains only need the staff member to
                // exist.
                switch (domaineDocument)
                {
                    case DomaineDocument.Achat:
                        if (!collabo.EstAcheteur && !collabo.EstControleur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collabo.Nom + " " + collabo.Prenom + " n'est pas de type Acheteur ou Contrôleur !");
                        }
                        break;
                    case DomaineDocument.Vente:
                    case DomaineDocument.DocumentInterne:
                        if (!collabo.EstVendeur)
                        {
                            throw new ArgumentException("Le profil du collaborateur " + collabo.Nom + " " + collabo.Prenom + " n'est pas du type Vendeur !");
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Vérifie si la devise existe
        /// </summary>
        /// <param name="idDevise">Id de la devise</param>
        private void CheckDevise(short idDevise)
        {
            // Zero or negative ids mean no currency and are not looked up.
            if (idDevise > 0)
            {
                if (this.Manager.CommonManager.DeviseManager.GetByIndice(idDevise) == null)
                {
                    throw new Exception(string.Format("La devise '{0}' n'existe pas !", idDevise));
                }
            }
        }

        /// <summary>
        /// Vérifie si la souche d'achat existe
        /// </summary>
        /// <param name="idSouche">Id de la souche d'achat</param>
        private void CheckSoucheAchat(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEACHATRepository rep = new P_SOUCHEACHATRepository(this.Context);
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@ID", idSouche));
                // A numbering series exists only if its row has a non-blank title. Zero or
                // negative ids are treated as none and are not checked.
                if (rep.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", parameters).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche d'achat '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Vérifie si la souche de vente existe
        /// </summary>
        /// <param name="idSouche">Id de la souche de vente</param>
        private void CheckSoucheVente(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEVENTERepository rep = new P_SOUCHEVENTERepository(this.Context);
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@ID", idSouche));
                if (rep.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", parameters).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche de vente '{0}' n'existe pas !", idSouche));
                }
            }
        }

        /// <summary>
        /// Vérifie si la souche interne existe
        /// </summary>
        /// <param name="idSouche">Id de la souche interne</param>
        private void CheckSoucheInterne(short idSouche)
        {
            if (idSouche > 0)
            {
                P_SOUCHEINTERNERepository rep = new P_SOUCHEINTERNERepository(this.Context);
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@ID", idSouche));
                if (rep.GetByWhere("cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", parameters).FirstOrDefault() == null)
                {
                    throw new Exception(string.Format("La souche interne '{0}' n'existe pas !", idSouche));
                }
            }
        }
    }
}
