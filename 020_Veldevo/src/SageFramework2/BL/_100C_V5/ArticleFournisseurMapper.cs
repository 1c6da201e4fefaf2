/*
 * Reads F_ARTFOURNISS rows, which link an article to a supplier account with purchase terms, and
 * turns them into ArticleFournisseur business objects. Lookups go through the inherited
 * GetByCriteria, with criteria written against business property names that
 * CompleteStandardFieldDico maps to columns. MapToBusinessObject replaces each nullable numeric
 * column with a default so the business object holds plain values, and resolves the creating
 * user's name from the stored guid.
 */
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.Commons.Mappers;
using SageFramework2.Dal._100C_V5;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SageFramework2.BL._100C_V5
{
    internal class ArticleFournisseurMapper : AbstractMapper<ArticleFournisseur, F_ARTFOURNISS, F_ARTFOURNISSRepository>,
        IArticleFournisseurMapper
    {
        public ArticleFournisseurMapper(IHelperHolder helperHolder) : base(helperHolder)
        {
        }

        /// <summary>
        /// Passes the criteria straight to the base lookup, returning every matching row mapped to
        /// business objects.
        /// </summary>
        public List<ArticleFournisseur> GetArticleFournisseurList(Criteria criteria = null)
        {
            return GetByCriteria(criteria);
        }

        /// <summary>
        /// Matches on both article reference and supplier account (AR_Ref and CT_Num via the
        /// dictionary); returns the first match or null when the pair has no row.
        /// </summary>
        public ArticleFournisseur GetArticleFournisseur(string refArticle, string idTiers)
        {
            Criteria criteriaIdArticle = new CriteriaComparison("IdArticle", ComparisonOperator.Equals, refArticle);
            Criteria criteriaIdTiers = new CriteriaComparison("IdFournisseur", ComparisonOperator.Equals, idTiers);
            Criteria criteria = new CriteriaLogical(LogicalOperator.And, criteriaIdArticle, criteriaIdTiers);

            return GetByCriteria(criteria).FirstOrDefault();
        }

        /// <summary>
        /// Each key is the name to use in a Criteria and each value the F_ARTFOURNISS column it
        /// targets; adding a duplicate key would throw.
        /// </summary>
        protected override void CompleteStandardFieldDico(Dictionary<string, string> dicoToComplete)
        {
            dicoToComplete.Add("CodeBarres", "AF_CodeBarre");
            dicoToComplete.Add("Colisage", "AF_Colisage");
            dicoToComplete.Add("Conversion", "AF_Conversion");
            dicoToComplete.Add("DiviseurConversion", "AF_ConvDiv");
            dicoToComplete.Add("DelaiApprovisionementEnJours", "AF_DelaiAppro");
            dicoToComplete.Add("EstFournisseurPrincipal", "AF_Principal");
            dicoToComplete.Add("Gamme", "EG_Champ");
            dicoToComplete.Add("GarantieEnMois", "AF_Garantie");
            dicoToComplete.Add("IdArticle", "AR_Ref");
            dicoToComplete.Add("IdDevise", "AF_Devise");
            dicoToComplete.Add("IdFournisseur", "CT_Num");
            dicoToComplete.Add("IdUnite", "AF_Unite");
            dicoToComplete.Add("PrixAchat", "AF_PrixAch");
            dicoToComplete.Add("PrixAchatDevise", "AF_PrixDev");
            dicoToComplete.Add("QuantiteMini", "AF_QteMini");
            dicoToComplete.Add("ReferenceFournisseur", "AF_RefFourniss");
            dicoToComplete.Add("Remise", "AF_Remise");
            dicoToComplete.Add("TypeRemise", "AF_TypeRem");
            dicoToComplete.Add("Createur", "cbCreateur");
            dicoToComplete.Add("DateModification", "cbModification");
            dicoToComplete.Add("DateCreation", "cbCreation");
            dicoToComplete.Add("UtilisateurCreateur", "cbCreationUser");
        }

        protected override List<InfoLibre> GetInfoLibreList()
        {
            return null;
        }

        protected override F_ARTFOURNISSRepository GetNewRepository()
        {
            return new F_ARTFOURNISSRepository(Context);
        }

        /// <summary>
        /// Sets creator, creation time without milliseconds and the caller's guid on a row before
        /// it is created.
        /// </summary>
        protected override void ManageCreationData(F_ARTFOURNISS dbObject, Guid? guidCreateur)
        {
            dbObject.cbCreateur = Createur;
            dbObject.cbCreation = DateTime.Now.TimeWithoutMilliseconds();
            dbObject.cbCreationUser = guidCreateur;
        }

        /// <summary>
        /// Null numeric columns become 0, except DiviseurConversion and IdUnite, which default to
        /// 1. EstFournisseurPrincipal is true only for AF_Principal equal to 1, so null or 2 give
        /// false. TypeRemise and TypeTarification are cast from the stored ints without checking
        /// that the value is a defined enum member.
        /// </summary>
        protected override ArticleFournisseur MapToBusinessObject(F_ARTFOURNISS dbObject)
        {
            var blObject = new ArticleFournisseur
            {
                CodeBarres = dbObject.AF_CodeBarre,
                Colisage = dbObject.AF_Colisage ?? 0,
                Conversion = dbObject.AF_Conversion ?? 0,
                DiviseurConversion = dbObject.AF_ConvDiv ?? 1,
                DelaiApprovisionementEnJours = dbObject.AF_DelaiAppro ?? 0,
                EstFournisseurPrincipal = (dbObject.AF_Principal.HasValue && dbObject.AF_Principal == 1 ? true : false),
                Gamme = dbObject.EG_Champ ?? 0,
                GarantieEnMois = dbObject.AF_Garantie ?? 0,
                IdArticle = dbObject.AR_Ref,
                IdDevise = dbObject.AF_Devise ?? 0,
                IdFournisseur = dbObject.CT_Num,
                IdUnite = dbObject.AF_Unite ?? 1,
                PrixAchat = dbObject.AF_PrixAch ?? 0,
                PrixAchatDevise = dbObject.AF_PrixDev ?? 0,
                QuantiteMini = dbObject.AF_QteMini ?? 0,
                ReferenceFournisseur = dbObject.AF_RefFourniss,
                Remise = dbObject.AF_Remise ?? 0,
                TypeRemise = (TypeRemise)(dbObject.AF_TypeRem ?? 0),
                TypeTarification = (TypeTarificationFournisseur)(dbObject.AF_QteMont ?? 0),
                Createur = dbObject.cbCreateur,
                DateModification = dbObject.cbModification ?? ModificationMinDateValue,
                DateCreation = dbObject.cbCreation ?? MinDateValue,
            };

            // The name lookup runs after the initializer; a null cbCreationUser is passed on as
            // is.
            blObject.UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(dbObject.cbCreationUser);
            return blObject;
        }

        protected override F_ARTFOURNISS CreateAndInitializeNewDbInstanceForInsert()
        {
            throw new System.NotImplementedException();
        }

        protected override F_ARTFOURNISS GetDbObjectWithoutFreeFieldsForUpdate(ArticleFournisseur blObject)
        {
            throw new System.NotImplementedException();
        }

        protected override void MapToDbObject(ArticleFournisseur blObject, F_ARTFOURNISS dbObject, bool useSageProcess = true)
        {
            throw new System.NotImplementedException();
        }
    }
}
