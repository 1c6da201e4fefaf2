/*
 * Defines the abstract base for articles, carrying every field common to article types: identity
 * and family, nomenclature, stock-tracking and discount types, weights and units, prices,
 * statistics, catalogue links, flags, fixed costs, free information fields and production data.
 * TypeArticle can be set only by a constructor, so each subclass fixes its type when it is created
 * (ArticleStandard as Standard, ArticleGamme as Gamme). All other members are open
 * auto-properties, and none of them checks the others.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public abstract class Article
    {
        /// <summary>
        /// Without an explicit type, an article defaults to Standard.
        /// </summary>
        public Article()
        {
            this.TypeArticle = TypeArticle.Standard;
        }

        /// <summary>
        /// Lets subclasses choose their type at creation time, because there is no public setter
        /// afterwards.
        /// </summary>
        public Article(TypeArticle typeArticle)
        {
            this.TypeArticle= typeArticle;
        }

        public string Reference { get; set; }
        public string Intitule { get; set; }
        public string CodeFamille { get; set; }
        /// <summary>
        /// The private setter means TypeArticle changes only through a constructor, so one instance
        /// keeps one article type for its whole life.
        /// </summary>
        public TypeArticle TypeArticle { get; private set; }
        public TypeNomenclature TypeNomenclature { get; set; }
        public TypeSuiviStock TypeSuiviStock { get; set; }
        public TypeEscompte TypeEscompte { get; set; }
        public UnitePoids UnitePoids { get; set; }
        public Nature Nature { get; set; }
        /// <summary>
        /// Weights are plain decimals, read in the unit that UnitePoids gives.
        /// </summary>
        public Decimal PoidsNet { get; set; }
        public Decimal PoidsBrut { get; set; }
        public short IdUniteVente { get; set; }
        public int DelaiLivraison { get; set; }
        public int Garantie { get; set; }
        public Decimal PrixAchat { get; set; }
        public Decimal PrixUnitaireNet { get; set; }
        public Decimal PrixVente { get; set; }
        public Decimal Coefficient { get; set; }
        /// <summary>
        /// Five free statistic slots. StatistiqueArticles below is a separate, list-based set of
        /// statistics.
        /// </summary>
        public string Statistique1 { get; set; }
        public string Statistique2 { get; set; }
        public string Statistique3 { get; set; }
        public string Statistique4 { get; set; }
        public string Statistique5 { get; set; }
        public string Langue1 { get; set; }
        public string Langue2 { get; set; }
        public string CodeEDI { get; set; }
        public string CodeBarres { get; set; }
        public string Photo { get; set; }
        public short IdCatalogue1 { get; set; }
        public short IdCatalogue2 { get; set; }
        public short IdCatalogue3 { get; set; }
        public short IdCatalogue4 { get; set; }
        public bool HorsStatistique { get; set; }
        public bool VenteAuDebit { get; set; }
        public bool NonImpression { get; set; }
        public bool Contremarque { get; set; }
        public bool FacturationPoids { get; set; }
        public bool FacturationForfait { get; set; }
        public bool Transfere { get; set; }
        public bool Publie { get; set; }
        public bool EstEnSommeil { get; set; }
        /// <summary>
        /// Null until assigned, like StatistiqueArticles.
        /// </summary>
        public ListInfoLibre InfosLibres { get; set; }
        public bool EstEnPrixTTTC { get; set; }
        public string Createur { get; set; }
        public DateTime DateModification { get; set; }
        /// <summary>
        /// Three fixed-cost entries, held by reference and null unless a caller sets them.
        /// </summary>
        public FraisFixe FraisFixe1 { get; set; }
        public FraisFixe FraisFixe2 { get; set; }
        public FraisFixe FraisFixe3 { get; set; }
        public bool AutorisationModificationNomenclatureEnSaisie { get; set; }
        public DateTime DateCreation { get; set; }
        public string UtilisateurCreateur { get; set; }
        public bool InterdireCommande { get; set; }
        public bool ExclureReapprovisionnement { get; set; }
        public string Substitut { get; set; }
        public string CodeFiscal { get; set; }
        public string Pays { get; set; }
        public bool SaisieVariable { get; set; }
        /// <summary>
        /// These production values are nullable, so "not set" is distinct from zero. The bool and
        /// enum fields after them have no such state.
        /// </summary>
        public Decimal? CoutStandard { get; set; }
        public Decimal? QuantiteCompose { get; set; }
        public Decimal? QuantiteOperatoire { get; set; }
        public short? Prevision { get; set; }
        public short? DelaiFabrication { get; set; }
        public short? NombreColis { get; set; }
        public short? DelaiPeremption { get; set; }
        public short? DelaiSecurite { get; set; }
        public bool Fictif { get; set; }
        public bool SousTraitance { get; set; }
        public TypeLancement TypeLancement { get; set; }
        public Cycle Cycle { get; set; }
        public Criticite Criticite { get; set; }

        
        /// <summary>
        /// Not created by either constructor, so callers must assign a list before adding to it.
        /// </summary>
        public List<ArticleStatistique> StatistiqueArticles { get; set; }
        
    }

}
