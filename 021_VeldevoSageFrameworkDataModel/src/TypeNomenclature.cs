namespace Veldevo.SageFramework.DataModel
{
    /// <summary>
    /// Kind of bill of materials or linked item.
    /// </summary>
    // Names the framework code used for these members (issue 7): every file now uses the defined
    // member on the left; one mapping for the whole code base.
    // ArticleLie <- LIEE, Lie, Liee, Lié
    // Aucune <- Aucun, AucuneNomenclature, NonNomenclature, None
    // CommercialeComposant <- Composant
    // CommercialeCompose <- ArticleCompose, CommercialComposee, Compose, Composee, Composé
    // Fabrication <- Production
    // 102 other names (197 references) name no defined member (another version) and were left as is.
    public enum TypeNomenclature
    {
        Aucune = 0,
        Fabrication = 1,
        CommercialeCompose = 2,
        CommercialeComposant = 3,
        ArticleLie = 4
    }
}
