/*
 * Checks or fills in the packaging value (Conditionnement) on a document's item lines, with rules
 * chosen by the document's domain. All lines are first checked against the document number and
 * item reference. Each line is then checked: a packaging value that was supplied is compared with
 * the item's packaging labels, its sales unit or the supplier's unit, and a value that is missing
 * gets a default. Unit lookups go through ExistenceChecker, and packaging lists and supplier items
 * come from LigneDocumentCacheHelper. The lines are changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.Interfaces;
using SageFramework2.BL.ItemActors;

namespace SageFramework2.BL.I7_70
{
	internal class LigneArticleConditionnementChecker : AbstractHelperHolderable, ILigneArticleConditionnementChecker
	{
		/// <summary>
		/// Both helpers are read from HelperHolder on every access rather than being stored in
		/// fields.
		/// </summary>
		private IExistenceChecker ExistenceChecker => HelperHolder.ExistenceChecker;
		private ILigneDocumentCacheHelper LigneDocumentCacheHelper => HelperHolder.LigneDocumentCacheHelper;
		
		public LigneArticleConditionnementChecker(IHelperHolder helperHolder) : base(helperHolder)
		{
		}

		/// <summary>
		/// Throws before any line is changed if even one line is inconsistent. After that, lines
		/// are checked and filled one at a time, so an exception partway through leaves the earlier
		/// lines already filled. Domains outside the four cases only get the default fill at the
		/// end.
		/// </summary>
		public void CheckOrInitializeConditionnement(List<LigneArticle> lignesArticles, Document document, Article article)
		{
			// Comparison ignores case under the invariant culture, so "fa001" matches "FA001". An
			// empty list passes and the loop does nothing.
			var ligneArticleIncoherente = lignesArticles.Any(l => !string.Equals(l.NumeroDocument, document.NumeroDocument, StringComparison.InvariantCultureIgnoreCase) ||
			                                                      !string.Equals(l.RefArticle, article.Reference, StringComparison.InvariantCultureIgnoreCase));

			if (ligneArticleIncoherente)
			{
				throw new ApplicationException("Les lignes articles sont incohérentes avec le document ou l'article fourni !");
			}
			
			foreach (var ligneArticle in lignesArticles)
			{
				// The default unit is reset to the item's sales unit for each line, and only the
				// purchase branch replaces it.
				int idDefaultConditionnement = article.IdUniteVente;
				bool conditionnementPresent = !string.IsNullOrWhiteSpace(ligneArticle.Conditionnement);
				
				switch (document.Domaine)
				{
					case DomaineDocument.Vente:
					case DomaineDocument.DocumentInterne:
						var articleStandard = article as ArticleStandard;
						// An item counts as having packaging only if it is an ArticleStandard with
						// IdConditionnement > 0. Other item kinds never take this path.
						bool hasNonEmptyConditionnementCollection = articleStandard != null && articleStandard.IdConditionnement > 0;

						
						if (conditionnementPresent)
						{
							if (hasNonEmptyConditionnementCollection)
							{
								CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(ligneArticle.Conditionnement, articleStandard, document.Domaine);
							}
							else if(!article.VenteAuDebit && articleStandard != null)
							{
								var uniteVente = ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists(articleStandard.IdUniteVente) ?? throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference + " n'existe pas !");

								if (uniteVente.Nom != ligneArticle.Conditionnement)
								{
									var conditionnementsArticle = LigneDocumentCacheHelper.GetConditionnementArticleListByRefArticle(articleStandard.Reference).Select(o => o.Intitule);

									throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {document.Domaine} pour un article ayant la propriété {nameof(article.VenteAuDebit)} non cochée, vous devez fournir l'unité de vente de l'article '{uniteVente.Nom}'.");
								}
							}
						}
						else
						{
							// With no value supplied, a principal packaging label is used when one
							// exists. Otherwise the line stays empty and gets its unit name from
							// the fill step after the switch.
							if (hasNonEmptyConditionnementCollection)
							{
								if (LigneDocumentCacheHelper.GetConditionnementArticleListByRefArticle(article.Reference).Any(o => o.EstPrincipal))
								{
									var conditionnementPrincipal = GetConditionnementPrincipal(article.Reference);
									
									if (conditionnementPrincipal != null)
									{
										ligneArticle.Conditionnement = conditionnementPrincipal.Intitule;
									}
								}
							}
						}

						break;
					case DomaineDocument.Achat:
						// The supplier item is looked up by item reference and the document's
						// third-party number, and it may be null.
						var articleFournisseur = LigneDocumentCacheHelper.GetArticleFournisseur(article.Reference, document.NumeroTiers);

						if (conditionnementPresent)
						{
							if (articleFournisseur != null)
							{
								// With a supplier item, the supplied value must match the name of
								// the supplier item's unit, even if the item is sold by debit.
								var uniteArticleFournisseur = ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists((short)articleFournisseur.IdUnite);
								
								if (uniteArticleFournisseur.Nom != ligneArticle.Conditionnement)
								{						
									throw new ArgumentException($"Si vous définissez un conditionnement pour un document du domaine {document.Domaine} pour un article ayant un tarif fournisseur associé au fournisseur du document, vous devez utiliser l'unité de vente définie sur le tarif fournisseur [article : {ligneArticle.RefArticle} - Fournisseur : {articleFournisseur.IdFournisseur} - Conditionnement : {uniteArticleFournisseur.Nom}]");
								}
							}
							else if (!article.VenteAuDebit)
							{
								var uniteArticle = ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists(article.IdUniteVente);
								
								if (ligneArticle.Conditionnement != uniteArticle.Nom)
								{
									throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {document.Domaine} pour un article n'ayant pas de tarif fournisseur pour le fournisseur du document et dont la propriété {nameof(article.VenteAuDebit)} n'est pas cochée, le conditionnement doit être égal à l'unité de vente de l'article [Article : '{article.Reference}'; Unité de vente : '{uniteArticle.Nom}'] !");
								}
							}
						}
						else
						{
							if (articleFournisseur != null)
							{
								// With a supplier item and no supplied value, the line later gets
								// the supplier unit name instead of the sales unit name.
								idDefaultConditionnement = articleFournisseur.IdUnite;
							}
						}

						break;
					// Stock documents accept only the item's sales unit, whatever the item kind or
					// debit flag.
					case DomaineDocument.Stock:
						
						if (conditionnementPresent)
						{
							var uniteArticle = ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists(article.IdUniteVente);
							
							if (ligneArticle.Conditionnement != uniteArticle.Nom)
							{
								throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {document.Domaine}, vous devez utiliser l'unité de vente de l'article [Article : '{article.Reference}'; Unité de vente :'{uniteArticle.Nom}'] !");
							}
						}
						break;
				}
				
				// Runs for every domain after the switch and fills only lines that are still
				// blank. For example, on a purchase document with no value supplied and a supplier
				// unit id of 3, the line gets the name of unit 3.
				if (string.IsNullOrWhiteSpace(ligneArticle.Conditionnement))
				{
					var uniteVenteArticle = ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists((short)idDefaultConditionnement);
					
					if (uniteVenteArticle == null)
					{
						ligneArticle.Conditionnement = string.Empty;
					}
					else
					{
						ligneArticle.Conditionnement = uniteVenteArticle.Nom;
					}
				}
			}
		}

		/// <summary>
		/// A value that exactly matches a packaging label passes. If nothing matches and any label
		/// is principal, the method throws and lists the labels. Otherwise only the sales unit name
		/// is accepted. Example: labels "Carton" and "Palette", none principal, sales unit "Pièce":
		/// "Pièce" passes and "Sac" throws.
		/// </summary>
		internal void CheckConditionnementArticleStandardAConditionnementDomaineDocumentVente(string conditionnement, ArticleStandard articleStandard, DomaineDocument domaine)
		{
			var conditionnements = LigneDocumentCacheHelper.GetConditionnementArticleListByRefArticle(articleStandard.Reference);

			if (conditionnements.FirstOrDefault(o => o.Intitule == conditionnement) == null)
			{
				bool isConditionnementNotFound =
					conditionnements.Any(o => o.EstPrincipal);
				
				if (isConditionnementNotFound)
				{
					throw new ArgumentException($"Le conditionnement {conditionnement} n'existe pas pour l'article {articleStandard.Reference}. Une valeur de conditionnement valide est requise dans les documents du domaine {domaine} pour les articles à conditionnement. [{string.Join(" - ", conditionnements.Select(o => o.Intitule))}]");
				}

				var uniteVente = ExistenceChecker.GetUniteVenteThrowExceptionIfNotExists(articleStandard.IdUniteVente);

				if (uniteVente == null)
				{
					throw new ArgumentException("L'unité de vente associée à l'article " + articleStandard.Reference);
				}
				
				if (uniteVente.Nom != conditionnement)
				{
					var intitules = conditionnements.Select(o => o.Intitule);
					
					throw new ArgumentException($"Si vous définissez un conditionnement sur un document du domaine {domaine} pour un article à conditionnement, vous devez soit fournir une des valeurs de ses conditionnements [{string.Join(" - ", intitules)}] soit l'unité de vente de l'article '{uniteVente.Nom}'.");
				}
			}
		}

		/// <summary>
		/// Returns the first principal packaging, or null when the list is null or has no principal
		/// entry.
		/// </summary>
		private ConditionnementArticle GetConditionnementPrincipal(string refArticle)
		{
			var conditionnementsArticle = LigneDocumentCacheHelper.GetConditionnementArticleListByRefArticle(refArticle);

			if (conditionnementsArticle == null)
			{
				return null;
			}

			return conditionnementsArticle.FirstOrDefault(o => o.EstPrincipal);
		}
	}
}
