/*
 * Builds and updates F_DOCENTETE document-header entities from a Document model, with one builder
 * for each domain: sales, purchasing, stock and internal. Each builder starts from
 * GetNewF_DOCENTETE and writes fixed defaults. It then sets DO_Regime and DO_Transaction from the
 * document type and provenance, and copies dates, references and free data. Positive or non-blank
 * document values then override what the entity already holds, including anything
 * MapInfoFromF_COMPTET loaded from the third party. The update helpers take an untyped value,
 * convert it to a status or a collaborator number, check it, write it onto an existing header, and
 * throw ArgumentException when conversion or checking fails.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using System;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    internal partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Applies a new status to an existing header in a fixed order: convert the untyped value,
        /// reject forbidden statuses, ask SetStatutDocument to apply it, then read DO_Statut back
        /// to confirm the change took effect.
        /// </summary>
        private void MapUpdateChampsStatut(F_DOCENTETE fDocEnTete, object statut)
        {
            var t = ConvertToStatutMotifDevis(statut);

            // The document type is passed for the check, but only the status decides whether it
            // throws.
            CheckStatutPerduMotif((TypeDocument)fDocEnTete.DO_Type!, t.StatutDocument, t.IdMotifPerteDevis);

            int idStatut = (int)t.StatutDocument;
            SetStatutDocument(fDocEnTete, idStatut);

            // SetStatutDocument may leave DO_Statut unchanged for a status the document type's
            // circuit does not accept. Reading the value back turns that silent no-op into an
            // ArgumentException, and the entity is left with whatever SetStatutDocument wrote.
            if ((int?)fDocEnTete.DO_Statut != idStatut)
            {
                throw new ArgumentException($@"Le statut n'a pas été modifié ! Le circuit de validation des '{(TypeDocument)fDocEnTete.DO_Type!}' ne gère pas le statut '{(StatutDocument)idStatut}' !");
            }
        }

        /// <summary>
        /// Throws for Perdu and Confirme. Every other status passes through unchanged.
        /// </summary>
        private void CheckStatutPerduMotif(TypeDocument typeDocument, StatutDocument statutDocument, int idMotifPerteDevis)
        {
            if (statutDocument == StatutDocument.Perdu || statutDocument == StatutDocument.Confirme)
            {
                throw new ArgumentException($@"Le statut {statutDocument} n'existe pas dans la version {VersionSageString} de Sage !");
            }
        }

        /// <summary>
        /// Accepts either a ready StatutMotifDevis or anything ConvertToIdStatut understands. In
        /// the second case the loss reason is always 0, so a plain status can never carry a motif.
        /// </summary>
        private StatutMotifDevis ConvertToStatutMotifDevis(object statut)
        {
            try
            {
                return (StatutMotifDevis)statut;
            }
            catch
            {
                // Throws its own ArgumentException when the value is neither a StatutDocument nor
                // an int. That exception escapes to the caller, because this call sits inside the
                // catch block, not the inner try.
                var statutDocument = ConvertToIdStatut(statut);
                try
                {
                    return new StatutMotifDevis
                    {
                        StatutDocument = (StatutDocument)statutDocument,
                        IdMotifPerteDevis = 0
                    };
                }
                catch
                {
                    throw new ArgumentException(@"Impossibilité de déterminer la valeur de statut");
                }
            }
        }

        /// <summary>
        /// The unboxing casts need the exact boxed type. A boxed StatutDocument or a boxed int (the
        /// CLR lets an int unbox to an int-based enum) both give the numeric value: boxed 2 gives
        /// 2, and 99 gives 99 with no range check. A boxed short, long or string fails both casts
        /// and raises an ArgumentException that names the value.
        /// </summary>
        private int ConvertToIdStatut(object statut)
        {
            int idStatut = -1;

            try
            {
                idStatut = (int)(StatutDocument)statut;
            }
            catch
            {
                try
                {
                    idStatut = (int)statut;
                }
                catch
                {
                    throw new ArgumentException($@"Impossibilité de déterminer le statut à partir de la valeur '{statut}' !");
                }
            }

            return idStatut;
        }

        /// <summary>
        /// Two steps with a fixed split: CheckRepresentant only turns the value into a number, then
        /// MapUpdateChampsRepresentant validates it against the header's domain before storing it
        /// in CO_No.
        /// </summary>
        private void CheckAndMapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, object value)
        {
            var idCollaborateur = CheckRepresentant(value);
            MapUpdateChampsRepresentant(fDocEnTete, idCollaborateur);
        }

        private void MapUpdateChampsRepresentant(F_DOCENTETE fDocEnTete, int idCollaborateur)
        {
            // A header with no DO_Domaine is checked as domain 0. CO_No is assigned only after
            // CheckCollaborateur returns, so a failing check leaves the entity untouched.
            CheckCollaborateur(idCollaborateur, (DomaineDocument)fDocEnTete.DO_Domaine.GetValueOrDefault());
            fDocEnTete.CO_No = idCollaborateur;
        }

        private int CheckRepresentant(object value)
        {
            try
            {
                // Convert.ToInt32 accepts strings and other numeric types, so "12" gives 12, and a
                // null value gives 0. Non-numeric text such as "abc" is reported as an
                // ArgumentException that quotes the value.
                return Convert.ToInt32(value);
            }
            catch
            {
                throw new ArgumentException($@"Impossible de déterminer le numéro du collaborateur à partir de la valeur '{value}'.");
            }
        }

        /// <summary>
        /// Sales builder. guidCreateur is not read here. useSageProcess decides whether DO_Langue
        /// comes from the document and is passed on to MapInfoExpedition.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Vente(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var entity = GetNewF_DOCENTETE();

            entity.DO_Domaine = (short)document.Domaine;
            entity.DO_Type = (short)document.TypeDocument;
            // Gestion du N° provenance
            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                entity.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                entity.DO_Provenance = (short)0;
                // The model is also rewritten to Normale, so the provenance switch below
                // takes case 0 and later readers of the document see the same value as
                // DO_Provenance.
                document.Provenance = ProvenanceDocument.Normale;
            }
            entity.DO_Cloture = (short)0;
            entity.DO_Colisage = (short)1;
            // In a DateTime format the leading zeros are literal text, so 14:05:09 gives
            // "000140509".
            entity.DO_Heure = $@"{DateTime.Now:000HHmmss}";
            entity.DO_Ecart = 0.00M;
            entity.DO_Imprim = (short)0;
            entity.DO_Ref = string.Empty;
            entity.DO_Reliquat = (short)0;
            entity.DO_Souche = (short)0;
            entity.DO_Transfere = (short)0;
            entity.DO_TypeColis = (short)1;
            entity.DO_Ventile = (short)0;
            entity.CO_NoCaissier = 0;
            entity.DO_Attente = (short)0;
            entity.DO_NoWeb = string.Empty;

            // Types missing from this switch, and invoice provenances other than 0, 1 or 2, leave
            // DO_Regime and DO_Transaction at whatever GetNewF_DOCENTETE set.
            switch (document.TypeDocument)
            {
                case TypeDocument.DevisVente:
                case TypeDocument.BonDeCommandeVente:
                case TypeDocument.PreparationDeLivraisonVente:
                case TypeDocument.BonDeLivraisonVente:
                case TypeDocument.FactureComptabiliseeVente:
                    entity.DO_Regime = (short)21;
                    entity.DO_Transaction = (short)11;
                    break;
                case TypeDocument.BonDeRetourVente:
                case TypeDocument.BonAvoirVente:
                    entity.DO_Regime = (short)25;
                    entity.DO_Transaction = (short)21;
                    break;
                case TypeDocument.FactureVente:
                    // Provenance only matters for FactureVente, because every other type had it
                    // forced to Normale above. A classic invoice (0) gets the 21/11 pair of
                    // ordinary sales, while one made from a preparation or delivery note (1 or 2)
                    // gets the 25/21 pair used by returns.
                    switch ((int)document.Provenance)
                    {
                        // VenteClassique
                        case 0:
                            entity.DO_Regime = (short)21;
                            entity.DO_Transaction = (short)11;
                            break;
                        // Depuis bon de préparation
                        case 1:
                        // Depuis bon de livraison
                        case 2:
                            entity.DO_Regime = (short)25;
                            entity.DO_Transaction = (short)21;
                            break;
                    }
                    break;
            }

            entity.DO_Date = document.Date.GetStartOfDay();
            entity.DO_Ref = document.Reference;
            entity.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            entity.DO_Coord01 = document.Donnee1;
            entity.DO_Coord02 = document.Donnee2;
            entity.DO_Coord03 = document.Donnee3;
            entity.DO_Coord04 = document.Donnee4;
            entity.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            entity.DO_Colisage = document.NbColis;
            entity.DO_Contact = document.Contact;

            // Runs before the optional overrides below, so any field it fills from the customer
            // account stays unless the document supplies a positive or non-blank value for it.
            MapInfoFromF_COMPTET(entity, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                entity.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.IdCategorieTarifaire > 0)
            {
                entity.DO_Tarif = document.IdCategorieTarifaire;
            }

            // DO_NbFacture is only taken from the document when it asks for at least one copy, so
            // a 0 keeps the existing value.
            if (document.NbFactures >= 1)
            {
                entity.DO_NbFacture = document.NbFactures;
            }

            // An address id of 0 means the tiers' main address. A positive id replaces it further
            // down, and a negative id leaves LI_No as it was.
            if (document.IdAdresseLivraison == 0)
            {
                entity.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // change le statut suivant sa valeur
            SetStatutDocument(entity, (int)document.Statut, true);

            // Set before MapInfoExpedition so the shipping mode is already on the entity when that
            // call runs.
            if (document.IdModeExpedition > 0)
            {
                entity.DO_Expedit = (short?)document.IdModeExpedition;
            }

            MapInfoExpedition(entity, document, useSageProcess);

            if (!useSageProcess)
            {
                entity.DO_Langue = (short)document.Langue;
            }

            // The document's souche is offset by one against DO_Souche: IdSouche 3 gives DO_Souche
            // 2. An IdSouche of 0 or less keeps souche 0.
            if (document.IdSouche > 0)
            {
                entity.DO_Souche = (short)(document.IdSouche - 1);
            }

            // Only invoices record the actual delivery date.
            if (document.TypeDocument == TypeDocument.FactureVente)
            {
                entity.DO_DateLivrRealisee = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraisonRealisee).GetStartOfDay();
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                entity.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                entity.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                entity.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                entity.DE_No = document.IdDepot;
            }

            if (document.IdAdresseLivraison > 0)
            {
                entity.LI_No = document.IdAdresseLivraison;
            }

            if (document.TauxEscompte > 0)
            {
                entity.DO_TxEscompte = document.TauxEscompte;
            }

            // Rate rule: a positive rate on the document wins. For example, IdDevise 2 with
            // CoursDevise 0 looks the rate up with GetCoursDevise(2). With no currency, neither
            // field is touched.
            if (document.IdDevise > 0)
            {
                entity.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    entity.DO_Cours = document.CoursDevise;
                }
                else
                {
                    entity.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            // Copied unconditionally, unlike most ids here, so a document without a payment model
            // writes 0.
            entity.MR_No = document.IdModeleReglement;

            // Only null or empty falls back to the tiers. A whitespace-only payer number is stored
            // as given.
            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                entity.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                entity.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            entity.DO_Piece = document.NumeroDocument;

            // The purchasing group is recorded only when it differs from the tiers itself,
            // compared ignoring case: tiers "c001" with group "C001" leaves CT_NumCentrale unset.
            if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat)
                && !string.Equals(document.NumeroTiers, document.NumeroCentraleAchat, StringComparison.InvariantCultureIgnoreCase))
            {
                entity.CT_NumCentrale = document.NumeroCentraleAchat;
            }

            return entity;
        }


        /// <summary>
        /// Purchasing builder, shaped like the sales one. Unlike sales, it keeps
        /// document.Provenance as given, uses regime 11 for ordinary purchases, and fixes DO_Tarif
        /// to 1 and LI_No to 0 with no document override.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Achat(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var entity = GetNewF_DOCENTETE();

            entity.DO_Domaine = (short)document.Domaine;
            entity.DO_Type = (short)document.TypeDocument;
            // Gestion du N° provenance
            if (document.TypeDocument == TypeDocument.FactureAchat)
            {
                entity.DO_Provenance = (short)document.Provenance;
            }
            else
            {
                entity.DO_Provenance = (short)0;
            }
            entity.DO_Cloture = (short)0;
            entity.DO_Heure = $@"{DateTime.Now:000HHmmss}";
            #region Dummy for Sage
            entity.DO_Colisage = (short)1;
            entity.DO_Ecart = 0.00M;
            entity.DO_Expedit = (short)1;
            entity.DO_Imprim = (short)0;
            entity.DO_Period = (short)1;
            entity.DO_Ref = string.Empty;
            entity.DO_Reliquat = (short)0;
            entity.DO_Souche = (short)0;
            entity.DO_Tarif = (short)1;
            entity.DO_Transfere = (short)0;
            entity.DO_TypeColis = (short)1;
            entity.DO_Ventile = (short)0;
            entity.LI_No = 0;
            entity.CO_NoCaissier = 0;
            entity.DO_Attente = (short)0;
            entity.DO_NoWeb = string.Empty;
            #endregion

            // Same layout as the sales table, except that ordinary purchases and classic purchase
            // invoices use regime 11 instead of 21. Returns, credit notes and invoices from
            // provenance 1 or 2 use 25/21. Other provenance values leave both fields unset.
            switch (document.TypeDocument)
            {
                case TypeDocument.BonDeCommandeAchat:
                case TypeDocument.DemandeAchat:
                case TypeDocument.BonDeLivraisonAchat:
                case TypeDocument.FactureComptabiliseeAchat:
                    entity.DO_Regime = (short)11;
                    entity.DO_Transaction = (short)11;
                    break;
                case TypeDocument.BonDeRetourAchat:
                case TypeDocument.BonAvoirAchat:
                    entity.DO_Regime = (short)25;
                    entity.DO_Transaction = (short)21;
                    break;
                case TypeDocument.FactureAchat:
                    switch ((int)document.Provenance)
                    {
                        // VenteClassique
                        case 0:
                            entity.DO_Regime = (short)11;
                            entity.DO_Transaction = (short)11;
                            break;
                        // Depuis bon de préparation
                        case 1:
                        // Depuis bon de livraison
                        case 2:
                            entity.DO_Regime = (short)25;
                            entity.DO_Transaction = (short)21;
                            break;
                    }
                    break;
            }

            entity.DO_Date = document.Date.GetStartOfDay();
            entity.DO_Ref = document.Reference;
            entity.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            entity.DO_Coord01 = document.Donnee1;
            entity.DO_Coord02 = document.Donnee2;
            entity.DO_Coord03 = document.Donnee3;
            entity.DO_Coord04 = document.Donnee4;
            entity.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            // Unlike the sales and internal builders, the invoice count is copied even when it is
            // 0.
            entity.DO_NbFacture = document.NbFactures;
            entity.DO_Colisage = document.NbColis;
            entity.DO_Contact = document.Contact;

            // Loads the supplier's account data. Only a positive IdCategorieComptable replaces the
            // accounting category afterwards.
            MapInfoFromF_COMPTET(entity, document.NumeroTiers);

            if (document.IdCategorieComptable > 0)
            {
                entity.N_CatCompta = document.IdCategorieComptable;
            }

            // change le statut suivant sa valeur
            SetStatutDocument(entity, (int)document.Statut, true);

            if (document.IdModeExpedition > 0)
            {
                entity.DO_Expedit = (short?)document.IdModeExpedition;
            }

            MapInfoExpedition(entity, document, useSageProcess);

            if (!useSageProcess)
            {
                entity.DO_Langue = (short)document.Langue;
            }

            // Same one-based to zero-based souche offset as in sales: IdSouche 1 gives DO_Souche
            // 0.
            if (document.IdSouche > 0)
            {
                entity.DO_Souche = (short)(document.IdSouche - 1);
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                entity.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                entity.CO_No = document.IdCollaborateur;
            }

            if (document.IdConditionLivraison > 0)
            {
                entity.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdDepot > 0)
            {
                entity.DE_No = document.IdDepot;
            }

            if (document.TauxEscompte > 0)
            {
                entity.DO_TxEscompte = document.TauxEscompte;
            }

            // Same currency rule as sales: the document's rate if positive, otherwise the rate
            // from GetCoursDevise.
            if (document.IdDevise > 0)
            {
                entity.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    entity.DO_Cours = document.CoursDevise;
                }
                else
                {
                    entity.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            entity.MR_No = document.IdModeleReglement;

            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                entity.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                entity.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            entity.DO_Piece = document.NumeroDocument;

            return entity;
        }

        /// <summary>
        /// Stock builder. It does not call MapInfoFromF_COMPTET, SetStatutDocument or
        /// MapInfoExpedition. Besides the type-specific tiers and delivery date, only the date,
        /// reference, print flag and piece number come from the document, and DO_Statut stays 0.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Stock(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var entity = GetNewF_DOCENTETE();

            entity.DO_Domaine = (short)document.Domaine;
            entity.DO_Type = (short)document.TypeDocument;
            entity.DO_Provenance = (short)0;
            entity.DO_Cloture = (short)0;
            entity.DO_Colisage = (short)1;
            entity.DO_BLFact = (short)0;
            entity.DO_Heure = $@"{DateTime.Now:000HHmmss}";

            #region Dummy initialisation for Pastel
            entity.CA_Num = string.Empty;
            // Account, payer, status, tariff and transaction fields are written as null, 0 or
            // empty, so a stock header carries no customer or accounting data.
            entity.CG_Num = null;
            entity.CT_NumPayeur = null;
            entity.DE_No = 0;
            entity.DO_BLFact = (short)0;
            entity.DO_Condition = (short)0;
            entity.DO_Cours = 0.00M;
            entity.DO_Devise = (short)0;
            entity.DO_Ecart = 0.00M;
            entity.DO_Expedit = (short)0;
            entity.DO_Imprim = (short)0;
            entity.DO_Langue = (short)0;
            entity.DO_NbFacture = (short)0;
            entity.DO_Period = (short)0;
            entity.DO_Ref = string.Empty;
            entity.DO_Reliquat = (short)0;
            entity.DO_Souche = (short)0;
            entity.DO_Statut = (short)0;
            entity.DO_Tarif = (short)0;
            entity.DO_Transfere = (short)0;
            entity.DO_TxEscompte = 0.00M;
            entity.DO_TypeColis = (short)1;
            entity.DO_Ventile = (short)0;
            entity.LI_No = 0;
            entity.N_CatCompta = (short)0;
            entity.CO_No = 0;
            entity.CO_NoCaissier = 0;
            entity.DO_Attente = (short)0;
            entity.DO_NoWeb = string.Empty;
            entity.DO_Regime = (short)0;
            entity.DO_Transaction = (short)0;
            #endregion

            // For a depot transfer the two ids swap places: NumeroTiers holds the depot number and
            // goes to DE_No, while IdDepot becomes the text tiers. For example, NumeroTiers "3"
            // and IdDepot 5 give DE_No 3 and DO_Tiers "5". A non-numeric NumeroTiers makes
            // Convert.ToInt32 throw a FormatException.
            if (document.TypeDocument == TypeDocument.VirementDeDepotDepotStock)
            {
                entity.DE_No = Convert.ToInt32(document.NumeroTiers);
                entity.DO_Tiers = document.IdDepot.ToString();
            }
            else
            {
                entity.DO_Tiers = document.NumeroTiers;
            }

            // Only manufacturing preparations, orders and notes get a delivery date. Other types
            // keep the unset value from GetNewF_DOCENTETE.
            if (document.TypeDocument == TypeDocument.PreparationDeFabricationStock ||
                document.TypeDocument == TypeDocument.OrdreDeFabricationStock ||
                document.TypeDocument == TypeDocument.BonDeFabricationStock)
            {
                entity.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            }

            entity.DO_Date = document.Date.GetStartOfDay();
            entity.DO_Ref = document.Reference;
            entity.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            entity.DO_Piece = document.NumeroDocument;

            return entity;
        }

        /// <summary>
        /// Internal-document builder. It combines the sales-style mapping with a SaisieDuRealise
        /// path that skips the tiers lookup and ends by blanking the third-party fields.
        /// </summary>
        private F_DOCENTETE Get_F_DOCENTETE_Interne(Document document, Guid? guidCreateur, bool useSageProcess = true)
        {
            var entity = GetNewF_DOCENTETE();

            entity.DO_Domaine = (short)document.Domaine;
            entity.DO_Type = (short)document.TypeDocument;
            entity.DO_Provenance = (short)0;
            entity.DO_Cloture = (short)0;
            entity.DO_Colisage = (short)1;
            entity.DO_Heure = $@"{DateTime.Now:000HHmmss}";
            entity.DO_Ecart = 0.00M;
            entity.DO_Imprim = (short)0;
            entity.DO_Ref = string.Empty;
            entity.DO_Reliquat = (short)0;
            entity.DO_Souche = (short)0;
            entity.DO_Transfere = (short)0;
            entity.DO_TypeColis = (short)1;
            entity.DO_Ventile = (short)0;
            entity.CO_NoCaissier = 0;
            entity.DO_Attente = (short)0;
            entity.DO_NoWeb = string.Empty;
            // Default accounting category 1. Any non-zero document value replaces it below,
            // including a negative one, unlike the greater-than-zero test in sales and purchasing.
            entity.N_CatCompta = (short)1;
            entity.DO_BLFact = (short)0;
            entity.DO_Regime = (short)0;
            entity.DO_Transaction = (short)0;

            entity.DO_Date = document.Date.GetStartOfDay();
            entity.DO_Ref = document.Reference;
            entity.DO_DateLivr = Manager.CommonManager.DateManager.GetMinValueOfInvalid(document.DateLivraison).GetStartOfDay();
            entity.DO_Coord01 = document.Donnee1;
            entity.DO_Coord02 = document.Donnee2;
            entity.DO_Coord03 = document.Donnee3;
            entity.DO_Coord04 = document.Donnee4;
            entity.DO_Imprim = (short)(document.EstImprime ? 1 : 0);
            entity.DO_Contact = document.Contact;
            // A SaisieDuRealise document has no third party, so no customer data is loaded.
            if (document.TypeDocument != TypeDocument.SaisieDuRealise)
            {
                MapInfoFromF_COMPTET(entity, document.NumeroTiers);
            }

            if (document.IdCategorieTarifaire > 0)
            {
                entity.DO_Tarif = document.IdCategorieTarifaire;
            }

            if (document.IdCategorieComptable != 0)
            {
                entity.N_CatCompta = document.IdCategorieComptable;
            }

            if (document.NbFactures >= 1)
            {
                entity.DO_NbFacture = document.NbFactures;
            }

            // Runs for SaisieDuRealise too, even without a tiers, but the closing SaisieDuRealise
            // block resets LI_No to 0.
            if (document.IdAdresseLivraison == 0)
            {
                entity.LI_No = GetAdressePrincipale(document.NumeroTiers);
            }

            // change le statut suivant sa valeur
            SetStatutDocument(entity, (int)document.Statut, true);

            // No MapInfoExpedition call here. The shipping mode comes only from IdModeExpedition
            // below.
            if (!useSageProcess)
            {
                entity.DO_Langue = (short)document.Langue;
            }

            if (document.IdSouche > 0)
            {
                entity.DO_Souche = (short)(document.IdSouche - 1);
            }

            if (!string.IsNullOrWhiteSpace(document.SectionAnalytique))
            {
                entity.CA_Num = document.SectionAnalytique;
            }

            if (document.IdCollaborateur > 0)
            {
                entity.CO_No = document.IdCollaborateur;
            }

            if (document.IdDepot > 0)
            {
                entity.DE_No = document.IdDepot;
            }

            if (document.IdModeExpedition > 0)
            {
                entity.DO_Expedit = (short?)document.IdModeExpedition;
            }

            if (document.IdConditionLivraison > 0)
            {
                entity.DO_Condition = document.IdConditionLivraison;
            }

            if (document.IdAdresseLivraison > 0)
            {
                entity.LI_No = document.IdAdresseLivraison;
            }

            if (document.IdDevise > 0)
            {
                entity.DO_Devise = document.IdDevise;
                if (document.CoursDevise > 0)
                {
                    entity.DO_Cours = document.CoursDevise;
                }
                else
                {
                    entity.DO_Cours = GetCoursDevise(document.IdDevise);
                }
            }

            if (string.IsNullOrEmpty(document.NumeroTiersPayeur))
            {
                entity.CT_NumPayeur = document.NumeroTiers;
            }
            else
            {
                entity.CT_NumPayeur = document.NumeroTiersPayeur;
            }

            entity.DO_Piece = document.NumeroDocument;
            // This block runs last so that it overrides anything the document supplied for these
            // fields on a SaisieDuRealise document.
            if (document.TypeDocument == TypeDocument.SaisieDuRealise)
            {
                entity.DO_NbFacture = 0;
                entity.CG_Num = null;
                entity.DO_Tiers = string.Empty;
                entity.CT_NumPayeur = null;
                entity.CO_No = 0;
                entity.LI_No = 0;
                entity.DO_NbFacture = 0;
                entity.CA_Num = string.Empty;
                entity.DO_Colisage = 1;
                entity.DO_Condition = 0;
                entity.DO_Expedit = 0;
                entity.DO_Tarif = 0;
                entity.CT_NumCentrale = null;
            }
            else
            {
                // Outside SaisieDuRealise, the purchasing group is copied whenever it is
                // non-blank, with no comparison against the tiers as in sales.
                entity.DO_Colisage = (short)1;
                if (!string.IsNullOrWhiteSpace(document.NumeroCentraleAchat))
                {
                    entity.CT_NumCentrale = document.NumeroCentraleAchat;
                }
            }

            return entity;
        }
    }
}
