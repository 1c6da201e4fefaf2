/*
 * Converts loosely typed input values into fields of an F_DOCENTETE document header, and builds
 * complete new headers for the sales, purchase and stock domains. The depot and collaborator
 * mappers check the converted value before writing it, so a rejected value throws before the field
 * changes. Status updates run ConvertToStatutMotifDevis and CheckStatutPerduMotif, then call
 * SetStatutDocument, then read the stored status back. Each of the three Get_F_DOCENTETE builders
 * starts from GetNewF_DOCENTETE, writes fixed defaults and then overwrites them with values from
 * the DataModel.Document, so later assignments win over earlier ones.
 */
using System;
using System.Linq;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V6.Dto;

namespace Veldevo.SageFramework.Bll._100C_V7.Helper.Gecomaes
{
    internal partial class DocumentHelper
    {
        /// <summary>
        /// Converts an incoming delivery date. Null returns MinDateValue directly, without the
        /// GetMinValueOfInvalid pass that non-null values get at the end. Strings containing
        /// "/Date" go to DateHelper.ParseDateTimeFromStringLiteral, and everything else goes to
        /// Convert.ToDateTime.
        /// </summary>
        private DateTime CheckDateLivraison(object value)
        {
            DateTime date = MinDateValue;
            if (value != null)
            {
                try
                {
                    if (value.ToString().Contains("/Date"))
                    {
                        date = DateHelper.ParseDateTimeFromStringLiteral(value.ToString());
                    }
                    else
                    {
                        date = Convert.ToDateTime(value);
                    }
                }
                catch
                {
                    // If either conversion throws, the text is retried with DateTime.TryParse
                    // under the current culture. The caller gets an ArgumentException with the
                    // original value only when that retry also fails.
                    if (!DateTime.TryParse(value.ToString(), out date))
                        throw new ArgumentException(string.Format("Impossible de convertir la valeur '{0}' en une date !", value));
                }
                // Every converted value passes through GetMinValueOfInvalid before it is returned,
                // including one from the fallback parse.
                date = Manager.CommonManager.DateManager.GetMinValueOfInvalid(date);
            }
            return date;
        }

        private void MapUpdateChampsDateLivraison(F_DOCENTETE fDocEnTete, DateTime date)
        {
            fDocEnTete.DO_DateLivr = date;
        }

        /// <summary>
        /// Null becomes an empty string rather than null. Any other value is converted with
        /// ToString and limited by LimitText to 25 characters.
        /// </summary>
        private string ConvertToDoCoord(object value)
        {
            if (value != null)
            {
                return value.ToString().LimitText(25);
            }

            return string.Empty;
        }

        private void MapUpdateChampsExpedition(F_DOCENTETE fDocEnTete, object value)
        {
            // Convert.ToInt16 turns null into 0 and throws on non-numeric text or on values
            // outside the short range. The header field is not written here: the mode goes to a
            // new document-line helper's AppliquerModeExpedition, along with the document type,
            // the piece number and this helper.
            short idModeExpedition = Convert.ToInt16(value);
            GetNewDocumentLigneHelper().AppliquerModeExpedition((DataModel.TypeDocument)fDocEnTete.DO_Type, fDocEnTete.DO_Piece, idModeExpedition, this);
        }

        private void MapUpdateChampsReference(F_DOCENTETE fDocEnTete, object value)
        {
            // Unlike ConvertToDoCoord, a null value sets DO_Ref to null instead of an empty
            // string.
            string newValue = null;
            if (value != null)
            {
                newValue = value.ToString().LimitText(17); // ATTENTION: Contrainte en BDD: DO_Ref limité à 17 caractères
            }

            fDocEnTete.DO_Ref = newValue;
        }

        private void MapChampsDepot(F_DOCENTETE fDocEnTete, object value)
        {
            // CheckDepot runs before the assignment, so a depot it rejects never reaches DE_No.
            // Null converts to 0 and is checked like any other number.
            short depot = Convert.ToInt16(value);
            CheckDepot(depot);
            fDocEnTete.DE_No = depot;
        }

        /// <summary>
        /// Applies a status change to an existing header. The steps run in this order: normalise
        /// the value, check the Perdu/Archive rules, call SetStatutDocument with its flag false,
        /// then read DO_Statut back.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            DataModel.StatutMotifDevis statutMotifDevis = ConvertToStatutMotifDevis(statut);

            CheckStatutPerduMotif((DataModel.TypeDocument)fDocEnTete.DO_Type, statutMotifDevis.StatutDocument, statutMotifDevis.IdMotifPerteDevis);

            var iStatutDoc = (int)statutMotifDevis.StatutDocument;
            SetStatutDocument(fDocEnTete, iStatutDoc, false);

            // If DO_Statut does not hold the requested value after SetStatutDocument, the change
            // is reported as unsupported by the validation circuit for this document type.
            if ((int?)fDocEnTete.DO_Statut != iStatutDoc)
            {
                string msg = "Le statut n'a pas été modifié ! Le circuit de validation des '{0}' ne gère pas le statut '{1}' !";
                throw new ArgumentException(string.Format(msg, (DataModel.TypeDocument)fDocEnTete.DO_Type, (DataModel.StatutDocument)iStatutDoc));
            }

            // The motif id is stored one lower than received, so id 3 is written as 2. Any id of 0
            // or less writes 0. ConvertToStatutMotifDevis has already zeroed the id for every
            // status other than Perdu.
            fDocEnTete.DO_MotifDevis = (short)(statutMotifDevis.IdMotifPerteDevis > 0 ? statutMotifDevis.IdMotifPerteDevis - 1 : 0);
        }

        /// <summary>
        /// Enforces two rules. Perdu is allowed only on DevisVente, and then needs a positive motif
        /// id that GetMotifPerteDevisThrowExceptionIfNull must find. Archive is allowed only on
        /// DevisVente. Every other status passes for every document type.
        /// </summary>
        private void CheckStatutPerduMotif(DataModel.TypeDocument typeDocument, DataModel.StatutDocument statutDocument, int idMotifPerteDevis)
        {
            if (statutDocument == DataModel.StatutDocument.Perdu)
            {
                if (typeDocument == DataModel.TypeDocument.DevisVente)
                {
                    if (idMotifPerteDevis <= 0)
                        throw new ArgumentException("Le motif est requis lorsque le statut d'un document est perdu !");

                    GetMotifPerteDevisThrowExceptionIfNull(idMotifPerteDevis);
                }
                else
                {
                    throw new ArgumentException("Le statut de document 'Perdu' n'est applicable que sur des Devis de vente !");
                }
            }

            if (statutDocument == DataModel.StatutDocument.Archive && typeDocument != DataModel.TypeDocument.DevisVente)
            {
                throw new ArgumentException("Le statut de document 'Archive' n'est applicable que sur des Devis de vente !");
            }
        }

        /// <summary>
        /// Accepts either a StatutMotifDevis or a value that ConvertToIdStatut can read as a
        /// status. Any exception in the first attempt, including a failed cast, falls through to
        /// the integer path.
        /// </summary>
        private DataModel.StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            // Vérifier si c'est un objet de type StatusMotifDevis
            try
            {
                DataModel.StatutMotifDevis statutMotifDevis = (DataModel.StatutMotifDevis)statut;

                // For any status other than Perdu, the motif id is reset to 0, so a motif is kept
                // only on lost quotes.
                if (statutMotifDevis.StatutDocument != DataModel.StatutDocument.Perdu)
                    statutMotifDevis.IdMotifPerteDevis = 0;

                return statutMotifDevis;
            }
            catch { /*additional test with the StatutDocument type*/ }

            // The status is read as a plain number and wrapped in a StatutMotifDevis with motif 0.
            int intStatutDoc = ConvertToIdStatut(statut);

            try
            {
                DataModel.StatutDocument statutDocument = (DataModel.StatutDocument)intStatutDoc;
                return new DataModel.StatutMotifDevis() { StatutDocument = statutDocument, IdMotifPerteDevis = (short)0 };
            }
            catch
            {
                throw new ArgumentException("Impossibilité de déterminer la valeur de statut");
            }
        }

        /// <summary>
        /// Tries to unbox the value first as StatutDocument, then as int. Unboxing needs a matching
        /// boxed type, so a boxed short or long, a string such as "2", or null fails both attempts
        /// and ends in an ArgumentException.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            int intStatut = -1;
            try
            {
                intStatut = (int)((DataModel.StatutDocument)statut);
            }
            catch
            {
                try
                {
                    intStatut = (int)statut;
                }
                catch
                {
                    throw new ArgumentException(string.Format("Impossibilité de déterminer le statut à partir de la valeur '{0}' !", statut));
                }
            }

            return intStatut;
        }

        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            // Convert.ToInt32 accepts numeric strings and other numeric types and maps null to 0.
            // Any conversion failure is rethrown as an ArgumentException that names the value.
            int co_No = -1;
            try
            {
                co_No = Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException(string.Format("Impossible de déterminer le numéro du collaborateur à partir de la valeur '{0}':", value));
            }

            // The collaborator is checked against the header's domain, and a null DO_Domaine is
            // passed as domain 0. A number reaches CO_No only if it passes the check.
            CheckCollaborateur(co_No, (DataModel.DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());

            fDocEnTete.CO_No = co_No;
        }


        /// <summary>
        /// Builds a new sales header from a DataModel.Document. It writes fixed defaults first,
        /// then regime and transaction codes chosen by type, then the document values. Later
        /// assignments overwrite earlier ones, including anything MapInfoFromF_COMPTET has set.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            F_DOCENTETE fDocEntete = GetNewF_DOCENTETE();

            fDocEntete.DO_Domaine = (short)document.Domaine;
            fDocEntete.DO_Type = (short)document.TypeDocument;
            // Only invoices keep their origin.
            if (document.TypeDocument == DataModel.TypeDocument.FactureVente)
            {
                fDocEntete.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                fDocEntete.DO_Provenance = 0;
                // The document itself is also changed, so the Facture switch below then selects
                // the Normale branch.
                document.Provenance = DataModel.ProvenanceDocument.Normale;
            }

            // Fixed defaults. DO_Ref, DO_Imprim and DO_Colisage among them are overwritten further
            // down from the document.
            fDocEntete.DO_Cloture = 0;
            fDocEntete.DO_Colisage = 1;
            // DO_Heure is "000" followed by the current local time as HHmmss, so a build at
            // 14:05:09 gives "000140509". It records the build time, not the document date.
            fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            fDocEntete.DO_Ecart = 0;
            fDocEntete.DO_Imprim = 0;
            fDocEntete.DO_Ref = string.Empty;            
            fDocEntete.DO_Reliquat = 0;
            fDocEntete.DO_Souche = 0;
            fDocEntete.DO_Transfere = 0;
            fDocEntete.DO_TypeColis = 1;
            fDocEntete.DO_Ventile = 0;
            fDocEntete.CO_NoCaissier = 0; // Code du caissier
            fDocEntete.DO_Attente = 0;
            fDocEntete.DO_NoWeb = string.Empty;
            // Ordinary sales documents get regime 21 and transaction 11, and returns and credit
            // notes get 25 and 21. Types not listed keep whatever GetNewF_DOCENTETE set.
            switch (document.TypeDocument)
            {
                case DataModel.TypeDocument.DevisVente:
                case DataModel.TypeDocument.PreparationDeLivraisonVente:
                case DataModel.TypeDocument.BonDeCommandeVente:
                case DataModel.TypeDocument.BonDeLivraisonVente:
                case DataModel.TypeDocument.FactureComptabiliseeVente:
                    fDocEntete.DO_Regime = 21;
                    fDocEntete.DO_Transaction = 11;
                    break;
                case DataModel.TypeDocument.BonDeRetourVente:
                case DataModel.TypeDocument.BonAvoirVente:
                    fDocEntete.DO_Regime = 25;
                    fDocEntete.DO_Transaction = 21;
                    break;
                case DataModel.TypeDocument.FactureVente:
                    // For invoices the provenance decides: a normal invoice uses the ordinary
                    // codes, and return and credit invoices use the return codes.
                    switch (document.Provenance)
                    {
                        case DataModel.ProvenanceDocument.Normale:
                            fDocEntete.DO_Regime = 21;
                            fDocEntete.DO_Transaction = 11;
                            break;
                        case DataModel.ProvenanceDocument.FactureDeRetour:
                            fDocEntete.DO_Regime = 25;
                            fDocEntete.DO_Transaction = 21;
                            break;
                        case DataModel.ProvenanceDocument.FactureAvoir:
                            fDocEntete.DO_Regime = 25;
                            fDocEntete.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            // Dates are truncated to the start of the day, and the delivery date first goes
            // through GetMinValueOfInvalid.
            fDocEntete.DO_Date = document.Date.GetStartOfDay();
            fDocEntete.DO_Ref = document.Reference;
            fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            fDocEntete.DO_Coord01 = document.Donnee1;
            fDocEntete.DO_Coord02 = document.Donnee2;
            fDocEntete.DO_Coord03 = document.Donnee3;
            fDocEntete.DO_Coord04 = document.Donnee4;
            fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEntete.DO_Colisage = document.NbColis;
            fDocEntete.DO_Contact = document.Contact;
            // At creation, DO_DocType is a copy of DO_Type.
            fDocEntete.DO_DocType = fDocEntete.DO_Type;

            // Fills fields from the third party. The optional overrides that follow apply only
            // when the document carries a positive or non-blank value; otherwise the earlier value
            // stays.
            MapInfoFromF_COMPTET(fDocEntete, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
                fDocEntete.N_CatCompta = document.IdCategorieComptable;

            if (document.IdCategorieTarifaire > 0)
                fDocEntete.DO_Tarif = document.IdCategorieTarifaire;

            if (document.NbFactures >= 1)
                fDocEntete.DO_NbFacture = document.NbFactures;

            // An id of 0 selects the third party's main address, and a positive id replaces it
            // further down. A negative id leaves LI_No as it was.
            if (document.IdAdresseLivraison == 0)
            {
                fDocEntete.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // The flag passed here is true, whereas MapUpdateChampsStatut passes false.
            SetStatutDocument(fDocEntete, (int)document.Statut, true);

            if (document.IdModeExpedition > 0)
                fDocEntete.DO_Expedit = document.IdModeExpedition;

            // DO_Expedit is set before MapInfoExpedition receives the header. The language is
            // copied only when the Sage process is not used.
            MapInfoExpedition(fDocEntete, document, useSageProcess);

            if (!useSageProcess)
            {
                fDocEntete.DO_Langue = (short)document.Langue;
            }

            // Souche ids are stored one lower, so IdSouche 1 becomes DO_Souche 0. A value of 0 or
            // less keeps the default 0.
            if (document.IdSouche > 0)
                fDocEntete.DO_Souche = (short)(document.IdSouche - 1);

            // Only sales invoices record the realised delivery date.
            if (document.TypeDocument == DataModel.TypeDocument.FactureVente)
            {
                fDocEntete.DO_DateLivrRealisee = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }
            // CA_Num is taken only when the section is not blank.
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
                fDocEntete.CA_Num = document.SectionAnalytique;

            if (document.IdCollaborateur > 0)
                fDocEntete.CO_No = document.IdCollaborateur;

            if (document.IdConditionLivraison > 0)
                fDocEntete.DO_Condition = document.IdConditionLivraison;

            if (document.IdDepot > 0)
                fDocEntete.DE_No = document.IdDepot;

            if (document.IdAdresseLivraison > 0)
                fDocEntete.LI_No = document.IdAdresseLivraison;

            if (document.TauxEscompte > decimal.Zero)
                fDocEntete.DO_TxEscompte = document.TauxEscompte;

            // When a currency is given, a positive rate on the document wins; otherwise the rate
            // comes from GetCoursDevise for that currency. With no currency, DO_Devise and
            // DO_Cours keep their earlier values.
            if (document.IdDevise > 0)
            {
                fDocEntete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > decimal.Zero)
                    fDocEntete.DO_Cours = document.CoursDevise;
                else
                    fDocEntete.DO_Cours = GetCoursDevise(document.IdDevise);
            }

            // MR_No is written unconditionally, so a 0 on the document replaces any earlier value.
            fDocEntete.MR_No = document.IdModeleReglement;

            // The payer falls back to the main third party when NumeroTiersPayeur is null or
            // empty. A whitespace-only value is kept.
            fDocEntete.CT_NumPayeur = string.IsNullOrEmpty(document.NumeroTiersPayeur) ? document.NumeroTiers : document.NumeroTiersPayeur;
            fDocEntete.DO_Piece = document.NumeroDocument;
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                fDocEntete.CT_NumCentrale = document.NumeroCentraleAchat;

            fDocEntete.DO_Escompte = 1;

            // A lost quote must name its motif: 0 or less throws an ApplicationException.
            // Otherwise the id is stored one lower, so 4 becomes 3.
            if (document.TypeDocument == DataModel.TypeDocument.DevisVente && document.Statut == DataModel.StatutDocument.Perdu)
            {
                if (document.IdMotifDevisPerdu <= 0)
                    throw new ApplicationException(string.Format("Un identifiant de {0} est requis sur un document de type {1} avec un {2} = {3} !", "MotifPerteDevis", "DevisVente", "Statut", document.Statut));

                fDocEntete.DO_MotifDevis = (short)(document.IdMotifDevisPerdu - 1);
            }

            // Records the creator guid as passed in, which may be null.
            fDocEntete.cbCreationUser = guidCreateur;

            return fDocEntete;
        }


        /// <summary>
        /// Builds a purchase header along the same steps as the sales builder. The defaults differ
        /// (expedition, period and price category 1, delivery address 0), and ordinary purchase
        /// documents get regime 11 and transaction 11. It has no DO_DocType copy, no realised
        /// delivery date, no price category or delivery address override, and no motif rule.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            F_DOCENTETE fDocEntete = GetNewF_DOCENTETE();

            fDocEntete.DO_Domaine = (short)document.Domaine;
            fDocEntete.DO_Type = (short)document.TypeDocument;
            // Only purchase invoices keep their origin; unlike the sales path,
            // document.Provenance itself is not reset.
            if (document.TypeDocument == DataModel.TypeDocument.FactureAchat)
            {
                fDocEntete.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                fDocEntete.DO_Provenance = 0;
            }

            // Fixed defaults. DO_Ref, DO_Imprim, DO_Colisage and possibly DO_Expedit and DO_Souche
            // are overwritten further down.
            fDocEntete.DO_Cloture = 0;            
            fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            fDocEntete.DO_Colisage = 1;
            fDocEntete.DO_Ecart = 0;
            fDocEntete.DO_Expedit = 1;
            fDocEntete.DO_Imprim = 0;
            fDocEntete.DO_Period = 1;
            fDocEntete.DO_Ref = string.Empty;
            fDocEntete.DO_Reliquat = 0;
            fDocEntete.DO_Souche = 0;
            fDocEntete.DO_Tarif = 1; // Catégorie tarifaire
            fDocEntete.DO_Transfere = 0;
            fDocEntete.DO_TypeColis = 1;
            fDocEntete.DO_Ventile = 0;
            fDocEntete.LI_No = 0; // Adresse de livraison
            fDocEntete.CO_NoCaissier = 0; // Code du caissier
            fDocEntete.DO_Attente = 0;
            fDocEntete.DO_NoWeb = string.Empty;

            // Returns and credit notes get regime 25 and transaction 21, as in sales. Types not
            // listed keep the GetNewF_DOCENTETE values.
            switch (document.TypeDocument)
            {
                case DataModel.TypeDocument.DemandeAchat:
                case DataModel.TypeDocument.PreparationDeCommandeAchat:
                case DataModel.TypeDocument.BonDeCommandeAchat:
                case DataModel.TypeDocument.BonDeLivraisonAchat:
                case DataModel.TypeDocument.FactureComptabiliseeAchat:
                    fDocEntete.DO_Regime = 11;
                    fDocEntete.DO_Transaction = 11;
                    break;
                case DataModel.TypeDocument.BonDeRetourAchat:
                case DataModel.TypeDocument.BonAvoirAchat:
                    fDocEntete.DO_Regime = 25;
                    fDocEntete.DO_Transaction = 21;
                    break;
                case DataModel.TypeDocument.FactureAchat:
                    switch (document.Provenance)
                    {
                        case DataModel.ProvenanceDocument.Normale:
                            fDocEntete.DO_Regime = 11;
                            fDocEntete.DO_Transaction = 11;
                            break;
                        case DataModel.ProvenanceDocument.FactureDeRetour:
                            fDocEntete.DO_Regime = 25;
                            fDocEntete.DO_Transaction = 21;
                            break;
                        case DataModel.ProvenanceDocument.FactureAvoir:
                            fDocEntete.DO_Regime = 25;
                            fDocEntete.DO_Transaction = 21;
                            break;
                    }
                    break;
            }

            fDocEntete.DO_Date = document.Date.GetStartOfDay();
            fDocEntete.DO_Ref = document.Reference;
            fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            fDocEntete.DO_Coord01 = document.Donnee1;
            fDocEntete.DO_Coord02 = document.Donnee2;
            fDocEntete.DO_Coord03 = document.Donnee3;
            fDocEntete.DO_Coord04 = document.Donnee4;
            fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            // DO_NbFacture is copied as it is, without the lower bound that the sales builder
            // applies.
            fDocEntete.DO_NbFacture = document.NbFactures;
            fDocEntete.DO_Colisage = document.NbColis;
            fDocEntete.DO_Contact = document.Contact;

            MapInfoFromF_COMPTET(fDocEntete, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
                fDocEntete.N_CatCompta = document.IdCategorieComptable;

            SetStatutDocument(fDocEntete, (int)document.Statut, true);

            if (document.IdModeExpedition > 0)
                fDocEntete.DO_Expedit = document.IdModeExpedition;

            MapInfoExpedition(fDocEntete, document, useSageProcess);

            if (!useSageProcess)
            {
                fDocEntete.DO_Langue = (short)document.Langue;
            }

            // As in sales, souche ids are stored one lower.
            if (document.IdSouche > 0)
                fDocEntete.DO_Souche = (short)(document.IdSouche - 1);
            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
                fDocEntete.CA_Num = document.SectionAnalytique;

            if (document.IdCollaborateur > 0)
                fDocEntete.CO_No = document.IdCollaborateur;

            if (document.IdConditionLivraison > 0)
                fDocEntete.DO_Condition = document.IdConditionLivraison;

            if (document.IdDepot > 0)
                fDocEntete.DE_No = document.IdDepot;

            if (document.TauxEscompte > decimal.Zero)
                fDocEntete.DO_TxEscompte = document.TauxEscompte;

            if (document.IdDevise > 0)
            {
                fDocEntete.DO_Devise = document.IdDevise;
                if (document.CoursDevise > decimal.Zero)
                    fDocEntete.DO_Cours = document.CoursDevise;
                else
                    fDocEntete.DO_Cours = GetCoursDevise(document.IdDevise);
            }

            fDocEntete.MR_No = document.IdModeleReglement;

            // The payer falls back as in the sales path, and DO_Escompte is fixed at 1.
            fDocEntete.CT_NumPayeur = string.IsNullOrEmpty(document.NumeroTiersPayeur) ? document.NumeroTiers : document.NumeroTiersPayeur;
            fDocEntete.DO_Piece = document.NumeroDocument;
            fDocEntete.DO_Escompte = 1;

            fDocEntete.cbCreationUser = guidCreateur;

            return fDocEntete;
        }


        /// <summary>
        /// Builds a stock movement header. It applies no third-party mapping, status handling or
        /// currency, and it explicitly zeroes or empties nearly every commercial field, so
        /// DO_Statut stays 0. Besides domain and type, it takes only the tiers/depot pair, dates,
        /// reference, print flag and piece number from the document.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(DataModel.Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            F_DOCENTETE fDocEntete = GetNewF_DOCENTETE();

            fDocEntete.DO_Domaine = (short)document.Domaine;
            fDocEntete.DO_Type = (short)document.TypeDocument;
            fDocEntete.DO_Provenance = 0;
            fDocEntete.DO_Cloture = 0;
            fDocEntete.DO_Colisage = 1;
            fDocEntete.DO_BLFact = 0;
            fDocEntete.DO_Heure = "000" + DateTime.Now.ToString("HHmmss");
            fDocEntete.CA_Num = string.Empty; // Code de la section analytique
            fDocEntete.CG_Num = null; // Numéro du compte comptable centralisateur
            fDocEntete.CT_NumPayeur = null; // Numéro du client payeur
            fDocEntete.DE_No = 0; // C'est l'entrepôt DE_Code
            fDocEntete.DO_BLFact = 0; // Numéro du BL à facturer ou du DO_Piece de la facture concernée pour un avoir
            fDocEntete.DO_Condition = 0;
            fDocEntete.DO_Cours = 0; // cours de la devise utilisée
            fDocEntete.DO_Devise = 0;
            fDocEntete.DO_Ecart = 0; // Ecart de valorisation entre les lignes et les adresses
            fDocEntete.DO_Expedit = 0; // Numéro du mode d'expédition utilisé
            fDocEntete.DO_Imprim = 0;
            fDocEntete.DO_Langue = 0;
            fDocEntete.DO_NbFacture = 0;
            fDocEntete.DO_Period = 0;
            fDocEntete.DO_Ref = string.Empty;
            fDocEntete.DO_Reliquat = 0;
            fDocEntete.DO_Souche = 0;
            fDocEntete.DO_Statut = 0;
            fDocEntete.DO_Tarif = 0;
            fDocEntete.DO_Transfere = 0;
            fDocEntete.DO_TxEscompte = 0; // Taux d'escompte en pourcents
            fDocEntete.DO_TypeColis = 1;
            fDocEntete.DO_Ventile = 0;
            fDocEntete.LI_No = 0; // Adresse de livraison
            fDocEntete.N_CatCompta = 0; // Catégorie comptable
            fDocEntete.CO_No = 0; // Code du commercial
            fDocEntete.CO_NoCaissier = 0; // Code du caissier
            fDocEntete.DO_Attente = 0;
            fDocEntete.DO_NoWeb = string.Empty;
            fDocEntete.DO_Regime = 0;
            fDocEntete.DO_Transaction = 0;
            // For a depot transfer the two values are crossed. NumeroTiers is parsed as the depot
            // number for DE_No, and Convert.ToInt32 throws on non-numeric text. IdDepot is written
            // as text into DO_Tiers, so NumeroTiers "2" and IdDepot 5 give DE_No 2 and DO_Tiers
            // "5".
            if (document.TypeDocument == DataModel.TypeDocument.VirementDeDepotDepotStock)
            {
                fDocEntete.DE_No = Convert.ToInt32(document.NumeroTiers);
                fDocEntete.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                fDocEntete.DO_Tiers = document.NumeroTiers;
            }
            // Only manufacturing preparations, orders and notes keep a delivery date.
            if (document.TypeDocument == DataModel.TypeDocument.PreparationDeFabricationStock ||
                document.TypeDocument == DataModel.TypeDocument.OrdreDeFabricationStock ||
                document.TypeDocument == DataModel.TypeDocument.BonDeFabricationStock)
            {
                // Other stock types keep the DO_DateLivr that GetNewF_DOCENTETE set.
                fDocEntete.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }

            fDocEntete.DO_Date = document.Date.GetStartOfDay();
            fDocEntete.DO_Ref = document.Reference;
            fDocEntete.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            fDocEntete.DO_Piece = document.NumeroDocument;
            // Stock documents use DO_Escompte 0, whereas sales and purchase headers use 1.
            fDocEntete.DO_Escompte = 0;

            fDocEntete.cbCreationUser = guidCreateur;

            return fDocEntete;
        }
    }
}
