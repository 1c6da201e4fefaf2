/*
 * Converts linked-file records between the business models FichierLieArticle and
 * FichierLieDocument and the database rows F_ARTICLEMEDIA and F_DOCENTETEMEDIA, and validates
 * those models before they are written. The Check methods test the identifier against the insert
 * or update mode and require the owning article reference or document number. The model-to-row Map
 * overloads either fill a row the caller passes in or start from a fresh default row stamped with
 * the creator GUID. They truncate text to column sizes and escape the file name. The row-to-model
 * overloads decode the file name, replace missing dates with SqlDateTime.MinValue and look up the
 * creator's name in a lazily built user cache.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Veldevo.SageFramework.Bll.Common;
using Veldevo.SageFramework.Bll.Common.Helper;
using Veldevo.SageFramework.Common.Extensions;
using Veldevo.SageFramework.DataModel;
using Veldevo.SageFramework.Dal._100C_V5.Dto;
using Veldevo.SageFramework.Dal._100C_V5.Repository;
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Interface.Helpers;
using TextHelper = Veldevo.SageFramework.Bll.Common.TextHelper;

namespace Veldevo.SageFramework.Bll._100C_V5.Helper.Gecomaes
{
    internal class FichierLieHelper : AbstractSageManagerable
    {
        #region Attributs

        /// <summary>
        /// Origin tag written into every row built by the two model-to-row Map overloads, in
        /// ME_Origine or DM_Origine.
        /// </summary>
        private const String ME_ORIGINE = "VELDEVO.WEBSERVICE.GECOMAES";

        /// <summary>
        /// Application list passed to the user cache when creator names are looked up. The
        /// constructor fills it with GestionCommerciale only.
        /// </summary>
        private readonly IEnumerable<TypeApplicationSage> _typeApplicationSageCollection;

        /// <summary>
        /// Stays null until UserCacheHelper is first read, so the cache is only created when a
        /// row-to-model Map runs.
        /// </summary>
        private IUserCacheHelper _userCacheHelper;

        /// <summary>
        /// Both fallback dates hold SqlDateTime.MinValue, the smallest value SqlDateTime accepts,
        /// so a missing database date becomes a value the column type can still hold.
        /// </summary>
        private readonly DateTime DefaultCbModificationDateValue = SqlDateTime.MinValue;
        private readonly DateTime MinDateValue = SqlDateTime.MinValue;

        #endregion

        #region Constructeur

        public FichierLieHelper(global::Veldevo.SageFramework.Common.ISageManager manager) : base(manager)
        {
            _typeApplicationSageCollection = new List<TypeApplicationSage>
            {
                TypeApplicationSage.GestionCommerciale
            };
        }

        #endregion

        #region IUserCacheHelper

        private IEnumerable<TypeApplicationSage> TypeApplicationSageCollection => _typeApplicationSageCollection;

        /// <summary>
        /// Creates the cache on first access with ?? and then keeps returning the same instance.
        /// </summary>
        private IUserCacheHelper UserCacheHelper => _userCacheHelper ?? (_userCacheHelper = GetNewUserCacheHelper());

        #endregion

        #region Méthodes publiques

        /// <summary>
        /// Throws ArgumentNullException for null and ArgumentException for a bad identifier or
        /// reference. With inInsert true the Id must be 0. With inInsert false (the default) it
        /// must be non-zero. For example, an insert with Id 5 fails and an update with Id 0 fails.
        /// </summary>
        public void CheckInfoFichierLieArticle(FichierLieArticle fichierLieArticle, bool inInsert = false)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException(nameof(fichierLieArticle));
            }

            if (inInsert && fichierLieArticle.Id != 0)
            {
                throw new ArgumentException($"Le document {fichierLieArticle.NomFichier} possède déjà un identifiant !");
            }

            if (!inInsert && fichierLieArticle.Id == 0)
            {
                throw new ArgumentException("Le document de l'article n'a pas d'identifiant !");
            }

            // Whitespace-only references are rejected as well as null or empty ones.
            if (string.IsNullOrWhiteSpace(fichierLieArticle.Reference))
            {
                throw new ArgumentException("La référence de l'article est requis !");
            }
        }

        /// <summary>
        /// Same rules as CheckInfoFichierLieArticle, except that the required field is
        /// NumeroDocument instead of Reference.
        /// </summary>
        public void CheckInfoFichierLieDocument(FichierLieDocument fichierLieDocument, bool inInsert = false)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException(nameof(fichierLieDocument));
            }

            if (inInsert && fichierLieDocument.Id != 0)
            {
                throw new ArgumentException($"Le document {fichierLieDocument.NomFichier} possède déjà un identifiant !");
            }

            if (!inInsert && fichierLieDocument.Id == 0)
            {
                throw new ArgumentException("Le document n'a pas d'identifiant !");
            }

            if (string.IsNullOrWhiteSpace(fichierLieDocument.NumeroDocument))
            {
                throw new ArgumentException("Le numéro du document est requis !");
            }
        }

        /// <summary>
        /// When no row is passed in, a default row is created and cbCreationUser is set to
        /// guidCreateur. When an existing row is passed in, its cbCreationUser, cbCreateur and
        /// cbCreation stay unchanged, so updating a row keeps its creation details.
        /// </summary>
        public F_ARTICLEMEDIA Map(FichierLieArticle fichierLieArticle, Guid? guidCreateur, F_ARTICLEMEDIA fArticleMedia = null)
        {
            if (fichierLieArticle == null)
            {
                throw new ArgumentNullException(nameof(fichierLieArticle));
            }

            if (fArticleMedia == null)
            {
                fArticleMedia = GetDefaultF_ArticleMedia();
                fArticleMedia.cbCreationUser = guidCreateur;
            }

            // Limits are 19 characters for the reference, 69 for the comment and 259 for the file
            // name. The file name is truncated after escaping, so the limit applies to the escaped
            // text.
            fArticleMedia.AR_Ref = TextHelper.LimitText(fichierLieArticle.Reference, 19);
            fArticleMedia.ME_Commentaire = TextHelper.LimitText(fichierLieArticle.Commentaire, 69);
            fArticleMedia.ME_Fichier = TextHelper.LimitText(fichierLieArticle.NomFichier.EscapeForWindows1252Url(), 259);
            // cbMarq takes the model Id, which is 0 for a model that passed the insert check.
            fArticleMedia.cbMarq = fichierLieArticle.Id;
            // The MIME type is derived from the unescaped file name.
            fArticleMedia.ME_TypeMIME = MimeTypeHelper.GetTypeMime(fichierLieArticle.NomFichier);
            fArticleMedia.ME_Origine = ME_ORIGINE;

            return fArticleMedia;
        }

        /// <summary>
        /// Returns null for a null row instead of throwing.
        /// </summary>
        public FichierLieArticle Map(F_ARTICLEMEDIA fArticleMedia)
        {
            if (fArticleMedia == null)
            {
                return null;
            }

            // The file name is decoded with DecodeWindows1252Url, the reverse of the escaping used
            // when the row is written. Null creation and modification dates become the
            // SqlDateTime.MinValue fallbacks.
            FichierLieArticle result = new FichierLieArticle
            {
                Reference = fArticleMedia.AR_Ref,
                Commentaire = fArticleMedia.ME_Commentaire,
                NomFichier = fArticleMedia.ME_Fichier.DecodeWindows1252Url(),
                Id = fArticleMedia.cbMarq,
                Createur = fArticleMedia.cbCreateur,
                DateModification = fArticleMedia.cbModification ?? DefaultCbModificationDateValue,
                TypeMime = fArticleMedia.ME_TypeMIME,
                DateCreation = fArticleMedia.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fArticleMedia.cbCreationUser)
            };

            return result;
        }

        /// <summary>
        /// Follows the same pattern as the article overload. The enum TypeDocument is stored as a
        /// short, and a null Transmettre is stored as 0.
        /// </summary>
        public F_DOCENTETEMEDIA Map(FichierLieDocument fichierLieDocument, Guid? guidCreateur, F_DOCENTETEMEDIA fDocEnteteMedia = null)
        {
            if (fichierLieDocument == null)
            {
                throw new ArgumentNullException(nameof(fichierLieDocument));
            }

            if (fDocEnteteMedia == null)
            {
                fDocEnteteMedia = GetDefaultF_DocEnteteMedia();
                fDocEnteteMedia.cbCreationUser = guidCreateur;
            }

            fDocEnteteMedia.DO_Type = (short) fichierLieDocument.TypeDocument;
            fDocEnteteMedia.DO_Piece = TextHelper.LimitText(fichierLieDocument.NumeroDocument, 13);
            fDocEnteteMedia.DM_Intitule = TextHelper.LimitText(fichierLieDocument.Intitule, 69);
            fDocEnteteMedia.DM_Fichier = TextHelper.LimitText(fichierLieDocument.NomFichier.EscapeForWindows1252Url(), 259);
            fDocEnteteMedia.cbMarq = fichierLieDocument.Id;
            fDocEnteteMedia.DM_Transmettre = fichierLieDocument.Transmettre ?? 0;
            fDocEnteteMedia.DM_TypeMIME = MimeTypeHelper.GetTypeMime(fichierLieDocument.NomFichier);
            fDocEnteteMedia.DM_Origine = ME_ORIGINE;

            return fDocEnteteMedia;
        }

        /// <summary>
        /// Requires DO_Type to be set, because reading .Value on a null short? throws
        /// InvalidOperationException.
        /// </summary>
        public FichierLieDocument Map(F_DOCENTETEMEDIA fDocEnteteMedia)
        {
            if (fDocEnteteMedia == null)
            {
                return null;
            }

            FichierLieDocument result = new FichierLieDocument
            {
                TypeDocument = (TypeDocument) fDocEnteteMedia.DO_Type.Value,
                NumeroDocument = fDocEnteteMedia.DO_Piece,
                Intitule = fDocEnteteMedia.DM_Intitule,
                NomFichier = fDocEnteteMedia.DM_Fichier.DecodeWindows1252Url(),
                Id = fDocEnteteMedia.cbMarq,
                Transmettre = fDocEnteteMedia.DM_Transmettre ?? 0,
                TypeMime = fDocEnteteMedia.DM_TypeMIME,
                Createur = fDocEnteteMedia.cbCreateur,
                DateModification = fDocEnteteMedia.cbModification ?? DefaultCbModificationDateValue,
                DateCreation = fDocEnteteMedia.cbCreation ?? MinDateValue,
                UtilisateurCreateur = GetNomUtilisateurByCbCreationUser(fDocEnteteMedia.cbCreationUser)
            };

            return result;
        }

        #endregion

        #region Méthodes privées

        /// <summary>
        /// Default rows have empty text fields, cbMarq 0, the literal creator "W100" and the
        /// current time truncated to whole seconds. The Map overloads then overwrite the business
        /// fields.
        /// </summary>
        private static F_ARTICLEMEDIA GetDefaultF_ArticleMedia()
        {
            return new F_ARTICLEMEDIA
            {
                AR_Ref = null,
                ME_Commentaire = string.Empty,
                ME_Fichier = string.Empty,
                cbMarq = 0,
                cbCreateur = "W100",
                cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
            };
        }

        private static F_DOCENTETEMEDIA GetDefaultF_DocEnteteMedia()
        {
            return new F_DOCENTETEMEDIA
            {
                DO_Type = 0,
                DO_Piece = string.Empty,
                DM_Intitule = string.Empty,
                DM_Fichier = string.Empty,
                cbMarq = 0,
                cbCreateur = "W100",
                cbCreation = DateTimeExtension.TimeWithoutMilliseconds(DateTime.Now)
            };
        }

        /// <summary>
        /// Resolves the user name for the GUID through the cached helper, limited to the
        /// commercial-management application.
        /// </summary>
        private string GetNomUtilisateurByCbCreationUser(Guid? cbCreationUser)
        {
            return UserCacheHelper.GetUserNameByCbCreationUser(cbCreationUser, TypeApplicationSageCollection);
        }

        private IUserCacheHelper GetNewUserCacheHelper()
        {
            return GlobalFactory.Helpers.GetNewUserCacheHelper();
        }

        #endregion
    }
}
