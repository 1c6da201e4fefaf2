using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.DataModel.Enum;
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.Dal._100C.Dto;
using Objets100cLib;
using Veldevo.SageFramework.Dal._100C.Repository;

namespace Veldevo.SageFramework.Bll._100C.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        public void UpdateEnteteDocument(UpdateEnteteDocument updateEnteteDoc, bool sendMail = false)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                   Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            if (string.IsNullOrEmpty(updateEnteteDoc.NumeroDocument))
            {
                throw new SageFrameworkDataModelException(string.Format("Impossible de mettre à jour l'entête du document (CollaboratorId : '{0}') : NumeroDocument est nul !", updateEnteteDoc.CollaboratorId));
            }

            // An unknown type defaults to a quote, so the lookup below searches quotes when the
            // caller gave no type.
            if (updateEnteteDoc.TypeDocument == TypeDocument.Unknown)
            {
                updateEnteteDoc.TypeDocument = TypeDocument.Quote;
            }

            // Recherche du document avec le numéro de pièce et le type de document
            var critereLogical = new CriteriaLogical
            {
                Criterias = new List<ICriteria>
                    {
                        new Criteria { Name = DocumentFields.F_DOCENTETE_DO_Piece.Name, Operator = Operator.Equal, Value = updateEnteteDoc.NumeroDocument },
                        new Criteria { Name = DocumentFields.F_DOCENTETE_DO_Type.Name, Operator = Operator.Equal, Value = (short)updateEnteteDoc.TypeDocument }
                    },
                LogicOperator = LogicOperator.And
            };

            // Récupération du document existant
            F_DOCENTETE fDocEnTete = repository.Get(critereLogical);
            // A number and type pair with no matching header is an error, not a silent no-op.
            if (fDocEnTete == null)
            {
                throw new SageFrameworkDataModelException($"Le document {updateEnteteDoc.NumeroDocument} (Type: {updateEnteteDoc.TypeDocument}) n'a pas été trouvé.");
            }

            // Appliquer les modifications dans la liste ValueList
            foreach (var updateEnteteData in updateEnteteDoc.ValueList)
            {
                // Keys are matched exactly and case-sensitively; unknown keys, including the total
                // keys handled further down, fall to the default and leave the header unchanged.
                // When a key appears twice, the last value wins.
                switch (updateEnteteData.Key)
                {
                    case "DO_StatutOF":
                        // Numeric fields take null as "no value"; any other value goes through
                        // Convert, which throws on text that is not a number or on a value outside
                        // the short range.
                        fDocEnTete.DO_StatutOF = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_TypeOF":
                        fDocEnTete.DO_TypeOF = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Affaire":
                        // Text and date fields treat both null and an empty string as DBNull, so
                        // an empty value clears the column instead of storing "".
                        fDocEnTete.DO_Affaire = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Reference":
                        fDocEnTete.DO_Reference = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Contact":
                        fDocEnTete.DO_Contact = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Valide":
                        fDocEnTete.DO_Valide = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Cloture":
                        fDocEnTete.DO_Cloture = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Imprim":
                        fDocEnTete.DO_Imprim = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_TxEscompte":
                        fDocEnTete.DO_TxEscompte = updateEnteteData.Value == null ? (double?)null : Convert.ToDouble(updateEnteteData.Value);
                        break;
                    case "DO_RefPaiement":
                        fDocEnTete.DO_RefPaiement = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Heure":
                        fDocEnTete.DO_Heure = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "CT_Num":
                        fDocEnTete.CT_Num = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Condition":
                        fDocEnTete.DO_Condition = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_DateLivr":
                        fDocEnTete.DO_DateLivr = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Expedit":
                        fDocEnTete.DO_Expedit = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Tarif":
                        fDocEnTete.DO_Tarif = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Taxe1":
                        fDocEnTete.DO_Taxe1 = updateEnteteData.Value == null ? (double?)null : Convert.ToDouble(updateEnteteData.Value);
                        break;
                    case "DO_Taxe2":
                        fDocEnTete.DO_Taxe2 = updateEnteteData.Value == null ? (double?)null : Convert.ToDouble(updateEnteteData.Value);
                        break;
                    case "DO_Taxe3":
                        fDocEnTete.DO_Taxe3 = updateEnteteData.Value == null ? (double?)null : Convert.ToDouble(updateEnteteData.Value);
                        break;
                    case "DO_TypeFrais":
                        fDocEnTete.DO_TypeFrais = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_FranceSurf":
                        fDocEnTete.DO_FranceSurf = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Transaction":
                        fDocEnTete.DO_Transaction = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_NbFacture":
                        fDocEnTete.DO_NbFacture = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_BLFact":
                        fDocEnTete.DO_BLFact = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_TxRemPied":
                        fDocEnTete.DO_TxRemPied = updateEnteteData.Value == null ? (double?)null : Convert.ToDouble(updateEnteteData.Value);
                        break;
                    case "DO_MontRemPied_HT":
                        // Unlike the text fields, only null becomes DBNull here; an empty string
                        // is stored as given.
                        fDocEnTete.DO_MontRemPied_HT = updateEnteteData.Value == null ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_MontRemPied_TTC":
                        fDocEnTete.DO_MontRemPied_TTC = updateEnteteData.Value == null ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_TypeLigneMT":
                        fDocEnTete.DO_TypeLigneMT = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_TypePiece":
                        fDocEnTete.DO_TypePiece = updateEnteteData.Value == null ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Ecart":
                        fDocEnTete.DO_Ecart = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Regime":
                        fDocEnTete.DO_Regime = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_Souche":
                        fDocEnTete.DO_Souche = updateEnteteData.Value == null ? (short?)null : Convert.ToInt16(updateEnteteData.Value);
                        break;
                    case "DO_NbColis":
                        fDocEnTete.DO_NbColis = updateEnteteData.Value == null ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_TypeColis":
                        fDocEnTete.DO_TypeColis = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    case "DO_Transport":
                        fDocEnTete.DO_Transport = updateEnteteData.Value == null || string.IsNullOrEmpty(updateEnteteData.Value.ToString()) ? (object)DBNull.Value : updateEnteteData.Value;
                        break;
                    default:
                        break;
                }
            }



            foreach (UpdateEnteteData updateEnteteData in updateEnteteDoc.ValueList)
            {  

                // Totals are only recomputed when at least one total key is present, the
                // end-of-document calculation mode is MDT_SELON_MP and the formula manager forces
                // footer calculation. The outer loop stops after the first matching key, so the
                // recalculation runs at most once per call.
                if ((updateEnteteData.Key == "DO_TotalHT" ||
                  updateEnteteData.Key == "DO_TotalTTC" ||
                  updateEnteteData.Key == "DO_NetTaxe" ||
                  updateEnteteData.Key == "DO_TotalHTNet" ||
                  updateEnteteData.Key == "DO_TotalTTCNet") && DocumentEndCalculationType.MDT_SELON_MP == Manager.CommonManager.UtilitiesManager.GetDocumentEndCalculationType() &&
                    Manager.CommonManager.FormuleManager.ForceCalculPiedDocument() &&
                    updateEnteteDoc.NumeroDocument != null)
                {
                    //init valeur ok
                    updateEnteteDoc.TypeDocument = (TypeDocument)fDocEnTete.DO_Type;
                    // The document is reloaded by number only, after the type was reset from the
                    // stored header; SaveDocumentTotal recomputes totals before the header itself
                    // is written below.
                    Document doc = Manager.CommonManager.DocumentManager.GetDocument(updateEnteteDoc.NumeroDocument);
                    Manager.CommonManager.DocumentManager.SaveDocumentTotal(doc);

                    //Update des champs de l'interface, séparateur décimal différent
                    foreach (UpdateEnteteData updateEnTete in updateEnteteDoc.ValueList)
                    {
                        // Values sent for total keys are overwritten with the computed totals, so
                        // the caller's ValueList reflects the stored figures rather than what it
                        // sent.
                        switch (updateEnTete.Key)
                        {
                            case "DO_TotalHT":
                                updateEnTete.Value = doc.TotalHT;
                                break;
                            case "DO_TotalHTNet":
                                updateEnTete.Value = doc.TotalHTNet;
                                break;
                            case "DO_TotalTTCNet":
                                updateEnTete.Value = doc.TotalTTCNet;
                                break;
                            case "DO_TotalTTC":
                                updateEnTete.Value = doc.TotalTTC;
                                break;
                            case "DO_NetTaxe":
                                updateEnTete.Value = doc.NetTaxe;
                                break;
                            default:
                                break;
                        }
                    }
                    // One recalculation already covers every total key, so the remaining entries
                    // need no further pass.
                    break;
                }
            }




            // Enregistrer les modifications
            repository.Update(fDocEnTete);

            // The display refresh is tied to the sendMail flag and runs only after the update has
            // been saved.
            if (sendMail)
            {
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay(updateEnteteDoc.TypeDocument, updateEnteteDoc.NumeroDocument, Veldevo.SageFramework.DataModel.Enum.OperationType.MiseAJour);
            }


        }

        public void UpdateEnteteDocuments(ListUpdateEnteteDoc listUpdateEnteteDoc, bool sendMail = false)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Création du dictionnaire performant basé sur DO_Piece et DO_Type
            var documentsDict = repository.GetTable()
                .ToDictionary(d => (d.DO_Piece, (TypeDocument)d.DO_Type.Value));
            
            // Liste pour stocker les documents trouvés
            var fDocTrouves = new List<F_DOCENTETE>();

            // Traitement des documents pour mise à jour
            foreach (var doc in listUpdateEnteteDoc.Documents)
            {
                // Documents whose number and type match no header are skipped without an error.
                if (documentsDict.TryGetValue((doc.NumeroDocument, doc.TypeDocument), out var fDocEnTete))
                {
                    // Ajouter les informations libres au document
                    foreach (var infoLibre in doc.InfosLibresList)
                    {
                        // Free information values are set on the loaded headers, which are then
                        // collected in fDocTrouves for the update and refresh loops below.
                        fDocEnTete.SetInfoLibreValue(infoLibre.Name, infoLibre.Value);
                    }
                    fDocTrouves.Add(fDocEnTete);
                }
            }
            // Mise à jour et rafraîchissement d'affichage des documents trouvés
            fDocTrouves.ForEach(fDoc =>
            {
                repository.Update(fDoc);
            });
            fDocTrouves.ForEach(fDoc =>
            {
                Manager.CommonManager.UtilitiesManager.RefreshSageDocumentDisplay((TypeDocument)fDoc.DO_Type, fDoc.DO_Piece, Veldevo.SageFramework.DataModel.Enum.OperationType.MiseAJour);
            });
        }

        /// <summary>
        /// Modifie le statut des documents selon pour les documents qui requiert un statut (Affaire, les offres, les projets
        /// </summary>
        /// <param name="documentNumbers"></param>
        /// <param name="statut"></param>
        public void UpdateEnteteAffaireStatus(string[] documentNumbers, EnumDocumentStatus statut)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Récupération des documents correspondant aux critères
            var docs = repository.GetTable()
               .Where(d => documentNumbers.Contains(d.DO_Piece))
              .ToList();

            // Modification du statut
            foreach (var doc in docs)
            {
                // The status enum is stored through its numeric value as a short.
                doc.DO_StatutOF = (short)statut;
            }

            // Sauvegarde le statut pour chaque documents spécifiés
            // Sauvegarder la mise à jour
            foreach (var doc in docs)
            {
                repository.Update(doc);
            }
        }

        /// <summary>
        /// Mets a jour le champs quote_statut de F_DOCENTETE de amanager.
        /// </summary>
        /// <param name="documentNumber"></param>
        /// <param name="statut"></param>
        public void UpdateEnteteQuoteStatus(string documentNumber, EnumDocumentStatus statut)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Récupération des documents correspondant aux critères
            var docs = repository.GetTable()
               .Where(d => d.DO_Piece == documentNumber)
               .ToList();

            

            // Modification du statut
            foreach (var doc in docs)
            {
                doc.DO_StatutOF = (short)statut;
            }

            // Sauvegarder la mise à jour
            foreach (var doc in docs)
            {
                repository.Update(doc);
            }

        }

        /// <summary>
        /// Modifie le statut de la livraison.
        /// </summary>
        /// <param name="numeroDocument"></param>
        /// <param name="statut"></param>
        public void UpdateEnteteDeliveryStatus(string numeroDocument, EnumDeliveryStatus statut)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Récupération des documents correspondant aux critères
            var docs = repository.GetTable()
               .Where(d => d.DO_Piece == numeroDocument)
               .ToList();

            // Modification du statut de la livraison
            foreach (var doc in docs)
            {
                // The delivery status value is written into DL_No as an int.
                doc.DL_No = (int)statut;
            }

            // Sauvegarder la mise à jour
            foreach (var doc in docs)
            {
                repository.Update(doc);
            }

        }

        /// <summary>
        /// Modifie le statut des documents.
        /// </summary>
        /// <param name="documentNumbers">tableau contenant les numéros de document</param>
        /// <param name="statut">statut a utiliser.</param>
        public void UpdateEnteteStatus(string[] documentNumbers, StatutGeco statut)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Récupération des documents correspondant aux critères
            var docs = repository.GetTable()
               .Where(d => documentNumbers.Contains(d.DO_Piece))
               .ToList();

           

            // Modification du statut
            foreach (var doc in docs)
            {
                doc.DO_StatutGeco = (StatutGeco)statut;
            }

            // Sauvegarder la mise à jour
            foreach (var doc in docs)
            {
                repository.Update(doc);
            }
        }

        /// <summary>
        /// Met fin à un documents de projet
        /// </summary>
        /// <param name="numeroDocument">Le numéro de document à mettre à jour </param>
        /// <param name="doCloture">la valeur de la clôture. Vérifier la valeur avant de mettre à jour.</param>
        public void UpdateProjectEnd(string numeroDocument, DoCloture doCloture)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Récupération des documents correspondant aux critères
            var docs = repository.GetTable()
               .Where(d => d.DO_Piece == numeroDocument)
               .ToList();
            

            // Modification du statut Du Document
            foreach (var doc in docs)
            {
                doc.DO_Cloture = (short)doCloture;
            }

            // Sauvegarder la mise à jour
            foreach (var doc in docs)
            {
                repository.Update(doc);
            }
        }

        /// <summary>
        /// Met à jour la référence d'un document pour le trier de sorte à ce qu'il apparaisse en premier dans des affichages triés par pièce décroissante 
        /// </summary>
        /// <param name="document">le document à mettre à jour</param>
        /// <returns>True si modifié, false sinon</returns>
        public bool SetFirstPieceRankInDescendingDocumentList(Document document)
        {
            // This always returns false and leaves the document unchanged.
            return false;
        }

        /// <summary>
        /// Met a jour les conditions de réglement d'un document avec les valeur de la liste ConditionReglement.
        /// </summary>
        /// <param name="numeroDocument">le numéro du document à mettre a jour.</param>
        /// <param name="conditionReglements">la lise des condition de réglement.</param>
        public void UpdateConditionReglement(string numeroDocument, List<ConditionReglementDocument> conditionReglements)
        {
            try
            {
                // An empty or null list is rejected before any database access. The catch below
                // rewraps it as a plain Exception that keeps only the message.
                if (conditionReglements == null || conditionReglements.Count == 0)
                {
                    throw new ArgumentNullException(nameof(conditionReglements), "La liste des échéances est vide.");
                }

                // At least one due date has to be set, otherwise the method throws.
                if (conditionReglements.FirstOrDefault(x => x.RG_Date != null) == null)
                {
                    throw new ArgumentNullException(nameof(conditionReglements), "Toutes les dates d'échéances sont nulles.");
                }

                //si plus de 1 elements dans la liste, commence par \echéance 2
                //l'écheance 1 est DO_ECheance donc elle est reprise par la modif entête de Document.
                int offset = conditionReglements.Count > 1 ? 1 : 0;

                //pour chaque échéance on update la date de la première ligne qui match le Type de réglement.
                //si l'écheance 2 je prends la date de l'écheance 2 dans les lignes du documents qui match le type de réglement 1.

                Veldevo.SageFramework.Dal._100C.Repository.F_DOCETREGLRepository repository =
                        Manager.DalManager.GetRepository<F_DOCETREGLRepository>();

                // Récupération des documents correspondant aux critères
                var docs = repository.GetTable()
                   .Where(d => conditionReglements.Skip(offset).Any() &&
                               conditionReglements.Skip(offset).All(c => (d.DO_Piece == numeroDocument && d.RG_Type == c.RG_TypeReg) || c.RG_Date == null) &&
                       d.DO_Piece == numeroDocument) // Vérification que les autres conditions sont respectées
                .OrderBy(x=>x.RG_NoCond)
                .FirstOrDefault();



                // When there are several due dates, the first is skipped: it is DO_Echeance and is
                // handled by the header update. With one due date, that same entry is used. For 3
                // entries, offset is 1 and the second entry's date is written. The row picked is
                // the lowest RG_NoCond of the document whose type matches every dated entry; if
                // none exists, docs is null and this line throws.
                docs.RG_Date = conditionReglements.Skip(offset).First().RG_Date.Value;
                repository.Update(docs);

                Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository docrepository =
                        Manager.DalManager.GetRepository<F_DOCENTETERepository>();

                // When several headers share the number, the most recently created one is updated.
                F_DOCENTETE doc = docrepository
                    .GetTable()
                    .Where(x => x.DO_Piece == numeroDocument)
                    .OrderByDescending(x => x.DO_DateCreation).FirstOrDefault();
                                    
                if (doc != null)
                {
                    // DO_Ecart holds the whole number of days between the document date and the
                    // first entry's due date, which may be null. For a document dated the 1st and
                    // due on the 31st, the gap is 30. A fractional gap is rounded by
                    // Convert.ToInt16, and a gap beyond the short range throws.
                    doc.DO_Ecart = Convert.ToInt16(conditionReglements.FirstOrDefault().RG_Date.Value.Subtract((DateTime)doc.DO_Date).TotalDays);
                    docrepository.Update(doc);
                }              
            }
            catch(Exception ex)
            {
                // Only the message of the original exception is kept in the new one.
                throw new Exception("Une erreur est survenue dans la méthode UpdateConditionReglement de DocumentHelper : " + ex.Message);
            }
        }

        /// <summary>
        /// Mets a jour l'info libre de l'entete.
        /// </summary>
        /// <param name="info">les information à mettre à jour </param>
        public void UpdateInfoLibresEntete(List<InfoLibreDocument> info)
        {
            Veldevo.SageFramework.Dal._100C.Repository.F_DOCENTETERepository repository =
                       Manager.DalManager.GetRepository<F_DOCENTETERepository>();

            // Récupération des documents correspondant aux critères
            var docs = repository.GetTable()
               .Where(d => info.Any(c => d.DO_Piece == c.Document.NumeroDocument && d.DO_Type == (short)c.Document.DocType)).ToList();

            foreach (var infoDoc in info)
            {
                // Each free information item is added to the caller's Document object and set on
                // the matching loaded headers, which the loop below saves.
                infoDoc.Document.InfosLibres.Add(new InfoLibre
                {
                     Name = infoDoc.ColName, 
                   Value = infoDoc.Colvalue
                });
                foreach (var fDoc in docs.Where(d => d.DO_Piece == infoDoc.Document.NumeroDocument && d.DO_Type == (short)infoDoc.Document.DocType))
                {
                    fDoc.SetInfoLibreValue(infoDoc.ColName, infoDoc.Colvalue);
                }
            }

           
            foreach (F_DOCENTETE doc in docs)
            {
                repository.Update(doc);
            }
        }

    }
}
