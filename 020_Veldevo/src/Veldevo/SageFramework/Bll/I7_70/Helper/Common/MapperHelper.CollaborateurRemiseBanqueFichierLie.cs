/*
 * Builds the tables that pair each .NET property name with the database column it is read from or
 * written to, for five data-model types and one discount shape. Each column name is wrapped by
 * CreatePropertyNameMapping. Every method allocates a fresh Dictionary<String,
 * PropertyNameMapping>, fills it with Add and returns it, so callers own their copy. Nothing is
 * shared between calls except the cbCreateur and cbModification fields used for the audit columns.
 * Because Add throws ArgumentException on a repeated key, each key may appear only once per
 * method.
 */
using Veldevo.SageFramework.Common.Dtos;
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Common
{
    internal partial class MapperHelper
    {
        /// <summary>
        /// List of properties mapping for Collaborateur
        /// </summary>
        /// <returns>List of properties</returns>
        private Dictionary<String, PropertyNameMapping> GetMapPropertiesCollaborateur()
        {
            // A new dictionary is created on every call, so each call repeats all 30
            // GetPropertyName and CreatePropertyNameMapping calls below; a caller invoking this in
            // a loop pays that cost every time.
            Dictionary<String, PropertyNameMapping> listePropertiesCode = new Dictionary<String, PropertyNameMapping>();

            // Each lambda must name a real Collaborateur member or the code does not compile,
            // which keeps the keys tied to the model. The column string on the right is not
            // checked by the compiler and must match the stored column exactly.
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Adresse), CreatePropertyNameMapping("CO_Adresse"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.CodePostal), CreatePropertyNameMapping("CO_CodePostal"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Complement), CreatePropertyNameMapping("CO_Complement"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Email), CreatePropertyNameMapping("CO_Email"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstAcheteur), CreatePropertyNameMapping("CO_Acheteur"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstCaissier), CreatePropertyNameMapping("CO_Caissier"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstChargeRecouvrement), CreatePropertyNameMapping("CO_ChargeRecouvr"));
            // Property and column names do not always match word for word: EstControleur goes to
            // CO_Receptionnaire, Fax to CO_Telecopie and Gsm to CO_TelPortable. A lookup must
            // therefore go through this table rather than build the column name from the property
            // name.
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstControleur), CreatePropertyNameMapping("CO_Receptionnaire"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstResponsableFinancier), CreatePropertyNameMapping("CO_Financier"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstVendeur), CreatePropertyNameMapping("CO_Vendeur"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Fax), CreatePropertyNameMapping("CO_Telecopie"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Fonction), CreatePropertyNameMapping("CO_Fonction"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Gsm), CreatePropertyNameMapping("CO_TelPortable"));
            // Only keys are checked for duplicates, so mapping a second property to CO_No (or to
            // any column already used) would not raise here.
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Id), CreatePropertyNameMapping("CO_No"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Matricule), CreatePropertyNameMapping("CO_Matricule"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Nom), CreatePropertyNameMapping("CO_Nom"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Pays), CreatePropertyNameMapping("CO_Pays"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Prenom), CreatePropertyNameMapping("CO_Prenom"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Region), CreatePropertyNameMapping("CO_CodeRegion"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Service), CreatePropertyNameMapping("CO_Service"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Telephone), CreatePropertyNameMapping("CO_Telephone"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Ville), CreatePropertyNameMapping("CO_Ville"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Facebook), CreatePropertyNameMapping("CO_Facebook"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.LinkedIn), CreatePropertyNameMapping("CO_LinkedIn"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Skype), CreatePropertyNameMapping("CO_Skype"));

            // The creator and modification-date columns come from the cbCreateur and
            // cbModification fields rather than literals. Every entity map in this file uses the
            // same two fields, and only GetMapPropertiesRemise omits them, so changing the fields
            // changes all five entity maps at once.
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            // EstEnSommeil, EstChefVente and IdChefVente are added after the audit pair.
            // Dictionary does not promise enumeration order, so this grouping is only for reading
            // and callers should look entries up by key.
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstEnSommeil), CreatePropertyNameMapping("CO_Sommeil"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.EstChefVente), CreatePropertyNameMapping("CO_ChefVentes"));
            listePropertiesCode.Add(GetPropertyName<Collaborateur>(o => o.IdChefVente), CreatePropertyNameMapping("CO_NoChefVentes"));

            // Returns 30 entries: 25 plain columns, the two audit columns and three more.
            return listePropertiesCode;
        }


        /// <summary>
        /// List of properties mapping for PriceConditionArticle
        /// </summary>
        /// <returns>List of properties</returns>
        private Dictionary<String, PropertyNameMapping> GetMapPropertiesRemise()
        {
            // Unlike the other maps, the keys here are string literals, so the compiler does not
            // check them against any type. Renaming a property on the discount model leaves these
            // keys stale without warning, and a lookup with the new name simply finds nothing.
            Dictionary<String, PropertyNameMapping> listePropertiesCode = new Dictionary<String, PropertyNameMapping>();

            // Most entries map a name to itself, such as BorneMax to BorneMax. They are still
            // listed so that every supported property appears in one table.
            listePropertiesCode.Add("BorneMax", CreatePropertyNameMapping("BorneMax"));
            listePropertiesCode.Add("BorneMin", CreatePropertyNameMapping("BorneMin"));

            listePropertiesCode.Add("NumeroTiers", CreatePropertyNameMapping("NumeroTiers"));
            listePropertiesCode.Add("RefArticle", CreatePropertyNameMapping("RefArticle"));

            // Discount values 1 to 3 go to RemiseValeur1 to RemiseValeur3, while their types keep
            // the same name. For example, Remise2 resolves to RemiseValeur2 but TypeRemise2
            // resolves to TypeRemise2.
            listePropertiesCode.Add("Remise1", CreatePropertyNameMapping("RemiseValeur1"));
            listePropertiesCode.Add("Remise2", CreatePropertyNameMapping("RemiseValeur2"));
            listePropertiesCode.Add("Remise3", CreatePropertyNameMapping("RemiseValeur3"));

            listePropertiesCode.Add("TypeRemise1", CreatePropertyNameMapping("TypeRemise1"));
            listePropertiesCode.Add("TypeRemise2", CreatePropertyNameMapping("TypeRemise2"));
            listePropertiesCode.Add("TypeRemise3", CreatePropertyNameMapping("TypeRemise3"));

            // Six of the 14 keys differ from their targets: the three Remise keys, TypeTarif
            // (mapped to TypeTarification), and the two tariff-category keys, mapped to CATTARIF
            // and LIBCATTARIF.
            listePropertiesCode.Add("TypeTarif", CreatePropertyNameMapping("TypeTarification"));
            listePropertiesCode.Add("IdCategorieTarifaire", CreatePropertyNameMapping("CATTARIF"));
            listePropertiesCode.Add("IntituleCategorieTarifaire", CreatePropertyNameMapping("LIBCATTARIF"));

            listePropertiesCode.Add("PrixNet", CreatePropertyNameMapping("PrixNet"));



            // No creator or modification-date entries are added here, unlike every other map in
            // this file.
            return listePropertiesCode;
        }


        /// <summary>
        /// List of properties mapping for Bank
        /// </summary>
        /// <returns>List of properties</returns>
        private Dictionary<String, PropertyNameMapping> GetMapPropertiesBanque()
        {
            // Builds 18 entries for Banque: 16 BQ_-prefixed columns plus the two audit columns.
            Dictionary<String, PropertyNameMapping> listePropertiesCode = new Dictionary<String, PropertyNameMapping>();

            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Abrege), CreatePropertyNameMapping("BQ_Abrege"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Adresse), CreatePropertyNameMapping("BQ_Adresse"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.CodeBic), CreatePropertyNameMapping("BQ_Bic"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.CodePostal), CreatePropertyNameMapping("BQ_CodePostal"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.ComplementAdresse), CreatePropertyNameMapping("BQ_Complement"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Email), CreatePropertyNameMapping("BQ_Email"));
            // Banque.Id maps to BQ_No, the same column name that GetMapPropertiesCompteBancaire
            // gives to CompteBancaire.IdBanque. Keep the two in step if either changes.
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Id), CreatePropertyNameMapping("BQ_No"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Interlocuteur), CreatePropertyNameMapping("BQ_Contact"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Intitule), CreatePropertyNameMapping("BQ_Intitule"));
            // NomPays goes to BQ_Pays and SiteRecuperationExtrait to BQ_TransSite; as elsewhere,
            // neither name can be derived from the other.
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.NomPays), CreatePropertyNameMapping("BQ_Pays"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Region), CreatePropertyNameMapping("BQ_CodeRegion"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.SiteInternet), CreatePropertyNameMapping("BQ_Site"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.SiteRecuperationExtrait), CreatePropertyNameMapping("BQ_TransSite"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Telecopie), CreatePropertyNameMapping("BQ_Telecopie"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Telephone), CreatePropertyNameMapping("BQ_Telephone"));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Ville), CreatePropertyNameMapping("BQ_Ville"));

            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            listePropertiesCode.Add(GetPropertyName<Banque>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            return listePropertiesCode;
        }



        /// <summary>
        /// List of properties mapping for Account
        /// </summary>
        /// <returns>List of properties</returns>
        private Dictionary<String, PropertyNameMapping> GetMapPropertiesCompteBancaire()
        {
            // Holds 27 entries. Not every column carries the EB_ prefix: the journal codes use
            // JO_, the currency uses N_Devise and the bank link uses BQ_No, so a caller must not
            // assume one prefix per map.
            Dictionary<String, PropertyNameMapping> listePropertiesCode = new Dictionary<String, PropertyNameMapping>();

            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Abrege), CreatePropertyNameMapping("EB_Abrege"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceAdresse), CreatePropertyNameMapping("EB_Adresse"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceCodePostal), CreatePropertyNameMapping("EB_CodePostal"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceComplementAdresse), CreatePropertyNameMapping("EB_Complement"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceNom), CreatePropertyNameMapping("EB_NomAgence"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceNomPays), CreatePropertyNameMapping("EB_PaysAgence"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceRegion), CreatePropertyNameMapping("EB_CodeRegion"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.AgenceVille), CreatePropertyNameMapping("EB_Ville"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.CalculIbanAuto), CreatePropertyNameMapping("EB_CalculIBAN"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Cle), CreatePropertyNameMapping("EB_Cle"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.CodeBic), CreatePropertyNameMapping("EB_BIC"));
            // The three journal-code properties each map to their own JO_ column: JO_Num,
            // JO_NumEncaiss and JO_NumEscompte.
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.CodeJournalBanque), CreatePropertyNameMapping("JO_Num"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.CodeJournalEncaissement), CreatePropertyNameMapping("JO_NumEncaiss"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.CodeJournalEscompte), CreatePropertyNameMapping("JO_NumEscompte"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Devise), CreatePropertyNameMapping("N_Devise"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.EstIntraGroupe), CreatePropertyNameMapping("EB_IntraGroupe"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Guichet), CreatePropertyNameMapping("EB_Guichet"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Iban), CreatePropertyNameMapping("EB_IBAN"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Id), CreatePropertyNameMapping("EB_No"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.IdBanque), CreatePropertyNameMapping("BQ_No"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.NomPays), CreatePropertyNameMapping("EB_Pays"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.NumeroCompte), CreatePropertyNameMapping("EB_Compte"));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Structure), CreatePropertyNameMapping("EB_Struct"));
            // The Banque property maps to EB_Banque, a different column from the BQ_No used for
            // IdBanque above, so the two properties target separate columns.
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Banque), CreatePropertyNameMapping("EB_Banque"));

            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            // EstEnSommeil is added after the audit pair, as in the Collaborateur map.
            listePropertiesCode.Add(GetPropertyName<CompteBancaire>(o => o.EstEnSommeil), CreatePropertyNameMapping("EB_Sommeil"));

            return listePropertiesCode;
        }


        /// <summary>
        /// List of properties mapping for LinkedFileItem
        /// </summary>
        /// <returns>List of properties</returns>
        private Dictionary<String, PropertyNameMapping> GetMapPropertiesFichierLieArticle()
        {
            // Seven entries for FichierLieArticle. The Reference property points at AR_Ref, while
            // the file's own columns use the ME_ prefix.
            Dictionary<String, PropertyNameMapping> listePropertiesCode = new Dictionary<String, PropertyNameMapping>();

            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.Reference), CreatePropertyNameMapping("AR_Ref"));
            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.Commentaire), CreatePropertyNameMapping("ME_Commentaire"));
            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.NomFichier), CreatePropertyNameMapping("ME_Fichier"));
            // Id maps to cbMarq rather than to a prefixed number column.
            // GetMapPropertiesFichierLieDocument does the same, so both linked-file maps use that
            // column name for Id.
            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.Id), CreatePropertyNameMapping("cbMarq"));
            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.TypeMime), CreatePropertyNameMapping("ME_TypeMIME"));

            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            listePropertiesCode.Add(GetPropertyName<FichierLieArticle>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            return listePropertiesCode;
        }


        /// <summary>
        /// List of properties mapping for LinkedFileDocument
        /// </summary>
        /// <returns>List of properties</returns>
        private Dictionary<String, PropertyNameMapping> GetMapPropertiesFichierLieDocument()
        {
            // Nine entries for FichierLieDocument. TypeDocument and NumeroDocument go to DO_Type
            // and DO_Piece, while the file's own columns use the DM_ prefix.
            Dictionary<String, PropertyNameMapping> listePropertiesCode = new Dictionary<String, PropertyNameMapping>();

            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.TypeDocument), CreatePropertyNameMapping("DO_Type"));
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.NumeroDocument), CreatePropertyNameMapping("DO_Piece"));
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.Intitule), CreatePropertyNameMapping("DM_Intitule"));
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.NomFichier), CreatePropertyNameMapping("DM_Fichier"));
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.Id), CreatePropertyNameMapping("cbMarq"));
            // Transmettre maps to DM_Transmettre; it has no counterpart in the article linked-file
            // map, which otherwise mirrors this one with ME_ columns.
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.Transmettre), CreatePropertyNameMapping("DM_Transmettre"));
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.TypeMime), CreatePropertyNameMapping("DM_TypeMIME"));

            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.Createur), CreatePropertyNameMapping(cbCreateur));
            listePropertiesCode.Add(GetPropertyName<FichierLieDocument>(o => o.DateModification), CreatePropertyNameMapping(cbModification));

            return listePropertiesCode;
        }
    }
}
