/*
 * Validation helpers for document headers and payment schedules: each check looks a reference
 * value up through the managers or repositories and throws an exception with a French message when
 * it is missing or not allowed. Some checks also return a normalised value, which callers either
 * write back onto the document or map onto the F_DOCENTETE header. CheckInfoDocumentStock and
 * CheckInfoDocumentInterne chain the smaller checks for one kind of document.
 * CheckConditionReglementDocument changes the caller's list by adding or resetting a balancing
 * line. The factory methods at the end build a new repository, checker or helper on each call,
 * bound to the shared Context or Manager.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Veldevo.SageFramework.Bll.Interface.Gecomaes;
using Veldevo.SageFramework.Dal.I7_70;
using Veldevo.SageFramework.Dal.I7_70.Dto;
using Veldevo.SageFramework.Dal.I7_70.Repository;
using Veldevo.SageFramework.Dal.Interface;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Common.Helper;
using Veldevo.SageFramework.Dal.Common;
using System.Data;
using Veldevo.SageFramework.Bll.I7_70.Helper.Common;

namespace Veldevo.SageFramework.Bll.I7_70.Helper.Gecomaes
{
    partial class DocumentHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Contrôle des entêtes de documents de mouvement de stock.
        /// </summary>
        private void CheckInfoDocumentStock( Document document )
        {
            /* Section analytique de type "chantier". */
            CheckSectionAnalytique( document.SectionAnalytique );
            /* Dépôt. */
            int idDepot = 0;
            // For stock documents the depot id arrives as text in NumeroTiers, so it is parsed
            // first. Null, empty or non-numeric text makes TryParse return false and falls into
            // the throw below.
            if ( int.TryParse( document.NumeroTiers, out idDepot ) )
            {
                /* Contrôle que le dépôt existe bien. */
                CheckDepot( idDepot );
            }
            else
            {
                // The message reuses the wording of a missing depot, so input that is not a number
                // reads to the caller as an unknown depot.
                throw new Exception( string.Format( "Le dépôt '{0}' n'existe pas !", document.NumeroTiers ) );
            }
            // This test has to come after CheckDepot, which skips the database lookup for zero. A
            // "0" in NumeroTiers therefore passes CheckDepot and is refused only here. A number
            // such as "40000" parses as an int but fails inside CheckDepot's Int16 conversion.
            if( idDepot == 0 )
            {
                throw new Exception( "Le dépôt est obligatoire !" );
            }
            // A transfer between depots also needs IdDepot, in addition to the depot already read
            // from NumeroTiers, and both are checked against the database.
            if( document.TypeDocument == TypeDocument.VirementDeDepotDepotStock )
            {
                if ( document.IdDepot == 0 )
                {
                    throw new Exception( string.Format( "Le dépôt est obligatoire pour les documents de type Virement de dépôt à dépôt !" ) );
                }
                // CheckDepot returns the id, but the result is not used here; the call is made
                // only for its exception.
                CheckDepot( document.IdDepot );
            }
            // Stock documents never carry a purchasing central, so any non-blank value is refused
            // rather than looked up.
            if ( !string.IsNullOrWhiteSpace( document.NumeroCentraleAchat ) )
                throw new Exception( "Un numéro de centrale d'achat ne peut pas être défini sur un document de stock !" );
        }

        /// <summary>
        /// Contrôle des entêtes de documents internes.
        /// </summary>
        private void CheckInfoDocumentInterne( Document document )
        {            
            // SaisieDuRealise skips the type, tier, payer, souche, tariff, shipping, delivery,
            // currency and central checks. It only forbids a central number, then joins the shared
            // depot, section, collaborator and language checks below.
            if ( document.TypeDocument != TypeDocument.SaisieDuRealise )
            {
                // Contrôle du type du document.
                if ( GetDocumentTypeInterneLibelle().Where( o => o.TypeDocument == document.TypeDocument ).FirstOrDefault() == null )
                    throw new Exception( string.Format( "Le type de document interne '{0}' n'est pas utilisé !", document.TypeDocument ) );
                /* Numéro du tiers. */
                if ( !string.IsNullOrEmpty( document.NumeroTiers ) )
                {
                    /* Contrôle que le tiers existe bien. */
                    Tiers tiers = Manager.CommonManager.TiersManager.GetTiers( document.NumeroTiers );
                    // The tier must exist before the type test, so an unknown number gets its own
                    // message instead of the "not a client" one.
                    if ( null == tiers )
                        throw new ArgumentException( "Le tiers '" + document.NumeroTiers + "' n'existe pas !" );
                    
                    /* Contrôle que le tiers est bien de type "client". */
                    if ( !(tiers is Client ) )
                        throw new ArgumentException( "Le tiers "+ document.NumeroTiers + " n'est pas un client !" );
                }
                else
                    throw new Exception( "Le champ 'Document.NumeroTiers' est obligatoire !" );
                /* Numéro du tiers payeur. */
                if ( !string.IsNullOrEmpty( document.NumeroTiersPayeur )
                        && document.NumeroTiers != document.NumeroTiersPayeur )
                {
                    /* Contrôle que le client payeur existe bien. */
                    Tiers payeur = Manager.CommonManager.TiersManager.GetTiers( document.NumeroTiersPayeur );
                    // The payer is looked up only when it is set and differs from NumeroTiers.
                    // When it equals NumeroTiers, the checks above have already proved it is a
                    // client.
                    if ( null == payeur || !(payeur is Client ) )
                        throw new Exception( string.Format( "Le client payeur '{0}' n'existe pas ou n'est pas un client !", document.NumeroTiersPayeur ) );
                }
                /* Souche. */
                CheckSoucheInterne( document.IdSouche );
                /* Catégorie tarifaire. */
                CheckCategorieTarifaire( document.IdCategorieTarifaire );
                /* Mode d'expédition. */
                CheckModeExpedition( document.IdModeExpedition );
                /* Condition de livraison. */
                document.IdConditionLivraison = CheckConditionLivraison( document.IdConditionLivraison );
                /* Adresse de livraison. */
                CheckAdresseLivraison( document.NumeroTiers, document.IdAdresseLivraison );
                /* Devise. */
                CheckDevise( document.IdDevise );
                /* Centrale d'achat. */
                CheckCentraleAchatExisteEtTypeClient( document.NumeroCentraleAchat );
            }
            else
            {
                // On the SaisieDuRealise branch the central number is never looked up; any
                // non-blank value is refused outright.
                if ( !string.IsNullOrWhiteSpace( document.NumeroCentraleAchat ) )
                    throw new ArgumentException( "Il n'est pas possible de définir un numéro de centrale d'achat sur un document interne de type Saisie du réalisé !" );
            }
            
            /* Dépôt. */
            CheckDepot( document.IdDepot );
            /* Section analytique de type "chantier". */
            CheckSectionAnalytique( document.SectionAnalytique );            
            /* Collaborateur. */
            CheckCollaborateur( document.IdCollaborateur, document.Domaine );
            /* Identifiant langue. */
            CheckLangue( document );
        }

        /// <summary>
        /// Contrôle la catégorie tarifaire.
        /// </summary>
        private void CheckCategorieTarifaire( short idCategorieTarifaire )
        {
            // Zero means no tariff category and skips the lookup, so only non-zero indices must
            // exist.
            if( idCategorieTarifaire != 0 && Manager.Gecomaes.CategorieTarifaireManager.GetByIndice( idCategorieTarifaire ) == null )
                throw new Exception( string.Format( "La catégorie tarifaire '{0}' n'existe pas !", idCategorieTarifaire ) );
        }

        /// <summary>
        /// Contrôle la catégorie comptable.
        /// </summary>
        private void CheckCategorieComptable( short idCategorieComptable )
        {
            // The index is accepted if it exists on either the purchase or the sale side. It is
            // rejected only when both lookups return null.
            if( idCategorieComptable != 0 ) /* Client & Fournisseur */ 
                if( Manager.Gecomaes.CategorieComptableManager.GetByIndiceAchat( idCategorieComptable ) == null 
                    && Manager.Gecomaes.CategorieComptableManager.GetByIndiceVente( idCategorieComptable ) == null )
                    throw new Exception( string.Format( "La catégorie comptable '{0}' n'existe pas !", idCategorieComptable ) );
        }

        /// <summary>
        /// Contrôle le mode d'expédition.
        /// </summary>
        private void CheckModeExpedition( short idModeExpedition )
        {
            // Zero means no shipping mode and is accepted without a lookup.
            if( idModeExpedition != 0 && Manager.Gecomaes.ModeExpeditionManager.GetByIndice( idModeExpedition ) == null )
                throw new Exception( string.Format( "Le mode d'expédition '{0}' n'existe pas !", idModeExpedition ) );   
        }

        /// <summary>
        /// Contrôle la condition de livraison.
        /// </summary>
        private short CheckConditionLivraison( short idConditionLivraison )
        {
            // Negative values are refused with an ArgumentException. 1 (NC, not concerned) is
            // accepted without a lookup, and values above 1 must exist. For example, 0 returns 1,
            // 1 returns 1, and 3 returns 3 only if condition 3 is found.
            if ( idConditionLivraison < 0 )
                throw new ArgumentException( string.Format( "La condition de livraison {0} est invalide !", idConditionLivraison ) );
            /* NC : non concerné.*/
            if ( idConditionLivraison > 1
                    && Manager.Gecomaes.ConditionLivraisonManager.GetByIndice( idConditionLivraison ) == null )
                throw new Exception( string.Format( "La condition de livraison '{0}' n'existe pas !", idConditionLivraison ) );

            // Zero is turned into 1, and the internal-document check writes that back onto
            // IdConditionLivraison, so a stored header never keeps 0.
            if ( idConditionLivraison == 0 ) 
            {
                /* Si une valeur "0" est fournient alors "NC = non concerné". */
                return 1;
            }
            // Any other accepted value, 1 or an existing index, is returned unchanged.
            return idConditionLivraison;
        }

        /// <summary>
        /// Contrôle le modèle de règlement.
        /// </summary>
        private void CheckModeleReglement( int idModeleReglement )
        {
            // -1 and 0 are accepted without a lookup, and anything below -1 is refused as invalid.
            // For example, -2 throws an ArgumentException, 0 passes, and 7 passes only if payment
            // model 7 exists.
            if ( idModeleReglement < -1 )
                throw new ArgumentException( string.Format( "La valeur de modèle de réglement {0} est invalide !", idModeleReglement ) );
            if ( idModeleReglement > 0
                    && Manager.CommonManager.ModeleReglementManager.GetByIndice( idModeleReglement ) == null )
                throw new Exception( string.Format( "Le modèle de règlement '{0}' n'existe pas !", idModeleReglement ) );
        }

        /// <summary>
        /// Controle le dépôt.
        /// </summary>
        private void CheckAndMapChampsDepot( F_DOCENTETE fDocEnTete, object value )
        {
            // The value can be any object and goes through CheckDepot's Int16 conversion and
            // existence check before being stored on DE_No.
            short depot = CheckDepot( value );

            /* Attributes. */
            fDocEnTete.DE_No = depot;
        }

        /// <summary>
        /// Contrôle les informations du dépôt.
        /// </summary>
        private short CheckDepot( object value )
        {
            // -1 is only an initial value: after a successful conversion it is always overwritten,
            // and a failed conversion throws.
            short idDepot = -1;
            try
            {
                // Convert.ToInt16 on a null object gives 0, so a null value yields 0 without
                // error. Text outside the Int16 range, such as "40000", raises an overflow that
                // the catch below turns into a conversion message.
                idDepot = Convert.ToInt16( value );
            }
            catch
            {
                // Every conversion failure, whether a format, cast or overflow error, is reported
                // with this single message, and the original exception is not kept.
                throw new Exception( string.Format( "Impossible de convertir '{0}' en identifiant de dépôt !", value ) );
            }
            // Contrôle que le dépôt existe bien dans la base. 
            if ( idDepot > 0
                    && Manager.Gecomaes.StockManager.GetListDepot( new CriteriaComparison( "Id", ComparisonOperator.Equals, idDepot ) ).FirstOrDefault() == null )
                throw new Exception( string.Format( "Le dépôt '{0}' n'existe pas !", idDepot ) );
            // Zero and negative ids skip the existence query, so they are returned as they are;
            // only positive ids are proven to exist.
            return idDepot;
        }

        /// <summary>
        /// Vérifie et mappe la valeur de l'escompte.
        /// </summary>
        private void CheckAndMapChampEscompte( F_DOCENTETE fDocEnTete, object value )
        {
            // CheckEscompte converts and bounds the value before it is written to the header rate.
            decimal  escompte = CheckEscompte( value );

            // The rate is stored exactly as converted, without rounding.
            fDocEnTete.DO_TxEscompte = escompte;
        }

        /// <summary>
        /// Contrôle l'escompte.
        /// </summary>
        private decimal CheckEscompte( object value )
        {
            // -1 is overwritten by any successful conversion; it is never returned.
            decimal escompte = -1;
            try
            {
                // Convert.ToDecimal on a null object gives 0, so a missing discount becomes a 0 %
                // rate instead of an error.
                escompte = Convert.ToDecimal( value );
            }
            catch
            {
                throw new Exception( string.Format( "Impossible de convertir '{0}' en valeur d'escompte !", value ) );
            }
            // Only the upper bound is a percentage limit: 100 is accepted and 100.01 is refused.
            if ( escompte > 100 )
                throw new Exception( string.Format( "Impossible de saisir un taux d'escompte supérieur à 100 % ! (Valeur saisie : '{0}').", escompte ) );

            decimal min = -999999999999.9999m;
            // Negative rates are allowed down to this floor; only values below it are reported as
            // out of range.
            if ( escompte < min )
                throw new Exception( string.Format( "La valeur de l'escompte '{0}' est hors limite !", escompte ) );
            return escompte;
        }

        /// <summary>
        /// Controle la section analytique.
        /// </summary>
        private string CheckSectionAnalytique( object sectionAnalytique )
        {
            // The object is converted to text first so that the blank test and the lookup work on
            // a string.
            string sa = ConvertObjectToString( sectionAnalytique );
            // A null, empty or whitespace section skips the lookup and is accepted as "no business
            // code".
            if ( !string.IsNullOrWhiteSpace( sa ) )
            {
                // A non-blank code must match an analytic account in the business plan found by
                // GetSectionAnalytiquePlanAffaire.
                if ( GetSectionAnalytiquePlanAffaire( sa ) == null )
                {
                    throw new Exception( string.Format( "Code affaire '{0}' n'existe pas !", sa ) );
                }
            }
            // The converted string is returned as it is, including a blank one, so callers get the
            // same text that was checked.
            return sa;
        }

        /// <summary>
        /// Retourne le compte analytique du plan affaire.
        /// </summary>
        private CompteAnalytique GetSectionAnalytiquePlanAffaire( string sectionAnalytique )
        {
            // Null or empty input returns null without opening a repository.
            if ( !string.IsNullOrEmpty( sectionAnalytique ) )
            {
                P_PARAMETRECIALRepository repository = new P_PARAMETRECIALRepository( Context );
                // Only the first row of the commercial parameter table is read. If the table has
                // no row, the method returns null, and CheckSectionAnalytique then rejects every
                // non-blank code.
                P_PARAMETRECIAL fParameter = repository.GetAll().FirstOrDefault();
                if ( null != fParameter )
                {
                    // A null P_ChpAnalDoc becomes 0, and that family id is passed to the account
                    // lookup.
                    short idFamilleAnalytiquePlanAffaire = fParameter.P_ChpAnalDoc.GetValueOrDefault();
                    return Manager.Maestria.CompteAnalytiqueManager.GetCompteAnalytique(
                        idFamilleAnalytiquePlanAffaire, sectionAnalytique );
                }
            }
            return null;
        }

        /// <summary>
        /// Contrôle la valeur du champ affaire.
        /// </summary>
        private string GetValidSectionAnalytiqueAffaire( string sectionAnalytique )
        {
            // The same lookup as CheckSectionAnalytique is used, but it gives back a value instead
            // of throwing.
            CompteAnalytique ca = GetSectionAnalytiquePlanAffaire( sectionAnalytique );
            // If the account is found, its Section is returned; an unknown or blank code gives
            // String.Empty, never null.
            if ( ca != null )
                return ca.Section;
            return String.Empty;
        }

        /// <summary>
        /// Contrôle l'adresse de livraison.
        /// </summary>
        private void CheckAdresseLivraison( string numeroTiers, int idAdresseLivraison )
        {
            // Only positive ids are checked, and the lookup is keyed by both the tier number and
            // the address id. Zero or a negative id means no delivery address.
            if( idAdresseLivraison > 0
                    && Manager.Gecomaes.AdresseLivraisonManager.GetAdresseLivraison( numeroTiers, idAdresseLivraison ) == null )
                throw new Exception( string.Format( "L'adresse de livraison '{0}' n'existe pas !", idAdresseLivraison ) );
        }

        /// <summary>
        /// Contrôle le collaborateur.
        /// </summary>
        private void CheckCollaborateur( int idCollaborateur, DomaineDocument domaineDocument )
        {
            // Zero or a negative id means no collaborator, and no lookup or role check is done.
            if ( idCollaborateur > 0 )
            {
                Collaborateur collaborateur = Manager.Gecomaes.CollaborateurManager.GetCollaborateur( idCollaborateur );
                if ( null == collaborateur )
                    throw new Exception( string.Format( "Le collaborateur avec Id '{0}' n'existe pas !", idCollaborateur ) );
                // Once the collaborator exists, the role required depends on the document domain.
                switch ( domaineDocument )
                {
                    case DomaineDocument.Achat:
                        // On purchase documents either the buyer or the controller flag is enough;
                        // only a collaborator with neither is refused.
                        if ( !collaborateur.EstAcheteur && !collaborateur.EstControleur )
                            throw new ArgumentException( "Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas de type Acheteur ou Contrôleur !" );
                        break;
                    case DomaineDocument.Stock:
                    // Stock and internal documents accept any existing collaborator.
                    case DomaineDocument.DocumentInterne:
                        // Pas de contrôle.
                        break;
                    case DomaineDocument.Vente:
                        // On sale documents only the seller flag is accepted.
                        if ( !collaborateur.EstVendeur )
                            throw new ArgumentException( "Le profil du collaborateur " + collaborateur.Nom + " " + collaborateur.Prenom + " n'est pas du type Vendeur !" );
                        break;
                    // Any other domain value passes without a role check.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Contrôle l'identifiant de la devise.
        /// </summary>
        private void CheckDevise( short idDevise )
        {
            // Only positive currency ids are checked; zero or a negative id is accepted as no
            // currency.
            if ( idDevise > 0
                    && Manager.CommonManager.DeviseManager.GetByIndice( idDevise ) == null )
                throw new Exception( string.Format( "La devise '{0}' n'existe pas !", idDevise ) );
        }

        /// <summary>
        /// Contrôle la souche d'achat.
        /// </summary>
        private void CheckSoucheAchat( short idSouche )
        {
            // Zero or a negative id means no purchase souche and skips the query.
            if ( idSouche > 0 )
            {
                P_SOUCHEACHATRepository repository = new P_SOUCHEACHATRepository( Context );
                // La souche doit exister ET avoir un intitulé non nul. 
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add( new SqlParameter( "@ID", idSouche ) );
                // The id is passed as a SQL parameter. ISNULL turns a null title into an empty
                // string, so a row with a null or empty S_Intitule counts as missing.
                if( repository.GetByWhere( "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", parameters ).FirstOrDefault() == null )
                    throw new Exception( string.Format( "La souche d'achat '{0}' n'existe pas !", idSouche ) );
            }
        }

        /// <summary>
        /// Contrôle la souche de vente.
        /// </summary>
        private void CheckSoucheVente( short idSouche )
        {
            // Same rule as the purchase souche, applied to the sale souche table.
            if ( idSouche > 0 )
            {
                P_SOUCHEVENTERepository repository = new P_SOUCHEVENTERepository( Context );
                // La souche doit exister ET avoir un intitulé non nul. 
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add( new SqlParameter( "@ID", idSouche ) );
                // A row is found only when cbIndice matches and the title is not empty.
                if( repository.GetByWhere( "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", parameters  ).FirstOrDefault() == null )
                    throw new Exception( string.Format( "La souche de vente '{0}' n'existe pas !", idSouche ) );
            }
        }

        /// <summary>
        /// Contrôle la souche interne.
        /// </summary>
        private void CheckSoucheInterne( short idSouche )
        {
            // Same rule again, for the internal souche table; zero or a negative id is skipped.
            if( idSouche > 0 )
            {
                P_SOUCHEINTERNERepository repository = new P_SOUCHEINTERNERepository( Context );
                // La souche doit exister ET avoir un intitulé non nul. 
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add( new SqlParameter( "@ID", idSouche ) );
                // An internal souche with an empty or null title is reported as not existing.
                if( repository.GetByWhere( "cbIndice = @ID AND ISNULL(S_Intitule,'')<>''", parameters  ).FirstOrDefault() == null )
                    throw new Exception( string.Format( "La souche interne '{0}' n'existe pas !", idSouche ) );
            }
        }

        /// <summary>
        /// Contrôle le champ numéro de centrale d'achat.
        /// </summary>
        private void CheckCentraleAchatExisteEtTypeClient( string numeroCentraleAchat )
        {
            /* numeroCentraleAchat. */
            if ( !string.IsNullOrWhiteSpace( numeroCentraleAchat ) )
            {
                // Contrôle que la centrale d'achat existe bien dans la base. 
                Tiers tier = Manager.CommonManager.TiersManager.GetTiers( numeroCentraleAchat );
                // The central is looked up as an ordinary tier first, so an unknown number gets
                // its own message before the type test.
                if ( tier == null )
                    throw new Exception( string.Format( "La centrale d'achat '{0}' n'existe pas !", numeroCentraleAchat ) );
                // Contrôle que la centrale est un "client".
                Client client = tier as Client;
                // Besides being a client, the central must not have a central of its own, which
                // keeps centrals to a single level. That last case throws an ApplicationException
                // rather than an Exception.
                if ( client == null )
                    throw new Exception( string.Format( "La centrale d'achat '{0}' n'est pas du type client !", numeroCentraleAchat ) );
                // Contrôle que la centrale ne possède pas elle même une centrale d'achat.
                if ( !string.IsNullOrEmpty( client.NumeroCentraleAchat ) )
                    throw new ApplicationException( "La centrale d'achat '" + client.NumeroTiers + "' possède une centrale d'achat '" + client.NumeroCentraleAchat + "'. Le client '" + client.NumeroTiers + "' ne peut donc pas être défini comme centrale d'achat !" );
            }
        }

        /// <summary>
        /// Contrôle Identifiant langue
        /// </summary>
        private void CheckLangue( Document document )
        {
            // The language check is passed to EnumChecker, along with the property name "Langue".
            EnumChecker.CheckIsValidPropertyValue<LangueSage>( document.Langue, "Langue" );
        }

        /// <summary>
        /// Contrôle les informations du mode d'expédition
        /// </summary>
        private void CheckFraisPortData( Document document )
        {
            // A new checker is built on every call through GetNewFraisPortDocumentChecker, so no
            // checker state is kept between documents.
            IFraisPortDocumentChecker checker = GetNewFraisPortDocumentChecker();
            // The shipping-cost fields are validated by the checker, not by this class.
            checker.CheckFraisPortData( document );
        }

        /// <summary>
        /// Contrôle toutes les propriétés enum du document.
        /// </summary>
        private void CheckEnumsValueValidity( Document document )
        {
            // Each property check is wrapped in its own lambda and passed to
            // EnumChecker.ExecuteCheckIsValidValueActions, which decides how the checks run and
            // how failures are reported.
            EnumChecker.ExecuteCheckIsValidValueActions( new List<Action>() {
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<DomaineDocument>( document.Domaine, "Domaine" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<LangueSage>( document.Langue, "Langue" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<ProvenanceDocument>( document.Provenance, "Provenance" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<StatutDocument>( document.Statut, "Statut" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<TypeDocument>( document.TypeDocument, "TypeDocument" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<TypeFraisModeExpedition>( document.TypeFraisExpedition, "TypeFraisExpedition" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<TypeFrancoModeExpedition>( document.TypeFrancoPort, "TypeFrancoPort" );
                },
                () =>
                {
                    // TypePrixFraisExpedition and TypePrixFrancoPort are both checked against the
                    // TypePrix enum; only the property name passed in differs.
                    EnumChecker.CheckIsValidPropertyValue<TypePrix>( document.TypePrixFraisExpedition, "TypePrixFraisExpedition" );
                },
                () =>
                {
                    EnumChecker.CheckIsValidPropertyValue<TypePrix>( document.TypePrixFrancoPort, "TypePrixFrancoPort" );
                },
            } );
        }

        /// <summary>
        /// Contrôle l'existence du document et retourne le document, si le document n'est pas utilisé par un autre utilisateur.
        /// </summary>
        internal Document GetDocumentThrowExceptionIfNullOrInUse( TypeDocument typeDocument, string numeroDocument )
        {
            // The document is fetched by its type and number together.
            Document document = Manager.Gecomaes.DocumentManager.GetDocument( typeDocument, numeroDocument );
            // The existence check must come first, because IsDocumentInUse is given the loaded
            // document.
            if ( document == null )
                throw new ArgumentException( string.Format( "Le document {0} {1} n'existe pas !", typeDocument, numeroDocument ) );
            // A document that exists but is in use is refused too, so callers get back only
            // documents that are not reported as in use.
            if ( Manager.CommonManager.UtilitiesManager.IsDocumentInUse( document ) )
                throw new ArgumentException( string.Format( "Le document {0} {1} est en cours d'utilisation !", typeDocument, numeroDocument ) );
            return document;
        }

        /// <summary>
        /// Contrôle certains paramètres liés au F_DOCREGL.
        /// </summary>
        internal void CheckConditionReglementDocument( Document document, List<ConditionReglementDocument> conditionsReglementDocument )
        {
            // Zero or one balancing line is allowed, and two or more are refused before anything
            // else is checked.
            if ( conditionsReglementDocument.Where( c => c.Equilibre ).Count() > 1 )
                throw new Exception( "Il ne peut pas exister plusieurs lignes d'équilibre dans les conditions de paiement !" );
            // Payment mode ids are deduplicated so each one is looked up once, and every unknown
            // id is collected before any throw. For example, ids 1, 1 and 5 lead to two lookups,
            // and if 5 is missing the message lists '5'.
            var v = conditionsReglementDocument.Select( x => x.IdReglement ).Distinct();
            List<short> l = new List<short>();
            foreach ( var item in v )
            {
                if( Manager.Maestria.ModeReglementManager.GetByIndice( item ) == null )
                    l.Add( item );
            }
            // All unknown modes are reported together in a single exception, quoted and separated
            // by commas.
            if ( l.Count() > 0 )
                throw new Exception( "Les modes de réglement " + string.Join( ",", l.Select( o => string.Format( "'{0}'", o ) ) ) + " n'existent pas !" );
            // A non-balancing line may set a percentage or an amount, but not both. Balancing
            // lines are exempt because their amounts are reset to zero below.
            if ( conditionsReglementDocument.Any( o => o.Equilibre == false && o.Pourcent != decimal.Zero && o.Montant != decimal.Zero ) )
                throw new ArgumentException( "Il n'est pas possible de définir les propriétés 'Montant' et 'Pourcent' sur un même ConditionReglementDocument !" );
            /* Heritage. */
            conditionsReglementDocument.ForEach( o =>
            {
                // Propriété communes.
                o.DomaineDocument = document.Domaine;       // Père.
                // Every line gets the parent document's domain, type and number, overwriting
                // whatever the caller set.
                o.TypeDocument = document.TypeDocument;     // Père.
                o.NumeroDocument = document.NumeroDocument; // Père.
            } );
            // After the check above there is at most one balancing line, so taking the first one
            // is enough.
            ConditionReglementDocument crdEquilibre = conditionsReglementDocument.FirstOrDefault( o => o.Equilibre == true );
            if ( null == crdEquilibre )
            {
                // Le modèle n'inclus pas de ligne d'équilibre, il faut en créer une pour correctement afficher le montant 'Reste à échéancer' côté Sage.
                crdEquilibre = new ConditionReglementDocument()
                {
                    DomaineDocument = document.Domaine,       // Père.
                            TypeDocument = document.TypeDocument,     // Père.
                            NumeroDocument = document.NumeroDocument, // Père.
                    DatePaiement = document.Date,
                    Equilibre = true,
                    IdReglement = (short)1
                };
                // The caller's list is changed in place: a balancing line with payment mode 1 and
                // the document date is appended. It copies the parent keys itself because it is
                // added after the ForEach.
                conditionsReglementDocument.Add( crdEquilibre );
            }
            else
            {
                // An existing balancing line has its percentage and both amounts zeroed, so it
                // only holds the remainder.
                crdEquilibre.Pourcent = 0;
                crdEquilibre.Montant = 0;
                crdEquilibre.MontantDevise = 0;
            }
        }


        /// <summary>
        /// Contrôle la validité du réglement pour l'insertion.
        /// </summary>
        internal void CheckValiditeConditionReglement( Document document )
        {
            // Only purchase and sale documents have a payment schedule; every other domain is
            // refused first.
            if ( document.Domaine != DomaineDocument.Achat
                    && document.Domaine != DomaineDocument.Vente )
                throw new Exception( "L'échéancier n'est accessible que sur des documents d'achat et de vente !" );
            
            // Posted invoices on either side are refused before any database query.
            if ( document.TypeDocument == TypeDocument.FactureComptabiliseeAchat
                    || document.TypeDocument == TypeDocument.FactureComptabiliseeVente )
                throw new Exception( "Il est impossible de modifier les réglements d'une facture comptabilisée !" );
            
            // A validated document is refused next; only a document with EstValide true stops
            // here.
            if ( document.EstValide == true )
                throw new Exception( "Il est impossible de modifier les réglements d'un document validé !" );
            
            // The F_REGLECH query runs last. It throws an ArgumentNullException if NumeroDocument
            // is empty.
            if ( ExistFREGLECH( document.NumeroDocument, document.TypeDocument ) )
                throw new Exception( "Il n'est pas possible de modifier l'échéancier sur un document ayant déjà des règlements !" );
        }

        /// <summary>
        /// Contrôle si des lignes on été trouvé dans la table séparées des réglements d'un tiers pour un document (F_REGLECH).
        /// </summary>
        private bool ExistFREGLECH( string numeroDocument, TypeDocument typeDocument )
        {
            // Without a document number, the method throws instead of returning false.
            if ( string.IsNullOrEmpty( numeroDocument ) )
                throw new ArgumentNullException( "numeroDocument" );
            List<SqlParameter> l = new List<SqlParameter>();
            l.Add( new SqlParameter( "@DO_Piece", numeroDocument ) );
            l.Add( new SqlParameter( "@DO_Type", (short)typeDocument ) );
            // The count query is built with the context's schema prefix and with the piece number
            // and the type, cast to short, as parameters. It reads with NOLOCK.
            DataTable dt = GetNewGenericRepository().GetData( "SELECT COUNT(1) FROM " + Context.SchemaPrefix + "F_REGLECH WITH (NOLOCK) WHERE DO_Piece = @DO_Piece AND DO_Type = @DO_Type", l );
            if ( dt?.Rows != null && dt.Rows?.Count >= 0 )
            {
                // COUNT returns a single row, and its first column holds the number of matching
                // payments.
                DataRow dr = dt.Rows[0];
                // A DBNull count leads to false. Otherwise any count above zero means payments
                // exist; for example, a count of 2 returns true.
                if ( dr[0] != DBNull.Value )
                    return Convert.ToInt32( dr[0] ) > 0;
            }
            // A null table or a null count is treated as "no payments".
            return false;
        }

        /// <summary>
        /// Retourne une nouvelle instance de F_DOCENTETERepository.
        /// </summary>
        private F_DOCENTETERepository GetNewF_DOCENTETERepository()
        {
            // Each call creates a new header repository bound to the current Context; nothing is
            // cached.
            return new F_DOCENTETERepository( Context );
        }

        /// <summary>
        /// Retourne une nouvelle instance de <see cref="ReglementTiersHelper"/>.
        /// </summary>
        private ReglementTiersHelper GetNewReglementTiersHelper()
        {
            // The payment helper is built from the shared Manager, so it uses the same managers as
            // this class.
            return new ReglementTiersHelper( Manager );
        }

        /// <summary>
        /// Retourne une nouvelle instance de F_DOCREGLRepository.
        /// </summary>
        private F_DOCREGLRepository GetNewF_DOCREGLRepository()
        {
            // Each call returns a new payment-schedule repository on the current Context.
            return new F_DOCREGLRepository( Context );
        }

        /// <summary>
        /// Retourne une nouvelle instance de <see cref="FraisPortDocumentChecker"/>.
        /// </summary>
        private IFraisPortDocumentChecker GetNewFraisPortDocumentChecker()
        {
            // The concrete FraisPortDocumentChecker is exposed only through its interface, and
            // CheckFraisPortData creates it here.
            return new FraisPortDocumentChecker();
        }

        /// <summary>
        /// Retourne une nouvelle instance de <see cref="DocumentLigneHelper"/>
        /// </summary>
        private DocumentLigneHelper GetNewDocumentLigneHelper()
        {
            // Each call returns a new line helper bound to the shared Manager.
            return new DocumentLigneHelper( Manager );
        }

        /// <summary>
        /// Retourne une nouvelle instance d'un GenericRepository.
        /// </summary>
        private IGenericRepositoryV1 GetNewGenericRepository()
        {
            // ExistFREGLECH uses this generic repository for its raw count query, built on the
            // current Context.
            return new GenericRepository( Context );
        }
    }
}
