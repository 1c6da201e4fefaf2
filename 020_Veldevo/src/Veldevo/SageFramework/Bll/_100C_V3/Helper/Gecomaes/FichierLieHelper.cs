/*
 * Converts linked files between the service models (FichierLieArticle for items,
 * FichierLieDocument for commercial documents) and the F_ARTICLEMEDIA and F_DOCENTETEMEDIA rows,
 * and checks those models before they are written. The Check methods come first, so that Id and
 * the owning reference or document number are known to be consistent with an insert or an update.
 * The model-to-row Map methods then fill a fresh default row, or overwrite an existing one, and
 * stamp the fixed origin tag. The row-to-model Map methods decode the stored file name and turn
 * null dates into fixed defaults.
 */
using System;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Common;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.Dal._100C_V2.Dto;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V3.Helper.Gecomaes
{
    internal class FichierLieHelper : AbstractSageManagerable
    {
        /// <summary>
        /// Written into ME_Origine or DM_Origine on every row this helper maps, so rows mapped here
        /// all carry the same origin tag.
        /// </summary>
        private const string ME_ORIGINE = "VELDEVO.WEBSERVICE.GECOMAES";

        /// <summary>
        /// Stands in for a null cbModification when a row is read back; MinDateValue fills
        /// DateCreation, which the rows here do not supply.
        /// </summary>
        readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        readonly DateTime MinDateValue = SqlSmallDateTime.MinValue;

        public FichierLieHelper(ISageManager manager) : base(manager)
        {
        }

        /// <summary>
        /// Only validates and never changes the model. With inInsert true, the Id must still be 0
        /// because the row does not exist yet. With inInsert false, a non-zero Id is required to
        /// find the row. The item reference is required in both cases, and blank or whitespace
        /// counts as missing.
        /// </summary>
        public void CheckInfoFichierLieArticle(FichierLieArticle fichierLieArticle, bool inInsert = false)
        {
            if (fichierLieArticle == null) { throw new ArgumentNullException("fichierLieArticle"); }

            if (inInsert && fichierLieArticle.Id != 0)
            {
                throw new ArgumentException(string.Format("Le document {0} possède déjà un identifiant !", fichierLieArticle.NomFichier));
            }

            if (!inInsert && fichierLieArticle.Id == 0)
            {
                throw new ArgumentException(string.Format("Le document de l'article n'a pas d'identifiant !"));
            }

            if (string.IsNullOrWhiteSpace(fichierLieArticle.Reference))
            {
                throw new ArgumentException(string.Format("La référence de l'article est requis !"));
            }
        }

        public void CheckInfoFichierLieDocument(FichierLieDocument fichierLieDocument, bool inInsert = false)
        {
            if (fichierLieDocument == null) { throw new ArgumentNullException("fichierLieDocument"); }

            if (inInsert && fichierLieDocument.Id != 0)
            {
                throw new ArgumentException(string.Format("Le document {0} possède déjà un identifiant !", fichierLieDocument.NomFichier));
            }

            if (!inInsert && fichierLieDocument.Id == 0)
            {
                throw new ArgumentException(string.Format("Le document n'a pas d'identifiant !"));
            }

            if (string.IsNullOrWhiteSpace(fichierLieDocument.NumeroDocument))
            {
                throw new ArgumentException(string.Format("Le numéro du document est requis !"));
            }
        }

        #region F_ARTICLEMEDIA

        /// <summary>
        /// guidCreateur is accepted but not read here. When fArticleMedia is given, only the fields
        /// below are overwritten and every other column keeps its loaded value. When it is null,
        /// the row starts from GetDefaultF_ArticleMedia.
        /// </summary>
        public F_ARTICLEMEDIA Map(FichierLieArticle fichierLieArticle, Guid? guidCreateur, F_ARTICLEMEDIA fArticleMedia = null)
        {
            if (fichierLieArticle == null) { throw new ArgumentNullException("fichierLieArticle"); }

            if (fArticleMedia == null)
            {
                fArticleMedia = GetDefaultF_ArticleMedia();
            }

            // LimitText caps each value at the column width: 19 characters for the item reference
            // and 69 for the comment.
            fArticleMedia.AR_Ref = TextHelper.LimitText(fichierLieArticle.Reference, 19);
            fArticleMedia.ME_Commentaire = TextHelper.LimitText(fichierLieArticle.Commentaire, 69);
            // The name is escaped before it is cut to 259 characters, so the limit applies to the
            // escaped form, which can be longer than the raw name. Map(F_ARTICLEMEDIA) reverses
            // the escaping with DecodeWindows1252Url.
            fArticleMedia.ME_Fichier = TextHelper.LimitText(fichierLieArticle.NomFichier.EscapeForWindows1252Url(), 259);
            // On insert the Id is 0 after CheckInfoFichierLieArticle, so cbMarq is written as 0.
            // On update it selects the existing row.
            fArticleMedia.cbMarq = fichierLieArticle.Id;
            // The MIME type is worked out from the raw, unescaped file name.
            fArticleMedia.ME_TypeMIME = MimeTypeHelper.GetTypeMime(fichierLieArticle.NomFichier);
            fArticleMedia.ME_Origine = ME_ORIGINE;
            return fArticleMedia;
        }

        /// <summary>
        /// A null row gives null rather than an exception. DateCreation is always MinDateValue and
        /// UtilisateurCreateur is always null because these rows carry no such data. A null
        /// cbModification becomes DefaultCbModificationDateValue.
        /// </summary>
        public FichierLieArticle Map(F_ARTICLEMEDIA fArticleMedia)
        {
            if (fArticleMedia == null) { return null; }

            FichierLieArticle fichierLieArticle = new FichierLieArticle
            {
                Reference = fArticleMedia.AR_Ref,
                Commentaire = fArticleMedia.ME_Commentaire,
                NomFichier = fArticleMedia.ME_Fichier.DecodeWindows1252Url(),
                Id = fArticleMedia.cbMarq,
                Createur = fArticleMedia.cbCreateur,
                DateModification = fArticleMedia.cbModification ?? DefaultCbModificationDateValue,
                TypeMime = fArticleMedia.ME_TypeMIME,
                DateCreation = MinDateValue,
                UtilisateurCreateur = null
            };

            return fichierLieArticle;
        }

        #endregion F_ARTICLEMEDIA

        #region F_DOCENTETEMEDIA

        /// <summary>
        /// Works like the item overload: it fills a default row or overwrites the given one. The
        /// widths here are 13 characters for the document number, 69 for the title and 259 for the
        /// escaped file name.
        /// </summary>
        public F_DOCENTETEMEDIA Map(FichierLieDocument fichierLieDocument, Guid? guidCreateur, F_DOCENTETEMEDIA fDocEnteteMedia = null)
        {
            if (fichierLieDocument == null) { throw new ArgumentNullException("fichierLieDocument"); }

            if (fDocEnteteMedia == null)
            {
                fDocEnteteMedia = GetDefaultF_DocEnteteMedia();
            }

            // The TypeDocument enum value is stored as its numeric code in DO_Type, and
            // Map(F_DOCENTETEMEDIA) casts it back.
            fDocEnteteMedia.DO_Type = (short)fichierLieDocument.TypeDocument;
            fDocEnteteMedia.DO_Piece = TextHelper.LimitText(fichierLieDocument.NumeroDocument, 13);
            fDocEnteteMedia.DM_Intitule = TextHelper.LimitText(fichierLieDocument.Intitule, 69);
            fDocEnteteMedia.DM_Fichier = TextHelper.LimitText(fichierLieDocument.NomFichier.EscapeForWindows1252Url(), 259);
            fDocEnteteMedia.cbMarq = fichierLieDocument.Id;
            // A null Transmettre is stored as false.
            fDocEnteteMedia.DM_Transmettre = fichierLieDocument.Transmettre.GetValueOrDefault();
            fDocEnteteMedia.DM_TypeMIME = MimeTypeHelper.GetTypeMime(fichierLieDocument.NomFichier);
            fDocEnteteMedia.DM_Origine = ME_ORIGINE;
            return fDocEnteteMedia;
        }

        /// <summary>
        /// The row must carry a DO_Type, since its Value is read directly and cast back to
        /// TypeDocument. A null DM_Transmettre reads as false, and the creation fields get the same
        /// fixed defaults as the item mapping.
        /// </summary>
        public FichierLieDocument Map(F_DOCENTETEMEDIA fDocEnteteMedia)
        {
            if (fDocEnteteMedia == null) { return null; }

            FichierLieDocument fichierLieDocument = new FichierLieDocument
                                                    {
                                                        TypeDocument = (TypeDocument)fDocEnteteMedia.DO_Type.Value,
                                                        NumeroDocument = fDocEnteteMedia.DO_Piece,
                                                        Intitule = fDocEnteteMedia.DM_Intitule,
                                                        NomFichier = fDocEnteteMedia.DM_Fichier.DecodeWindows1252Url(),
                                                        Id = fDocEnteteMedia.cbMarq,
                                                        Transmettre = fDocEnteteMedia.DM_Transmettre.GetValueOrDefault(),
                                                        TypeMime = fDocEnteteMedia.DM_TypeMIME,
                                                        Createur = fDocEnteteMedia.cbCreateur,
                                                        DateModification = fDocEnteteMedia.cbModification ?? DefaultCbModificationDateValue,
                                                        DateCreation = MinDateValue,
                                                        UtilisateurCreateur = null
                                                    };
            return fichierLieDocument;
        }

        #endregion F_DOCENTETEMEDIA

        #region Get Default
       
        /// <summary>
        /// The starting row when no existing one is supplied. Map overwrites every field set here
        /// except the fixed creator code in cbCreateur.
        /// </summary>
        private static F_ARTICLEMEDIA GetDefaultF_ArticleMedia()
        {
            return new F_ARTICLEMEDIA
                   {
                       AR_Ref = null,
                       ME_Commentaire = String.Empty,
                       ME_Fichier = String.Empty,
                       cbMarq = 0,
                       cbCreateur = "W100"
                   };
        }

        /// <summary>
        /// Same role as the item default. DO_Type 0 and the empty strings are always replaced by
        /// Map.
        /// </summary>
        private static F_DOCENTETEMEDIA GetDefaultF_DocEnteteMedia()
        {
            return new F_DOCENTETEMEDIA
                   {
                       DO_Type = 0,
                       DO_Piece = String.Empty,
                       DM_Intitule = String.Empty,
                       DM_Fichier = String.Empty,
                       cbMarq = 0,
                       cbCreateur = "W100"
                   };
        }

        #endregion Get Default
    }
}
