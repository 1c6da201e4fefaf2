/*
 * Preallocates one PropertyChangedEventArgs for each of 874 property names and keeps them as
 * static readonly fields of an internal static class, so code in the same assembly can hand a
 * ready-made args object to a PropertyChanged event instead of allocating a new one on every
 * notification. The fields are the only state. Static field initializers create them all when the
 * type initializes, and none is reassigned afterwards. Each object carries only the string literal
 * passed to its constructor, and that literal, not the field identifier, is what a listener reads
 * as PropertyName. The entries are kept in alphabetical order with letter case ignored.
 */
namespace Web_Services_V100m.Model
{
    using System.ComponentModel;

    /// <summary>
    /// Known Properties of the types.
    /// </summary>
    /// <remarks>Do not make this public, it's a pure technical data collection and should not be used by the callers.</remarks>
    internal static class PropertyNames
    {
        /// <summary>
        /// Static field initializers run in the order they appear, all within one type initializer.
        /// No static constructor is declared, so the runtime may run that initializer at any point
        /// before the first static field is read. The first use of any one name therefore allocates
        /// all 874 objects together, not just the one being read.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AbonnementEtatPeriodicite = new PropertyChangedEventArgs("AbonnementEtatPeriodicite");
        /// <summary>
        /// One args object is shared by every instance and thread that raises this name. Sharing
        /// works because PropertyChangedEventArgs exposes PropertyName without a setter, so no
        /// listener can alter the name the next listener sees. AbonnementTypeTiers follows
        /// AbonnementType because the shorter string is a prefix of the longer one and sorts first.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AbonnementType = new PropertyChangedEventArgs("AbonnementType");
        /// <summary>
        /// A listener that compares e.PropertyName with == or string.Equals tests the whole string,
        /// ordinally and with case. A check for "AbonnementType" is therefore false for the args
        /// object below, even though one name begins with the other.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AbonnementTypeTiers = new PropertyChangedEventArgs("AbonnementTypeTiers");
        /// <summary>
        /// The literal is written out rather than produced with nameof, so renaming this field with
        /// a refactoring tool leaves the string as it is. The literal decides which listeners
        /// react, and changing it changes that set.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Abrege = new PropertyChangedEventArgs("Abrege");
        /// <summary>
        /// If any initializer in this class threw, the runtime would raise
        /// TypeInitializationException. Each later read of any field here would throw again,
        /// because a type whose initializer failed is not initialized a second time.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AbregeBanque = new PropertyChangedEventArgs("AbregeBanque");
        internal static readonly PropertyChangedEventArgs AbregeCompteBancaire = new PropertyChangedEventArgs("AbregeCompteBancaire");
        /// <summary>
        /// This literal has a double c, while CodeDeviseIsoAcompte and TotalAcomptes further down
        /// use a single c. For PropertyName matching these are unrelated strings, so each must be
        /// copied exactly as written.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Accompte = new PropertyChangedEventArgs("Accompte");
        internal static readonly PropertyChangedEventArgs Action = new PropertyChangedEventArgs("Action");
        internal static readonly PropertyChangedEventArgs AdditionalParams = new PropertyChangedEventArgs("AdditionalParams");
        internal static readonly PropertyChangedEventArgs AdditionalProperties = new PropertyChangedEventArgs("AdditionalProperties");
        /// <summary>
        /// Address1 and Address2 sort ahead of the Adresse names because at the third letter d
        /// precedes r. Placement follows the letters, not the language a name is in, so English and
        /// French names interleave throughout the list.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Address1 = new PropertyChangedEventArgs("Address1");
        internal static readonly PropertyChangedEventArgs Address2 = new PropertyChangedEventArgs("Address2");
        internal static readonly PropertyChangedEventArgs Adresse = new PropertyChangedEventArgs("Adresse");
        internal static readonly PropertyChangedEventArgs AdresseComplete = new PropertyChangedEventArgs("AdresseComplete");
        internal static readonly PropertyChangedEventArgs AdresseLivraison = new PropertyChangedEventArgs("AdresseLivraison");
        /// <summary>
        /// AdresseLivraisonPays here and CodeIsoPaysAdresseLivraison further down are built from
        /// overlapping words in a different order. Alphabetical placement puts them far apart, so
        /// search for both forms before adding a similar name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AdresseLivraisonAdresse = new PropertyChangedEventArgs("AdresseLivraisonAdresse");
        internal static readonly PropertyChangedEventArgs AdresseLivraisonCodePostal = new PropertyChangedEventArgs("AdresseLivraisonCodePostal");
        internal static readonly PropertyChangedEventArgs AdresseLivraisonComplement = new PropertyChangedEventArgs("AdresseLivraisonComplement");
        internal static readonly PropertyChangedEventArgs AdresseLivraisonComplete = new PropertyChangedEventArgs("AdresseLivraisonComplete");
        /// <summary>
        /// AdresseLivraisonID ends in upper-case ID, while IdAdresseLivraison further down starts
        /// with mixed-case Id. The letter case of each literal is part of the name a listener must
        /// match.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AdresseLivraisonID = new PropertyChangedEventArgs("AdresseLivraisonID");
        internal static readonly PropertyChangedEventArgs AdresseLivraisonPays = new PropertyChangedEventArgs("AdresseLivraisonPays");
        internal static readonly PropertyChangedEventArgs AdresseLivraisonVille = new PropertyChangedEventArgs("AdresseLivraisonVille");
        internal static readonly PropertyChangedEventArgs AdressePaiement = new PropertyChangedEventArgs("AdressePaiement");
        internal static readonly PropertyChangedEventArgs AdresseTiers = new PropertyChangedEventArgs("AdresseTiers");
        internal static readonly PropertyChangedEventArgs Affaire = new PropertyChangedEventArgs("Affaire");
        /// <summary>
        /// The seven Agence names are ordered by the word after Agence. AgenceNom precedes
        /// AgenceNomPays because it is the prefix of the longer name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AgenceAdresse = new PropertyChangedEventArgs("AgenceAdresse");
        internal static readonly PropertyChangedEventArgs AgenceCodePostal = new PropertyChangedEventArgs("AgenceCodePostal");
        internal static readonly PropertyChangedEventArgs AgenceComplementAdresse = new PropertyChangedEventArgs("AgenceComplementAdresse");
        internal static readonly PropertyChangedEventArgs AgenceNom = new PropertyChangedEventArgs("AgenceNom");
        internal static readonly PropertyChangedEventArgs AgenceNomPays = new PropertyChangedEventArgs("AgenceNomPays");
        internal static readonly PropertyChangedEventArgs AgenceRegion = new PropertyChangedEventArgs("AgenceRegion");
        internal static readonly PropertyChangedEventArgs AgenceVille = new PropertyChangedEventArgs("AgenceVille");
        /// <summary>
        /// AllowanceChargeReasonCode comes before AllowanceCharges. Both share their first fifteen
        /// letters, and at the sixteenth r precedes s, so a longer name is not automatically placed
        /// last.
        /// </summary>
        internal static readonly PropertyChangedEventArgs AllowanceCharge = new PropertyChangedEventArgs("AllowanceCharge");
        internal static readonly PropertyChangedEventArgs AllowanceChargeReason = new PropertyChangedEventArgs("AllowanceChargeReason");
        internal static readonly PropertyChangedEventArgs AllowanceChargeReasonCode = new PropertyChangedEventArgs("AllowanceChargeReasonCode");
        internal static readonly PropertyChangedEventArgs AllowanceCharges = new PropertyChangedEventArgs("AllowanceCharges");
        /// <summary>
        /// Amount, AmountCurrency, AmountPrice and AmountPriceCurrency show the same rule: each
        /// bare name comes just before its extension, so AmountPrice precedes AmountPriceCurrency.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Amount = new PropertyChangedEventArgs("Amount");
        internal static readonly PropertyChangedEventArgs AmountCurrency = new PropertyChangedEventArgs("AmountCurrency");
        internal static readonly PropertyChangedEventArgs AmountPrice = new PropertyChangedEventArgs("AmountPrice");
        internal static readonly PropertyChangedEventArgs AmountPriceCurrency = new PropertyChangedEventArgs("AmountPriceCurrency");
        /// <summary>
        /// Analytique, AncienSolde, Annee and AnomaliesLecture are ordered by their third letters
        /// a, c, n and o.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Analytique = new PropertyChangedEventArgs("Analytique");
        internal static readonly PropertyChangedEventArgs AncienSolde = new PropertyChangedEventArgs("AncienSolde");
        internal static readonly PropertyChangedEventArgs Annee = new PropertyChangedEventArgs("Annee");
        internal static readonly PropertyChangedEventArgs AnomaliesLecture = new PropertyChangedEventArgs("AnomaliesLecture");
        /// <summary>
        /// After the shared prefix Article, ArticleReference, Articles and ArticleTitle are ordered
        /// by their next letters r, s and t, with the capital R and T compared as lower case.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Article = new PropertyChangedEventArgs("Article");
        internal static readonly PropertyChangedEventArgs ArticleCode = new PropertyChangedEventArgs("ArticleCode");
        internal static readonly PropertyChangedEventArgs ArticleReference = new PropertyChangedEventArgs("ArticleReference");
        internal static readonly PropertyChangedEventArgs Articles = new PropertyChangedEventArgs("Articles");
        internal static readonly PropertyChangedEventArgs ArticleTitle = new PropertyChangedEventArgs("ArticleTitle");
        /// <summary>
        /// AutomatiserEcritureMultiEcheances precedes the three Autorisation names because "autom"
        /// sorts before "autor".
        /// </summary>
        internal static readonly PropertyChangedEventArgs AssuranceCredit = new PropertyChangedEventArgs("AssuranceCredit");
        internal static readonly PropertyChangedEventArgs AutomatiserEcritureMultiEcheances = new PropertyChangedEventArgs("AutomatiserEcritureMultiEcheances");
        internal static readonly PropertyChangedEventArgs AutorisationLettrageAutomatique = new PropertyChangedEventArgs("AutorisationLettrageAutomatique");
        internal static readonly PropertyChangedEventArgs AutorisationLivraisonPartielle = new PropertyChangedEventArgs("AutorisationLivraisonPartielle");
        internal static readonly PropertyChangedEventArgs AutorisationModificationNomenclatureEnSaisie = new PropertyChangedEventArgs("AutorisationModificationNomenclatureEnSaisie");
        /// <summary>
        /// Banque comes first as the bare word, then BanqueInfo and Banques ordered by i before s.
        /// The same bare-word-first pattern holds for each stem in the list.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Banque = new PropertyChangedEventArgs("Banque");
        internal static readonly PropertyChangedEventArgs BanqueInfo = new PropertyChangedEventArgs("BanqueInfo");
        internal static readonly PropertyChangedEventArgs Banques = new PropertyChangedEventArgs("Banques");
        internal static readonly PropertyChangedEventArgs BaseAmount = new PropertyChangedEventArgs("BaseAmount");
        internal static readonly PropertyChangedEventArgs BaseCalculEcheances = new PropertyChangedEventArgs("BaseCalculEcheances");
        internal static readonly PropertyChangedEventArgs BaseQuantity = new PropertyChangedEventArgs("BaseQuantity");
        /// <summary>
        /// BIC sits between BaseQuantity and BLParFacture only because case is ignored: "bic"
        /// follows "bas" and precedes "blp". An ordinal, case-sensitive sort would instead move BIC
        /// and BLParFacture ahead of Banque, since capital I (73) and L (76) are below lower-case a
        /// (97).
        /// </summary>
        internal static readonly PropertyChangedEventArgs BIC = new PropertyChangedEventArgs("BIC");
        internal static readonly PropertyChangedEventArgs BLParFacture = new PropertyChangedEventArgs("BLParFacture");
        internal static readonly PropertyChangedEventArgs BorneMax = new PropertyChangedEventArgs("BorneMax");
        internal static readonly PropertyChangedEventArgs BorneMin = new PropertyChangedEventArgs("BorneMin");
        /// <summary>
        /// CaHT precedes CalculIbanAuto because h comes before l at the third letter. Ordinal order
        /// happens to agree here, capital H being 72 and l being 108, but as BIC shows the two
        /// orderings do not agree in general.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CaHT = new PropertyChangedEventArgs("CaHT");
        internal static readonly PropertyChangedEventArgs CalculIbanAuto = new PropertyChangedEventArgs("CalculIbanAuto");
        internal static readonly PropertyChangedEventArgs CaseSensitive = new PropertyChangedEventArgs("CaseSensitive");
        internal static readonly PropertyChangedEventArgs CbMarq = new PropertyChangedEventArgs("CbMarq");
        internal static readonly PropertyChangedEventArgs CentraleAchat = new PropertyChangedEventArgs("CentraleAchat");
        internal static readonly PropertyChangedEventArgs CessionCreance = new PropertyChangedEventArgs("CessionCreance");
        internal static readonly PropertyChangedEventArgs Champ = new PropertyChangedEventArgs("Champ");
        /// <summary>
        /// These four Champ...Alphanumerique names share their middle words (Banque, Cle, Guichet
        /// and NumeroCompte) with the four LongueurChamp names further down. The two sets are
        /// independent fields, so adding to one adds nothing to the other.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ChampBanqueAlphanumerique = new PropertyChangedEventArgs("ChampBanqueAlphanumerique");
        internal static readonly PropertyChangedEventArgs ChampCleAlphanumerique = new PropertyChangedEventArgs("ChampCleAlphanumerique");
        internal static readonly PropertyChangedEventArgs ChampGuichetAlphanumerique = new PropertyChangedEventArgs("ChampGuichetAlphanumerique");
        internal static readonly PropertyChangedEventArgs ChampNumeroCompteAlphanumerique = new PropertyChangedEventArgs("ChampNumeroCompteAlphanumerique");
        internal static readonly PropertyChangedEventArgs ChargeIndicator = new PropertyChangedEventArgs("ChargeIndicator");
        /// <summary>
        /// City precedes Civilite because after the shared ci, t (116) is below v (118).
        /// ClassifiedTaxCategory, Cle and ClientReference then follow under the cl prefix.
        /// </summary>
        internal static readonly PropertyChangedEventArgs City = new PropertyChangedEventArgs("City");
        internal static readonly PropertyChangedEventArgs Civilite = new PropertyChangedEventArgs("Civilite");
        internal static readonly PropertyChangedEventArgs ClassifiedTaxCategory = new PropertyChangedEventArgs("ClassifiedTaxCategory");
        internal static readonly PropertyChangedEventArgs Cle = new PropertyChangedEventArgs("Cle");
        internal static readonly PropertyChangedEventArgs ClientReference = new PropertyChangedEventArgs("ClientReference");
        /// <summary>
        /// CMUP follows ClientReference because "cm" sorts after "cl". An all-capital name is
        /// placed exactly where its lower-case form would go, which is why it sits among mixed-case
        /// names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CMUP = new PropertyChangedEventArgs("CMUP");
        /// <summary>
        /// From Code to CodeTaxe3 every name starts with Code, and the text after that prefix
        /// decides the order. CodeAfb precedes CodeAffaire because their third letters after Code
        /// are b and f.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Code = new PropertyChangedEventArgs("Code");
        internal static readonly PropertyChangedEventArgs CodeAfb = new PropertyChangedEventArgs("CodeAfb");
        internal static readonly PropertyChangedEventArgs CodeAffaire = new PropertyChangedEventArgs("CodeAffaire");
        internal static readonly PropertyChangedEventArgs CodeBarres = new PropertyChangedEventArgs("CodeBarres");
        internal static readonly PropertyChangedEventArgs CodeBic = new PropertyChangedEventArgs("CodeBic");
        internal static readonly PropertyChangedEventArgs CodeCategorie = new PropertyChangedEventArgs("CodeCategorie");
        /// <summary>
        /// CodeDeviseIso and CodeDeviseISO differ only in case and are two separate names. C# ==
        /// and the default string.Equals compare ordinally and with case, so a listener testing for
        /// "CodeDeviseIso" does not react to the args object on the next line, and the reverse also
        /// holds.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeDeviseIso = new PropertyChangedEventArgs("CodeDeviseIso");
        internal static readonly PropertyChangedEventArgs CodeDeviseISO = new PropertyChangedEventArgs("CodeDeviseISO");
        /// <summary>
        /// Among the suffixed CodeDeviseIso names, TotalAPayer precedes TTC because after the T, o
        /// comes before t. Acompte, Amount, BaseAmount and Escompte come earlier by their first
        /// letters.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeDeviseIsoAcompte = new PropertyChangedEventArgs("CodeDeviseIsoAcompte");
        internal static readonly PropertyChangedEventArgs CodeDeviseIsoAmount = new PropertyChangedEventArgs("CodeDeviseIsoAmount");
        internal static readonly PropertyChangedEventArgs CodeDeviseIsoBaseAmount = new PropertyChangedEventArgs("CodeDeviseIsoBaseAmount");
        internal static readonly PropertyChangedEventArgs CodeDeviseIsoEscompte = new PropertyChangedEventArgs("CodeDeviseIsoEscompte");
        internal static readonly PropertyChangedEventArgs CodeDeviseIsoTotalAPayer = new PropertyChangedEventArgs("CodeDeviseIsoTotalAPayer");
        internal static readonly PropertyChangedEventArgs CodeDeviseIsoTTC = new PropertyChangedEventArgs("CodeDeviseIsoTTC");
        /// <summary>
        /// CodeEdi and CodeEDI are another pair that differ only in case. CodeEDIArticle and
        /// CodeEDIUnite use the upper-case form and CodeEdiReglement uses the mixed-case one, so
        /// each literal must be copied rather than inferred from the one beside it.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeEdi = new PropertyChangedEventArgs("CodeEdi");
        internal static readonly PropertyChangedEventArgs CodeEDI = new PropertyChangedEventArgs("CodeEDI");
        internal static readonly PropertyChangedEventArgs CodeEDIArticle = new PropertyChangedEventArgs("CodeEDIArticle");
        internal static readonly PropertyChangedEventArgs CodeEdiReglement = new PropertyChangedEventArgs("CodeEdiReglement");
        internal static readonly PropertyChangedEventArgs CodeEDIUnite = new PropertyChangedEventArgs("CodeEDIUnite");
        internal static readonly PropertyChangedEventArgs CodeFamille = new PropertyChangedEventArgs("CodeFamille");
        internal static readonly PropertyChangedEventArgs CodeFiscal = new PropertyChangedEventArgs("CodeFiscal");
        /// <summary>
        /// CodeIso precedes CodeIsoDevise as its prefix. CodeIsoDevise and CodeISODevise differ
        /// only in case, and CodeDeviseIso and CodeDeviseISO above use the same words reversed, so
        /// four distinct PropertyName values share this spelling family.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeIso = new PropertyChangedEventArgs("CodeIso");
        internal static readonly PropertyChangedEventArgs CodeIsoDevise = new PropertyChangedEventArgs("CodeIsoDevise");
        internal static readonly PropertyChangedEventArgs CodeISODevise = new PropertyChangedEventArgs("CodeISODevise");
        internal static readonly PropertyChangedEventArgs CodeIsoDeviseArticle = new PropertyChangedEventArgs("CodeIsoDeviseArticle");
        internal static readonly PropertyChangedEventArgs CodeIsoDeviseChargesDocument = new PropertyChangedEventArgs("CodeIsoDeviseChargesDocument");
        internal static readonly PropertyChangedEventArgs CodeIsoDevisePrixUnitaire = new PropertyChangedEventArgs("CodeIsoDevisePrixUnitaire");
        /// <summary>
        /// CodeIsoPaysAdresseLivraison, CodeISOPaysOrigine and CodeIsoPaysTiers all read
        /// "codeisopays" once case is ignored. The next letters a, o and t set their order, and the
        /// capital ISO in the middle one has no effect on placement.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeIsoPays = new PropertyChangedEventArgs("CodeIsoPays");
        internal static readonly PropertyChangedEventArgs CodeIsoPaysAdresseLivraison = new PropertyChangedEventArgs("CodeIsoPaysAdresseLivraison");
        internal static readonly PropertyChangedEventArgs CodeISOPaysOrigine = new PropertyChangedEventArgs("CodeISOPaysOrigine");
        internal static readonly PropertyChangedEventArgs CodeIsoPaysTiers = new PropertyChangedEventArgs("CodeIsoPaysTiers");
        /// <summary>
        /// Five CodeJournal names follow: the bare CodeJournal, then Banque, Encaissement, Escompte
        /// and Situation in letter order. CodeJournalEncaissement precedes CodeJournalEscompte
        /// because n comes before s.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeJournal = new PropertyChangedEventArgs("CodeJournal");
        internal static readonly PropertyChangedEventArgs CodeJournalBanque = new PropertyChangedEventArgs("CodeJournalBanque");
        internal static readonly PropertyChangedEventArgs CodeJournalEncaissement = new PropertyChangedEventArgs("CodeJournalEncaissement");
        internal static readonly PropertyChangedEventArgs CodeJournalEscompte = new PropertyChangedEventArgs("CodeJournalEscompte");
        internal static readonly PropertyChangedEventArgs CodeJournalSituation = new PropertyChangedEventArgs("CodeJournalSituation");
        /// <summary>
        /// CodeModeleReglement here and IdModeleReglement further down share the ModeleReglement
        /// ending but are separate literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeModeleReglement = new PropertyChangedEventArgs("CodeModeleReglement");
        internal static readonly PropertyChangedEventArgs CodeMotif = new PropertyChangedEventArgs("CodeMotif");
        /// <summary>
        /// CodeMotifRejet and CodeMotifRejetSepa share their endings with IntituleMotifRejet and
        /// IntituleMotifRejetSepa further down. Each of the four notifies only its own name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeMotifRejet = new PropertyChangedEventArgs("CodeMotifRejet");
        internal static readonly PropertyChangedEventArgs CodeMotifRejetSepa = new PropertyChangedEventArgs("CodeMotifRejetSepa");
        internal static readonly PropertyChangedEventArgs CodeNAF = new PropertyChangedEventArgs("CodeNAF");
        internal static readonly PropertyChangedEventArgs CodePaysControleCle = new PropertyChangedEventArgs("CodePaysControleCle");
        /// <summary>
        /// CodePaysControleCle sits above CodePostal because pa precedes po, and CodePostal is
        /// followed by its extension CodePostalTiers. PostalCode under P is a separate literal
        /// built from the same words reversed.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodePostal = new PropertyChangedEventArgs("CodePostal");
        internal static readonly PropertyChangedEventArgs CodePostalTiers = new PropertyChangedEventArgs("CodePostalTiers");
        internal static readonly PropertyChangedEventArgs CodeRegroupement = new PropertyChangedEventArgs("CodeRegroupement");
        internal static readonly PropertyChangedEventArgs CodeRoutage = new PropertyChangedEventArgs("CodeRoutage");
        internal static readonly PropertyChangedEventArgs CodeService = new PropertyChangedEventArgs("CodeService");
        /// <summary>
        /// CodesTaxe sits between CodeService and CodeTaxe: with case ignored, "codese" &lt;
        /// "codest" (e before t) and "codes" &lt; "codet" (s before t). The plural and the singular
        /// are distinct literals, so a listener watching one does not see notifications for the
        /// other.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodesTaxe = new PropertyChangedEventArgs("CodesTaxe");
        internal static readonly PropertyChangedEventArgs CodeTaxe = new PropertyChangedEventArgs("CodeTaxe");
        /// <summary>
        /// CodeTaxe1 to CodeTaxe3 are three fields, not an array, so code that picks a slot from a
        /// number known only at run time needs an explicit mapping from 1, 2 and 3 to these fields.
        /// The same holds for every numbered series in this class.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CodeTaxe1 = new PropertyChangedEventArgs("CodeTaxe1");
        internal static readonly PropertyChangedEventArgs CodeTaxe2 = new PropertyChangedEventArgs("CodeTaxe2");
        internal static readonly PropertyChangedEventArgs CodeTaxe3 = new PropertyChangedEventArgs("CodeTaxe3");
        internal static readonly PropertyChangedEventArgs Coefficient = new PropertyChangedEventArgs("Coefficient");
        internal static readonly PropertyChangedEventArgs Colisage = new PropertyChangedEventArgs("Colisage");
        internal static readonly PropertyChangedEventArgs Commentaire = new PropertyChangedEventArgs("Commentaire");
        /// <summary>
        /// CompagnyID ends in upper-case ID, while the Id-prefixed names further down use mixed
        /// case. The case of those two letters must be copied from the literal in question.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CompagnyID = new PropertyChangedEventArgs("CompagnyID");
        internal static readonly PropertyChangedEventArgs Complement = new PropertyChangedEventArgs("Complement");
        internal static readonly PropertyChangedEventArgs ComplementAdresse = new PropertyChangedEventArgs("ComplementAdresse");
        internal static readonly PropertyChangedEventArgs ComplementLotSerie = new PropertyChangedEventArgs("ComplementLotSerie");
        internal static readonly PropertyChangedEventArgs ComplementTiers = new PropertyChangedEventArgs("ComplementTiers");
        /// <summary>
        /// ComptesBancaires follows CompteGeneralContrepartie because at the seventh letter s comes
        /// after g.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CompteCollectif = new PropertyChangedEventArgs("CompteCollectif");
        internal static readonly PropertyChangedEventArgs CompteGeneral = new PropertyChangedEventArgs("CompteGeneral");
        internal static readonly PropertyChangedEventArgs CompteGeneralContrepartie = new PropertyChangedEventArgs("CompteGeneralContrepartie");
        internal static readonly PropertyChangedEventArgs ComptesBancaires = new PropertyChangedEventArgs("ComptesBancaires");
        /// <summary>
        /// Conditionnement falls between ConditionLivraison and ConditionReglement because its
        /// tenth letter, n, comes between l and r. A word that merely extends Condition is placed
        /// letter by letter like any other.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ConditionLivraison = new PropertyChangedEventArgs("ConditionLivraison");
        internal static readonly PropertyChangedEventArgs Conditionnement = new PropertyChangedEventArgs("Conditionnement");
        internal static readonly PropertyChangedEventArgs ConditionReglement = new PropertyChangedEventArgs("ConditionReglement");
        /// <summary>
        /// ContactsTiers precedes ContactTelephone because after "contact" s comes before t. The
        /// plural stem therefore sits inside the singular run rather than after it.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Contact = new PropertyChangedEventArgs("Contact");
        internal static readonly PropertyChangedEventArgs ContactMail = new PropertyChangedEventArgs("ContactMail");
        internal static readonly PropertyChangedEventArgs ContactName = new PropertyChangedEventArgs("ContactName");
        internal static readonly PropertyChangedEventArgs ContactsTiers = new PropertyChangedEventArgs("ContactsTiers");
        internal static readonly PropertyChangedEventArgs ContactTelephone = new PropertyChangedEventArgs("ContactTelephone");
        /// <summary>
        /// Contrat, Contremarque and Controleur differ at the sixth letter (a, e and o), which sets
        /// their order.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Contrat = new PropertyChangedEventArgs("Contrat");
        internal static readonly PropertyChangedEventArgs Contremarque = new PropertyChangedEventArgs("Contremarque");
        internal static readonly PropertyChangedEventArgs Controleur = new PropertyChangedEventArgs("Controleur");
        internal static readonly PropertyChangedEventArgs Conversion = new PropertyChangedEventArgs("Conversion");
        internal static readonly PropertyChangedEventArgs Cotation = new PropertyChangedEventArgs("Cotation");
        /// <summary>
        /// Cotation, CountryCode and Cours are ordered as "cot" &lt; "cou", then "coun" &lt;
        /// "cour". CountryCode here and OriginCountry further down are separate names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs CountryCode = new PropertyChangedEventArgs("CountryCode");
        internal static readonly PropertyChangedEventArgs Cours = new PropertyChangedEventArgs("Cours");
        internal static readonly PropertyChangedEventArgs CoursDevise = new PropertyChangedEventArgs("CoursDevise");
        internal static readonly PropertyChangedEventArgs CoutStandard = new PropertyChangedEventArgs("CoutStandard");
        /// <summary>
        /// Createur precedes Criteria and Criticite because e comes before i at the third letter.
        /// Criteria precedes Criticite because at the fifth letter e comes before i.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Createur = new PropertyChangedEventArgs("Createur");
        internal static readonly PropertyChangedEventArgs Criteria = new PropertyChangedEventArgs("Criteria");
        internal static readonly PropertyChangedEventArgs Criticite = new PropertyChangedEventArgs("Criticite");
        internal static readonly PropertyChangedEventArgs Cycle = new PropertyChangedEventArgs("Cycle");
        /// <summary>
        /// Date on its own comes before all the Date-prefixed names that follow, which run through
        /// DateValeur. The letter after Date groups them, from A in DateAcceptationAffaire to V in
        /// DateValeur.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Date = new PropertyChangedEventArgs("Date");
        internal static readonly PropertyChangedEventArgs DateAcceptationAffaire = new PropertyChangedEventArgs("DateAcceptationAffaire");
        internal static readonly PropertyChangedEventArgs DateAncienSolde = new PropertyChangedEventArgs("DateAncienSolde");
        internal static readonly PropertyChangedEventArgs DateBC = new PropertyChangedEventArgs("DateBC");
        internal static readonly PropertyChangedEventArgs DateBL = new PropertyChangedEventArgs("DateBL");
        internal static readonly PropertyChangedEventArgs DateCloture = new PropertyChangedEventArgs("DateCloture");
        internal static readonly PropertyChangedEventArgs DateControle = new PropertyChangedEventArgs("DateControle");
        internal static readonly PropertyChangedEventArgs DateCreation = new PropertyChangedEventArgs("DateCreation");
        internal static readonly PropertyChangedEventArgs DateCreationAffaire = new PropertyChangedEventArgs("DateCreationAffaire");
        /// <summary>
        /// DateDE and DateDebut read the same for six letters once case is ignored, so the shorter
        /// DateDE comes first. For matching they remain distinct names, since equality is both
        /// case-sensitive and length-sensitive.
        /// </summary>
        internal static readonly PropertyChangedEventArgs DateDE = new PropertyChangedEventArgs("DateDE");
        /// <summary>
        /// DateDebut and its four extended forms (Abonnement, Affaire, Facturation and
        /// PeriodeAbonnement) are five literals. DateFin further down has the same four suffixes in
        /// the same order.
        /// </summary>
        internal static readonly PropertyChangedEventArgs DateDebut = new PropertyChangedEventArgs("DateDebut");
        internal static readonly PropertyChangedEventArgs DateDebutAbonnement = new PropertyChangedEventArgs("DateDebutAbonnement");
        internal static readonly PropertyChangedEventArgs DateDebutAffaire = new PropertyChangedEventArgs("DateDebutAffaire");
        internal static readonly PropertyChangedEventArgs DateDebutFacturation = new PropertyChangedEventArgs("DateDebutFacturation");
        internal static readonly PropertyChangedEventArgs DateDebutPeriodeAbonnement = new PropertyChangedEventArgs("DateDebutPeriodeAbonnement");
        internal static readonly PropertyChangedEventArgs DateDocument = new PropertyChangedEventArgs("DateDocument");
        internal static readonly PropertyChangedEventArgs DateEcheance = new PropertyChangedEventArgs("DateEcheance");
        internal static readonly PropertyChangedEventArgs DateEcriture = new PropertyChangedEventArgs("DateEcriture");
        /// <summary>
        /// DateEnd here and DateStart further down are separate from DateDebut and DateFin. Each of
        /// the four is its own PropertyName value.
        /// </summary>
        internal static readonly PropertyChangedEventArgs DateEnd = new PropertyChangedEventArgs("DateEnd");
        internal static readonly PropertyChangedEventArgs DateExpedition = new PropertyChangedEventArgs("DateExpedition");
        internal static readonly PropertyChangedEventArgs DateFabrication = new PropertyChangedEventArgs("DateFabrication");
        internal static readonly PropertyChangedEventArgs DateFin = new PropertyChangedEventArgs("DateFin");
        internal static readonly PropertyChangedEventArgs DateFinAbonnement = new PropertyChangedEventArgs("DateFinAbonnement");
        internal static readonly PropertyChangedEventArgs DateFinAffaire = new PropertyChangedEventArgs("DateFinAffaire");
        internal static readonly PropertyChangedEventArgs DateFinFacturation = new PropertyChangedEventArgs("DateFinFacturation");
        internal static readonly PropertyChangedEventArgs DateFinPeriodeAbonnement = new PropertyChangedEventArgs("DateFinPeriodeAbonnement");
        internal static readonly PropertyChangedEventArgs DateGeneration = new PropertyChangedEventArgs("DateGeneration");
        internal static readonly PropertyChangedEventArgs DateLivraison = new PropertyChangedEventArgs("DateLivraison");
        internal static readonly PropertyChangedEventArgs DateLivraisonRealisee = new PropertyChangedEventArgs("DateLivraisonRealisee");
        internal static readonly PropertyChangedEventArgs DateModification = new PropertyChangedEventArgs("DateModification");
        internal static readonly PropertyChangedEventArgs DateNouveauSolde = new PropertyChangedEventArgs("DateNouveauSolde");
        internal static readonly PropertyChangedEventArgs DateOperation = new PropertyChangedEventArgs("DateOperation");
        internal static readonly PropertyChangedEventArgs DatePaiement = new PropertyChangedEventArgs("DatePaiement");
        internal static readonly PropertyChangedEventArgs DatePeremption = new PropertyChangedEventArgs("DatePeremption");
        /// <summary>
        /// DatePL falls after DatePeremption and before DatePointage because, with case ignored,
        /// its sixth letter l is compared against e and o.
        /// </summary>
        internal static readonly PropertyChangedEventArgs DatePL = new PropertyChangedEventArgs("DatePL");
        internal static readonly PropertyChangedEventArgs DatePointage = new PropertyChangedEventArgs("DatePointage");
        internal static readonly PropertyChangedEventArgs DateResiliation = new PropertyChangedEventArgs("DateResiliation");
        internal static readonly PropertyChangedEventArgs DateRevision = new PropertyChangedEventArgs("DateRevision");
        internal static readonly PropertyChangedEventArgs DateSaisie = new PropertyChangedEventArgs("DateSaisie");
        internal static readonly PropertyChangedEventArgs DateStart = new PropertyChangedEventArgs("DateStart");
        internal static readonly PropertyChangedEventArgs DateValeur = new PropertyChangedEventArgs("DateValeur");
        internal static readonly PropertyChangedEventArgs Debut = new PropertyChangedEventArgs("Debut");
        /// <summary>
        /// DelaiApprovisionementEnJours has one n before "ement" and DelaiApprovisionnement has
        /// two. They are different strings, ordered by e before n where they diverge, and a
        /// listener has to match the exact one the raising code passes.
        /// </summary>
        internal static readonly PropertyChangedEventArgs DelaiApprovisionementEnJours = new PropertyChangedEventArgs("DelaiApprovisionementEnJours");
        internal static readonly PropertyChangedEventArgs DelaiApprovisionnement = new PropertyChangedEventArgs("DelaiApprovisionnement");
        internal static readonly PropertyChangedEventArgs DelaiFabrication = new PropertyChangedEventArgs("DelaiFabrication");
        internal static readonly PropertyChangedEventArgs DelaiLivraison = new PropertyChangedEventArgs("DelaiLivraison");
        internal static readonly PropertyChangedEventArgs DelaiPeremption = new PropertyChangedEventArgs("DelaiPeremption");
        internal static readonly PropertyChangedEventArgs DelaiPreavis = new PropertyChangedEventArgs("DelaiPreavis");
        internal static readonly PropertyChangedEventArgs DelaiSecurite = new PropertyChangedEventArgs("DelaiSecurite");
        internal static readonly PropertyChangedEventArgs DelaiTransport = new PropertyChangedEventArgs("DelaiTransport");
        internal static readonly PropertyChangedEventArgs DerniereEtapeComptable = new PropertyChangedEventArgs("DerniereEtapeComptable");
        internal static readonly PropertyChangedEventArgs Description = new PropertyChangedEventArgs("Description");
        /// <summary>
        /// Description precedes Designation because c comes before i at the fourth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Designation = new PropertyChangedEventArgs("Designation");
        internal static readonly PropertyChangedEventArgs Details = new PropertyChangedEventArgs("Details");
        internal static readonly PropertyChangedEventArgs Devise = new PropertyChangedEventArgs("Devise");
        internal static readonly PropertyChangedEventArgs DeviseTenueCompte = new PropertyChangedEventArgs("DeviseTenueCompte");
        /// <summary>
        /// Dimanche is one of seven day names, with Lundi, Mardi, Mercredi, Jeudi, Vendredi and
        /// Samedi, spread across the list by alphabetical placement rather than kept together. Each
        /// is its own field, so code handling all seven must list them one by one.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Dimanche = new PropertyChangedEventArgs("Dimanche");
        internal static readonly PropertyChangedEventArgs Direction = new PropertyChangedEventArgs("Direction");
        internal static readonly PropertyChangedEventArgs DiviseurConversion = new PropertyChangedEventArgs("DiviseurConversion");
        internal static readonly PropertyChangedEventArgs Document = new PropertyChangedEventArgs("Document");
        internal static readonly PropertyChangedEventArgs DocumentReference = new PropertyChangedEventArgs("DocumentReference");
        internal static readonly PropertyChangedEventArgs Documents = new PropertyChangedEventArgs("Documents");
        internal static readonly PropertyChangedEventArgs Domaine = new PropertyChangedEventArgs("Domaine");
        internal static readonly PropertyChangedEventArgs DomaineAffaire = new PropertyChangedEventArgs("DomaineAffaire");
        internal static readonly PropertyChangedEventArgs DomaineDocument = new PropertyChangedEventArgs("DomaineDocument");
        /// <summary>
        /// Donnee1 to Donnee4 precede Donnees because digits, character codes 48 to 57, sort before
        /// letters in both ordinal and case-insensitive comparison.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Donnee1 = new PropertyChangedEventArgs("Donnee1");
        internal static readonly PropertyChangedEventArgs Donnee2 = new PropertyChangedEventArgs("Donnee2");
        internal static readonly PropertyChangedEventArgs Donnee3 = new PropertyChangedEventArgs("Donnee3");
        internal static readonly PropertyChangedEventArgs Donnee4 = new PropertyChangedEventArgs("Donnee4");
        internal static readonly PropertyChangedEventArgs Donnees = new PropertyChangedEventArgs("Donnees");
        internal static readonly PropertyChangedEventArgs Dossier = new PropertyChangedEventArgs("Dossier");
        internal static readonly PropertyChangedEventArgs Duree = new PropertyChangedEventArgs("Duree");
        internal static readonly PropertyChangedEventArgs Echeances = new PropertyChangedEventArgs("Echeances");
        internal static readonly PropertyChangedEventArgs EcrituresAnalytiques = new PropertyChangedEventArgs("EcrituresAnalytiques");
        /// <summary>
        /// EdiCodeArticle here and CodeEDIArticle above are built from the same word parts in
        /// another order and another case. Each reaches listeners as a different PropertyName.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EdiCodeArticle = new PropertyChangedEventArgs("EdiCodeArticle");
        internal static readonly PropertyChangedEventArgs EdiCodeUnit = new PropertyChangedEventArgs("EdiCodeUnit");
        /// <summary>
        /// EdiTaxCode and EDITaxCode differ only in case. They sort as equal when case is ignored
        /// and are listed side by side, but a case-sensitive equality test tells them apart.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EdiTaxCode = new PropertyChangedEventArgs("EdiTaxCode");
        internal static readonly PropertyChangedEventArgs EDITaxCode = new PropertyChangedEventArgs("EDITaxCode");
        /// <summary>
        /// ElementsAvecFileStream and ElementsSansFileStream differ at the ninth letter, A and S.
        /// InclureElementsSansFileStreamInResponse further down contains the second as a substring,
        /// which a Contains test would match and an equality test would not.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ElementsAvecFileStream = new PropertyChangedEventArgs("ElementsAvecFileStream");
        internal static readonly PropertyChangedEventArgs ElementsSansFileStream = new PropertyChangedEventArgs("ElementsSansFileStream");
        internal static readonly PropertyChangedEventArgs Email = new PropertyChangedEventArgs("Email");
        /// <summary>
        /// EnSommeil lies between EncoursAutorise and Enumeres because the capital S counts as s:
        /// "enc" &lt; "ens" &lt; "enu". EstEnSommeil further down is a separate literal.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EncoursAutorise = new PropertyChangedEventArgs("EncoursAutorise");
        internal static readonly PropertyChangedEventArgs EnSommeil = new PropertyChangedEventArgs("EnSommeil");
        internal static readonly PropertyChangedEventArgs Enumeres = new PropertyChangedEventArgs("Enumeres");
        internal static readonly PropertyChangedEventArgs EnumeresGamme = new PropertyChangedEventArgs("EnumeresGamme");
        /// <summary>
        /// Equilibre and ErpKey precede the Est names because "eq" &lt; "er" &lt; "es".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Equilibre = new PropertyChangedEventArgs("Equilibre");
        internal static readonly PropertyChangedEventArgs ErpKey = new PropertyChangedEventArgs("ErpKey");
        /// <summary>
        /// Fifty names starting with Est follow, from EstAcheteur to EstVendeur. The letter after
        /// Est orders them, with capitals in the middle of a name treated as lower case.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstAcheteur = new PropertyChangedEventArgs("EstAcheteur");
        internal static readonly PropertyChangedEventArgs EstAdresseFacturation = new PropertyChangedEventArgs("EstAdresseFacturation");
        internal static readonly PropertyChangedEventArgs EstAnalytique = new PropertyChangedEventArgs("EstAnalytique");
        internal static readonly PropertyChangedEventArgs EstArchive = new PropertyChangedEventArgs("EstArchive");
        internal static readonly PropertyChangedEventArgs EstAssociationOrigine = new PropertyChangedEventArgs("EstAssociationOrigine");
        internal static readonly PropertyChangedEventArgs EstCaissier = new PropertyChangedEventArgs("EstCaissier");
        internal static readonly PropertyChangedEventArgs EstCalculee = new PropertyChangedEventArgs("EstCalculee");
        internal static readonly PropertyChangedEventArgs EstChargeRecouvrement = new PropertyChangedEventArgs("EstChargeRecouvrement");
        internal static readonly PropertyChangedEventArgs EstChefVente = new PropertyChangedEventArgs("EstChefVente");
        internal static readonly PropertyChangedEventArgs EstClauseReserve = new PropertyChangedEventArgs("EstClauseReserve");
        /// <summary>
        /// EstCloture and EstCloturee, like EstPrincipal and EstPrincipale below, are pairs where
        /// one literal adds a final e to the other. The shorter one sorts first, and each notifies
        /// only its own name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstCloture = new PropertyChangedEventArgs("EstCloture");
        internal static readonly PropertyChangedEventArgs EstCloturee = new PropertyChangedEventArgs("EstCloturee");
        internal static readonly PropertyChangedEventArgs EstCompteBanqueFrance = new PropertyChangedEventArgs("EstCompteBanqueFrance");
        internal static readonly PropertyChangedEventArgs EstCompteDepotTresorPublic = new PropertyChangedEventArgs("EstCompteDepotTresorPublic");
        internal static readonly PropertyChangedEventArgs EstControleur = new PropertyChangedEventArgs("EstControleur");
        internal static readonly PropertyChangedEventArgs EstEdi = new PropertyChangedEventArgs("EstEdi");
        /// <summary>
        /// EstEnPrixTTTC and EstPrixTTC further down differ by the En and by the count of T
        /// letters, three against two. They are unrelated strings for matching, so a listener for
        /// either must use that literal exactly.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstEnPrixTTTC = new PropertyChangedEventArgs("EstEnPrixTTTC");
        internal static readonly PropertyChangedEventArgs EstEnSommeil = new PropertyChangedEventArgs("EstEnSommeil");
        internal static readonly PropertyChangedEventArgs EstEpuise = new PropertyChangedEventArgs("EstEpuise");
        internal static readonly PropertyChangedEventArgs EstExcluFacturationElectronique = new PropertyChangedEventArgs("EstExcluFacturationElectronique");
        internal static readonly PropertyChangedEventArgs EstFactureElectronique = new PropertyChangedEventArgs("EstFactureElectronique");
        internal static readonly PropertyChangedEventArgs EstFournisseurPrincipal = new PropertyChangedEventArgs("EstFournisseurPrincipal");
        internal static readonly PropertyChangedEventArgs EstGenere = new PropertyChangedEventArgs("EstGenere");
        internal static readonly PropertyChangedEventArgs EstImprime = new PropertyChangedEventArgs("EstImprime");
        internal static readonly PropertyChangedEventArgs EstIntraGroupe = new PropertyChangedEventArgs("EstIntraGroupe");
        internal static readonly PropertyChangedEventArgs EstLettree = new PropertyChangedEventArgs("EstLettree");
        internal static readonly PropertyChangedEventArgs EstNomenclature = new PropertyChangedEventArgs("EstNomenclature");
        /// <summary>
        /// EstNonPercue follows EstNomenclature because m precedes n at the sixth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstNonPercue = new PropertyChangedEventArgs("EstNonPercue");
        internal static readonly PropertyChangedEventArgs EstObligatoire = new PropertyChangedEventArgs("EstObligatoire");
        internal static readonly PropertyChangedEventArgs EstPreLettree = new PropertyChangedEventArgs("EstPreLettree");
        internal static readonly PropertyChangedEventArgs EstPrincipal = new PropertyChangedEventArgs("EstPrincipal");
        internal static readonly PropertyChangedEventArgs EstPrincipale = new PropertyChangedEventArgs("EstPrincipale");
        /// <summary>
        /// EstPrixNet and EstPrixTTC sit after EstPrincipale because, after "estpri", n comes
        /// before x at the seventh letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstPrixNet = new PropertyChangedEventArgs("EstPrixNet");
        internal static readonly PropertyChangedEventArgs EstPrixTTC = new PropertyChangedEventArgs("EstPrixTTC");
        /// <summary>
        /// EstProspect precedes EstProtege because s comes before t at the seventh letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstProspect = new PropertyChangedEventArgs("EstProspect");
        internal static readonly PropertyChangedEventArgs EstProtege = new PropertyChangedEventArgs("EstProtege");
        internal static readonly PropertyChangedEventArgs EstQuantiteVariable = new PropertyChangedEventArgs("EstQuantiteVariable");
        internal static readonly PropertyChangedEventArgs EstReliquat = new PropertyChangedEventArgs("EstReliquat");
        internal static readonly PropertyChangedEventArgs EstRepertoire = new PropertyChangedEventArgs("EstRepertoire");
        internal static readonly PropertyChangedEventArgs EstResponsableFinancier = new PropertyChangedEventArgs("EstResponsableFinancier");
        internal static readonly PropertyChangedEventArgs EstSepa = new PropertyChangedEventArgs("EstSepa");
        internal static readonly PropertyChangedEventArgs EstSousTraitance = new PropertyChangedEventArgs("EstSousTraitance");
        internal static readonly PropertyChangedEventArgs EstTransfere = new PropertyChangedEventArgs("EstTransfere");
        /// <summary>
        /// The two EstTypeLigne names precede the two EstTypeRemise names because l comes before r.
        /// Within the pairs, Frais precedes Franco (i before n) and Exceptionnelle precedes Pied (e
        /// before p).
        /// </summary>
        internal static readonly PropertyChangedEventArgs EstTypeLigneFrais = new PropertyChangedEventArgs("EstTypeLigneFrais");
        internal static readonly PropertyChangedEventArgs EstTypeLigneFranco = new PropertyChangedEventArgs("EstTypeLigneFranco");
        internal static readonly PropertyChangedEventArgs EstTypeRemiseExceptionnelle = new PropertyChangedEventArgs("EstTypeRemiseExceptionnelle");
        internal static readonly PropertyChangedEventArgs EstTypeRemisePied = new PropertyChangedEventArgs("EstTypeRemisePied");
        internal static readonly PropertyChangedEventArgs EstValide = new PropertyChangedEventArgs("EstValide");
        internal static readonly PropertyChangedEventArgs EstValorise = new PropertyChangedEventArgs("EstValorise");
        internal static readonly PropertyChangedEventArgs EstVendeur = new PropertyChangedEventArgs("EstVendeur");
        /// <summary>
        /// Etape precedes Etat because p comes before t at the fourth letter, and both follow the
        /// Est run because "es" &lt; "et".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Etape = new PropertyChangedEventArgs("Etape");
        internal static readonly PropertyChangedEventArgs Etat = new PropertyChangedEventArgs("Etat");
        internal static readonly PropertyChangedEventArgs EtatRemise = new PropertyChangedEventArgs("EtatRemise");
        /// <summary>
        /// The three Exclure names precede the Expedition names because c comes before p at the
        /// third letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ExclureRappelsReleve = new PropertyChangedEventArgs("ExclureRappelsReleve");
        internal static readonly PropertyChangedEventArgs ExclureReapprovisionnement = new PropertyChangedEventArgs("ExclureReapprovisionnement");
        internal static readonly PropertyChangedEventArgs ExclureTraitementMarketing = new PropertyChangedEventArgs("ExclureTraitementMarketing");
        /// <summary>
        /// ExpeditionCodeTaxe1 to 3 and ExpeditionTaux1 to 3 are two numbered series of three.
        /// Nothing here ties slot n of one series to slot n of the other, or to CodeTaxe1 to 3 and
        /// Taux1 to 3 elsewhere.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ExpeditionCodeTaxe1 = new PropertyChangedEventArgs("ExpeditionCodeTaxe1");
        internal static readonly PropertyChangedEventArgs ExpeditionCodeTaxe2 = new PropertyChangedEventArgs("ExpeditionCodeTaxe2");
        internal static readonly PropertyChangedEventArgs ExpeditionCodeTaxe3 = new PropertyChangedEventArgs("ExpeditionCodeTaxe3");
        internal static readonly PropertyChangedEventArgs ExpeditionTaux1 = new PropertyChangedEventArgs("ExpeditionTaux1");
        internal static readonly PropertyChangedEventArgs ExpeditionTaux2 = new PropertyChangedEventArgs("ExpeditionTaux2");
        internal static readonly PropertyChangedEventArgs ExpeditionTaux3 = new PropertyChangedEventArgs("ExpeditionTaux3");
        /// <summary>
        /// ExtProvenance and ExtSequence follow the Expedition names because "exp" &lt; "ext".
        /// Provenance and ProvenanceTaxe further down are separate literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ExtProvenance = new PropertyChangedEventArgs("ExtProvenance");
        internal static readonly PropertyChangedEventArgs ExtSequence = new PropertyChangedEventArgs("ExtSequence");
        internal static readonly PropertyChangedEventArgs Facebook = new PropertyChangedEventArgs("Facebook");
        /// <summary>
        /// FacturationElectroniqueInfo, FacturationForfait and FacturationPoids precede Facture
        /// because "facturat" &lt; "facture" (a before e).
        /// </summary>
        internal static readonly PropertyChangedEventArgs FacturationElectroniqueInfo = new PropertyChangedEventArgs("FacturationElectroniqueInfo");
        internal static readonly PropertyChangedEventArgs FacturationForfait = new PropertyChangedEventArgs("FacturationForfait");
        internal static readonly PropertyChangedEventArgs FacturationPoids = new PropertyChangedEventArgs("FacturationPoids");
        internal static readonly PropertyChangedEventArgs Facture = new PropertyChangedEventArgs("Facture");
        /// <summary>
        /// This literal reads Electonique, without the r that the four FactureElectronique names
        /// below contain. Being a different string, it also sorts ahead of them, o before r where
        /// they diverge.
        /// </summary>
        internal static readonly PropertyChangedEventArgs FactureElectoniqueAssujettissementTVA = new PropertyChangedEventArgs("FactureElectoniqueAssujettissementTVA");
        internal static readonly PropertyChangedEventArgs FactureElectroniqueAutreIdentifiantType = new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantType");
        internal static readonly PropertyChangedEventArgs FactureElectroniqueAutreIdentifiantValeur = new PropertyChangedEventArgs("FactureElectroniqueAutreIdentifiantValeur");
        internal static readonly PropertyChangedEventArgs FactureElectroniqueControleEmission = new PropertyChangedEventArgs("FactureElectroniqueControleEmission");
        internal static readonly PropertyChangedEventArgs FactureElectroniqueTypeEntite = new PropertyChangedEventArgs("FactureElectroniqueTypeEntite");
        /// <summary>
        /// FactureFileStream, FactureOrigine, FactureParBonLivraison and FacturePDF are ordered by
        /// the letter after Facture. FactureParBonLivraison precedes FacturePDF because a precedes
        /// d.
        /// </summary>
        internal static readonly PropertyChangedEventArgs FactureFileStream = new PropertyChangedEventArgs("FactureFileStream");
        internal static readonly PropertyChangedEventArgs FactureOrigine = new PropertyChangedEventArgs("FactureOrigine");
        internal static readonly PropertyChangedEventArgs FactureParBonLivraison = new PropertyChangedEventArgs("FactureParBonLivraison");
        internal static readonly PropertyChangedEventArgs FacturePDF = new PropertyChangedEventArgs("FacturePDF");
        internal static readonly PropertyChangedEventArgs Fax = new PropertyChangedEventArgs("Fax");
        /// <summary>
        /// FichierFileStreamInfo precedes FichiersLies because f comes before s at the eighth
        /// letter. Fictif follows them because h, the fourth letter of Fichier, comes before t.
        /// </summary>
        internal static readonly PropertyChangedEventArgs FichierFileStreamInfo = new PropertyChangedEventArgs("FichierFileStreamInfo");
        internal static readonly PropertyChangedEventArgs FichiersLies = new PropertyChangedEventArgs("FichiersLies");
        internal static readonly PropertyChangedEventArgs Fictif = new PropertyChangedEventArgs("Fictif");
        /// <summary>
        /// FieldName and FileStreamData fall after Fictif because "fic" &lt; "fie" &lt; "fil".
        /// </summary>
        internal static readonly PropertyChangedEventArgs FieldName = new PropertyChangedEventArgs("FieldName");
        internal static readonly PropertyChangedEventArgs FileStreamData = new PropertyChangedEventArgs("FileStreamData");
        /// <summary>
        /// Fin precedes its extension FinDeMois. Fonction and FootAllowanceAmount follow because
        /// "fon" &lt; "foo".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Fin = new PropertyChangedEventArgs("Fin");
        internal static readonly PropertyChangedEventArgs FinDeMois = new PropertyChangedEventArgs("FinDeMois");
        internal static readonly PropertyChangedEventArgs Fonction = new PropertyChangedEventArgs("Fonction");
        internal static readonly PropertyChangedEventArgs FootAllowanceAmount = new PropertyChangedEventArgs("FootAllowanceAmount");
        /// <summary>
        /// FraisExpedition precedes FraisFixe1 to 3 because e comes before i. TypeFraisExpedition
        /// and TypePrixFraisExpedition under Type are separate names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs FraisExpedition = new PropertyChangedEventArgs("FraisExpedition");
        internal static readonly PropertyChangedEventArgs FraisFixe1 = new PropertyChangedEventArgs("FraisFixe1");
        internal static readonly PropertyChangedEventArgs FraisFixe2 = new PropertyChangedEventArgs("FraisFixe2");
        internal static readonly PropertyChangedEventArgs FraisFixe3 = new PropertyChangedEventArgs("FraisFixe3");
        /// <summary>
        /// FrancoDePort sorts after FraisFixe3 because "fran" follows "frai".
        /// FreeFieldValueTxtInCbcNote then follows with "fre".
        /// </summary>
        internal static readonly PropertyChangedEventArgs FrancoDePort = new PropertyChangedEventArgs("FrancoDePort");
        internal static readonly PropertyChangedEventArgs FreeFieldValueTxtInCbcNote = new PropertyChangedEventArgs("FreeFieldValueTxtInCbcNote");
        /// <summary>
        /// Gamme, Gamme1, Gamme2 and Gammes show the rule on one stem: bare word, then digits, then
        /// letters. IdGamme1, IdGamme2, IntituleGamme1 and IntituleGamme2 are separate fields under
        /// I.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Gamme = new PropertyChangedEventArgs("Gamme");
        internal static readonly PropertyChangedEventArgs Gamme1 = new PropertyChangedEventArgs("Gamme1");
        internal static readonly PropertyChangedEventArgs Gamme2 = new PropertyChangedEventArgs("Gamme2");
        internal static readonly PropertyChangedEventArgs Gammes = new PropertyChangedEventArgs("Gammes");
        /// <summary>
        /// Garantie precedes GarantieEnMois as its prefix. GDPRActif follows because its second
        /// letter d comes after a, and GenererReportANouveau comes after it because d precedes e.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Garantie = new PropertyChangedEventArgs("Garantie");
        internal static readonly PropertyChangedEventArgs GarantieEnMois = new PropertyChangedEventArgs("GarantieEnMois");
        internal static readonly PropertyChangedEventArgs GDPRActif = new PropertyChangedEventArgs("GDPRActif");
        internal static readonly PropertyChangedEventArgs GenererReportANouveau = new PropertyChangedEventArgs("GenererReportANouveau");
        /// <summary>
        /// GestionAnnee, Gsm and Guichet are ordered by their second letters e, s and u.
        /// </summary>
        internal static readonly PropertyChangedEventArgs GestionAnnee = new PropertyChangedEventArgs("GestionAnnee");
        internal static readonly PropertyChangedEventArgs Gsm = new PropertyChangedEventArgs("Gsm");
        internal static readonly PropertyChangedEventArgs Guichet = new PropertyChangedEventArgs("Guichet");
        /// <summary>
        /// A field named Guid hides System.Guid inside this class. Simple-name lookup searches the
        /// class's members before namespaces and using directives, so code written inside
        /// PropertyNames that means the struct must spell out System.Guid. Fields named Type,
        /// Action and Index hide their System types the same way.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Guid = new PropertyChangedEventArgs("Guid");
        /// <summary>
        /// GuidCreateur, GuidFichierPdf and GuidUtilisateur follow the bare Guid. Createur and
        /// UtilisateurCreateur elsewhere are unrelated literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs GuidCreateur = new PropertyChangedEventArgs("GuidCreateur");
        internal static readonly PropertyChangedEventArgs GuidFichierPdf = new PropertyChangedEventArgs("GuidFichierPdf");
        internal static readonly PropertyChangedEventArgs GuidUtilisateur = new PropertyChangedEventArgs("GuidUtilisateur");
        /// <summary>
        /// HorsRemise precedes HorsStatistique because r comes before s.
        /// </summary>
        internal static readonly PropertyChangedEventArgs HorsRemise = new PropertyChangedEventArgs("HorsRemise");
        internal static readonly PropertyChangedEventArgs HorsStatistique = new PropertyChangedEventArgs("HorsStatistique");
        /// <summary>
        /// Iban and IBAN, and Id and ID below, are pairs that differ only in case. C# identifiers
        /// are case-sensitive, so the fields can coexist, and the literals reach listeners as
        /// different PropertyName values.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Iban = new PropertyChangedEventArgs("Iban");
        internal static readonly PropertyChangedEventArgs IBAN = new PropertyChangedEventArgs("IBAN");
        /// <summary>
        /// Id and ID sort as equal when case is ignored and are kept side by side. A listener's
        /// equality test for "Id" is false for the ID object, and the reverse also holds.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Id = new PropertyChangedEventArgs("Id");
        internal static readonly PropertyChangedEventArgs ID = new PropertyChangedEventArgs("ID");
        /// <summary>
        /// The Id-prefixed names run from IdAbonnement to IdUniteVente, ordered by the text after
        /// Id compared without case.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdAbonnement = new PropertyChangedEventArgs("IdAbonnement");
        internal static readonly PropertyChangedEventArgs IdAdresseLivraison = new PropertyChangedEventArgs("IdAdresseLivraison");
        internal static readonly PropertyChangedEventArgs IdArticle = new PropertyChangedEventArgs("IdArticle");
        internal static readonly PropertyChangedEventArgs IdBanque = new PropertyChangedEventArgs("IdBanque");
        internal static readonly PropertyChangedEventArgs IdCalendrier = new PropertyChangedEventArgs("IdCalendrier");
        /// <summary>
        /// IdCatalogue1 to IdCatalogue4 come before IdCatalogueParent because the four digits sort
        /// before P.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdCatalogue1 = new PropertyChangedEventArgs("IdCatalogue1");
        internal static readonly PropertyChangedEventArgs IdCatalogue2 = new PropertyChangedEventArgs("IdCatalogue2");
        internal static readonly PropertyChangedEventArgs IdCatalogue3 = new PropertyChangedEventArgs("IdCatalogue3");
        internal static readonly PropertyChangedEventArgs IdCatalogue4 = new PropertyChangedEventArgs("IdCatalogue4");
        internal static readonly PropertyChangedEventArgs IdCatalogueParent = new PropertyChangedEventArgs("IdCatalogueParent");
        /// <summary>
        /// IdCategorieComptable and IdCategorieTarifaire sit after IdCatalogueParent because
        /// "catal" &lt; "categ".
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdCategorieComptable = new PropertyChangedEventArgs("IdCategorieComptable");
        internal static readonly PropertyChangedEventArgs IdCategorieTarifaire = new PropertyChangedEventArgs("IdCategorieTarifaire");
        internal static readonly PropertyChangedEventArgs IdCentraleAchat = new PropertyChangedEventArgs("IdCentraleAchat");
        internal static readonly PropertyChangedEventArgs IdChefVente = new PropertyChangedEventArgs("IdChefVente");
        internal static readonly PropertyChangedEventArgs IdCollaborateur = new PropertyChangedEventArgs("IdCollaborateur");
        internal static readonly PropertyChangedEventArgs IdCompteBancaire = new PropertyChangedEventArgs("IdCompteBancaire");
        internal static readonly PropertyChangedEventArgs IdConditionLivraison = new PropertyChangedEventArgs("IdConditionLivraison");
        internal static readonly PropertyChangedEventArgs IdConditionnement = new PropertyChangedEventArgs("IdConditionnement");
        /// <summary>
        /// IdDepot, IdDepotDestination and IdDepotOrigine, like IdEmplacement and its four
        /// extensions below, put the bare name first and then Destination before Origine.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdDepot = new PropertyChangedEventArgs("IdDepot");
        internal static readonly PropertyChangedEventArgs IdDepotDestination = new PropertyChangedEventArgs("IdDepotDestination");
        internal static readonly PropertyChangedEventArgs IdDepotOrigine = new PropertyChangedEventArgs("IdDepotOrigine");
        internal static readonly PropertyChangedEventArgs IdDevise = new PropertyChangedEventArgs("IdDevise");
        internal static readonly PropertyChangedEventArgs IdDocument = new PropertyChangedEventArgs("IdDocument");
        internal static readonly PropertyChangedEventArgs IdEcheance = new PropertyChangedEventArgs("IdEcheance");
        /// <summary>
        /// IdEcriture, IdEcritures, IdEcrituresIgnored and IdEcrituresUpdated share a stem with
        /// NbEcrituresProcessed under N, but each is a separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdEcriture = new PropertyChangedEventArgs("IdEcriture");
        internal static readonly PropertyChangedEventArgs IdEcritures = new PropertyChangedEventArgs("IdEcritures");
        internal static readonly PropertyChangedEventArgs IdEcrituresIgnored = new PropertyChangedEventArgs("IdEcrituresIgnored");
        internal static readonly PropertyChangedEventArgs IdEcrituresUpdated = new PropertyChangedEventArgs("IdEcrituresUpdated");
        internal static readonly PropertyChangedEventArgs IdEmplacement = new PropertyChangedEventArgs("IdEmplacement");
        internal static readonly PropertyChangedEventArgs IdEmplacementDefaut = new PropertyChangedEventArgs("IdEmplacementDefaut");
        internal static readonly PropertyChangedEventArgs IdEmplacementDestination = new PropertyChangedEventArgs("IdEmplacementDestination");
        internal static readonly PropertyChangedEventArgs IdEmplacementOrigine = new PropertyChangedEventArgs("IdEmplacementOrigine");
        internal static readonly PropertyChangedEventArgs IdEmplacementPrincipal = new PropertyChangedEventArgs("IdEmplacementPrincipal");
        /// <summary>
        /// Identifiant falls inside the Id run, between IdEmplacementPrincipal and IdFournisseur,
        /// because with case ignored "idem" &lt; "iden" &lt; "idf".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Identifiant = new PropertyChangedEventArgs("Identifiant");
        internal static readonly PropertyChangedEventArgs IdFournisseur = new PropertyChangedEventArgs("IdFournisseur");
        /// <summary>
        /// IdGamme1Compose sits between IdGamme1 and IdGamme2 because the digit at the eighth
        /// letter decides first, and only then the added Compose.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdGamme1 = new PropertyChangedEventArgs("IdGamme1");
        internal static readonly PropertyChangedEventArgs IdGamme1Compose = new PropertyChangedEventArgs("IdGamme1Compose");
        internal static readonly PropertyChangedEventArgs IdGamme2 = new PropertyChangedEventArgs("IdGamme2");
        internal static readonly PropertyChangedEventArgs IdGamme2Compose = new PropertyChangedEventArgs("IdGamme2Compose");
        internal static readonly PropertyChangedEventArgs IdLigneDocument = new PropertyChangedEventArgs("IdLigneDocument");
        /// <summary>
        /// IdModeleReglement sorts between IdModeExpedition and IdModeReglement because after
        /// "idmode" the letters e, l and r are compared. The two Reglement names differ only by the
        /// le.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdModeExpedition = new PropertyChangedEventArgs("IdModeExpedition");
        internal static readonly PropertyChangedEventArgs IdModeleReglement = new PropertyChangedEventArgs("IdModeleReglement");
        internal static readonly PropertyChangedEventArgs IdModeReglement = new PropertyChangedEventArgs("IdModeReglement");
        /// <summary>
        /// IdModifResiliation follows the IdMode names because i comes after e at the sixth letter.
        /// DateResiliation elsewhere is a separate literal.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdModifResiliation = new PropertyChangedEventArgs("IdModifResiliation");
        /// <summary>
        /// IdMotifDevisPerdu and IdMotifPerteDevis use overlapping words in a different order. They
        /// are two names, ordered by D before P.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdMotifDevisPerdu = new PropertyChangedEventArgs("IdMotifDevisPerdu");
        internal static readonly PropertyChangedEventArgs IdMotifPerteDevis = new PropertyChangedEventArgs("IdMotifPerteDevis");
        /// <summary>
        /// IdPeriodicite shares its ending with Periodicite and TypePeriodicite elsewhere, but each
        /// is notified separately.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdPeriodicite = new PropertyChangedEventArgs("IdPeriodicite");
        internal static readonly PropertyChangedEventArgs IdPlanAffaire = new PropertyChangedEventArgs("IdPlanAffaire");
        internal static readonly PropertyChangedEventArgs IdPlanAnalytique = new PropertyChangedEventArgs("IdPlanAnalytique");
        internal static readonly PropertyChangedEventArgs IdReglement = new PropertyChangedEventArgs("IdReglement");
        internal static readonly PropertyChangedEventArgs IdReleve = new PropertyChangedEventArgs("IdReleve");
        internal static readonly PropertyChangedEventArgs IdRepresentant = new PropertyChangedEventArgs("IdRepresentant");
        internal static readonly PropertyChangedEventArgs IdRisque = new PropertyChangedEventArgs("IdRisque");
        internal static readonly PropertyChangedEventArgs IdServiceContact = new PropertyChangedEventArgs("IdServiceContact");
        /// <summary>
        /// IdSessionSAC precedes IdSouche because e comes before o after "ids".
        /// </summary>
        internal static readonly PropertyChangedEventArgs IdSessionSAC = new PropertyChangedEventArgs("IdSessionSAC");
        internal static readonly PropertyChangedEventArgs IdSouche = new PropertyChangedEventArgs("IdSouche");
        internal static readonly PropertyChangedEventArgs IdStatistique = new PropertyChangedEventArgs("IdStatistique");
        internal static readonly PropertyChangedEventArgs IdTypeContact = new PropertyChangedEventArgs("IdTypeContact");
        internal static readonly PropertyChangedEventArgs IdUnite = new PropertyChangedEventArgs("IdUnite");
        internal static readonly PropertyChangedEventArgs IdUniteVente = new PropertyChangedEventArgs("IdUniteVente");
        /// <summary>
        /// Impression precedes Inclure because m comes before n. NonImpression further down is a
        /// separate literal.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Impression = new PropertyChangedEventArgs("Impression");
        internal static readonly PropertyChangedEventArgs Inclure = new PropertyChangedEventArgs("Inclure");
        /// <summary>
        /// This name contains ElementsSansFileStream, which also exists as its own field. An
        /// equality test for the shorter name is false here, though a Contains test would match.
        /// </summary>
        internal static readonly PropertyChangedEventArgs InclureElementsSansFileStreamInResponse = new PropertyChangedEventArgs("InclureElementsSansFileStreamInResponse");
        /// <summary>
        /// Index, IndexOrdre and IndexStatistiqueParent precede Indice and IndiceStatistiqueTiers
        /// because e comes before i at the fourth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Index = new PropertyChangedEventArgs("Index");
        internal static readonly PropertyChangedEventArgs IndexOrdre = new PropertyChangedEventArgs("IndexOrdre");
        internal static readonly PropertyChangedEventArgs IndexStatistiqueParent = new PropertyChangedEventArgs("IndexStatistiqueParent");
        internal static readonly PropertyChangedEventArgs Indice = new PropertyChangedEventArgs("Indice");
        internal static readonly PropertyChangedEventArgs IndiceStatistiqueTiers = new PropertyChangedEventArgs("IndiceStatistiqueTiers");
        /// <summary>
        /// InfoEcritureFinal precedes InfoEcritureInitial because f comes before i. The InfosLibres
        /// names follow because the s after Info comes after e.
        /// </summary>
        internal static readonly PropertyChangedEventArgs InfoEcritureFinal = new PropertyChangedEventArgs("InfoEcritureFinal");
        internal static readonly PropertyChangedEventArgs InfoEcritureInitial = new PropertyChangedEventArgs("InfoEcritureInitial");
        internal static readonly PropertyChangedEventArgs InfosLibres = new PropertyChangedEventArgs("InfosLibres");
        internal static readonly PropertyChangedEventArgs InfosLibresList = new PropertyChangedEventArgs("InfosLibresList");
        /// <summary>
        /// InterdireCommande precedes Interlocuteur because d comes before l at the sixth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs InterdireCommande = new PropertyChangedEventArgs("InterdireCommande");
        internal static readonly PropertyChangedEventArgs Interlocuteur = new PropertyChangedEventArgs("Interlocuteur");
        /// <summary>
        /// IntitleCompteBancaire and IntituleCompteBancaire further down are two literals. The
        /// first has no u between t and l, so it sorts ahead of Intitule, l before u.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IntitleCompteBancaire = new PropertyChangedEventArgs("IntitleCompteBancaire");
        /// <summary>
        /// The Intitule names follow. Intitules precedes IntituleTiers because after "intitule" s
        /// comes before t, so the plural sits inside the run rather than at its end.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Intitule = new PropertyChangedEventArgs("Intitule");
        internal static readonly PropertyChangedEventArgs IntituleArticle = new PropertyChangedEventArgs("IntituleArticle");
        internal static readonly PropertyChangedEventArgs IntituleBanque = new PropertyChangedEventArgs("IntituleBanque");
        internal static readonly PropertyChangedEventArgs IntituleCategorieTarifaire = new PropertyChangedEventArgs("IntituleCategorieTarifaire");
        internal static readonly PropertyChangedEventArgs IntituleCompteBancaire = new PropertyChangedEventArgs("IntituleCompteBancaire");
        internal static readonly PropertyChangedEventArgs IntituleConditionnement = new PropertyChangedEventArgs("IntituleConditionnement");
        internal static readonly PropertyChangedEventArgs IntituleEcriture = new PropertyChangedEventArgs("IntituleEcriture");
        internal static readonly PropertyChangedEventArgs IntituleEmplacement = new PropertyChangedEventArgs("IntituleEmplacement");
        internal static readonly PropertyChangedEventArgs IntituleGamme1 = new PropertyChangedEventArgs("IntituleGamme1");
        internal static readonly PropertyChangedEventArgs IntituleGamme2 = new PropertyChangedEventArgs("IntituleGamme2");
        internal static readonly PropertyChangedEventArgs IntituleMotifRejet = new PropertyChangedEventArgs("IntituleMotifRejet");
        internal static readonly PropertyChangedEventArgs IntituleMotifRejetSepa = new PropertyChangedEventArgs("IntituleMotifRejetSepa");
        internal static readonly PropertyChangedEventArgs Intitules = new PropertyChangedEventArgs("Intitules");
        internal static readonly PropertyChangedEventArgs IntituleTiers = new PropertyChangedEventArgs("IntituleTiers");
        /// <summary>
        /// IsIn, IsMultiEmplacementEnabled, IsNullable and IsSuccess are ordered by i, m, n and s
        /// after Is. Item follows because s precedes t at the second letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs IsIn = new PropertyChangedEventArgs("IsIn");
        internal static readonly PropertyChangedEventArgs IsMultiEmplacementEnabled = new PropertyChangedEventArgs("IsMultiEmplacementEnabled");
        internal static readonly PropertyChangedEventArgs IsNullable = new PropertyChangedEventArgs("IsNullable");
        internal static readonly PropertyChangedEventArgs IsSuccess = new PropertyChangedEventArgs("IsSuccess");
        internal static readonly PropertyChangedEventArgs Item = new PropertyChangedEventArgs("Item");
        /// <summary>
        /// Jeudi precedes JMDate, and JMDate precedes JoursCommande, because "je" &lt; "jm" &lt;
        /// "jo" with case ignored.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Jeudi = new PropertyChangedEventArgs("Jeudi");
        internal static readonly PropertyChangedEventArgs JMDate = new PropertyChangedEventArgs("JMDate");
        /// <summary>
        /// JoursCommande, JoursLivraison and JoursOuvres come before the JourTombee names because s
        /// comes before t after "jour".
        /// </summary>
        internal static readonly PropertyChangedEventArgs JoursCommande = new PropertyChangedEventArgs("JoursCommande");
        internal static readonly PropertyChangedEventArgs JoursLivraison = new PropertyChangedEventArgs("JoursLivraison");
        internal static readonly PropertyChangedEventArgs JoursOuvres = new PropertyChangedEventArgs("JoursOuvres");
        /// <summary>
        /// JourTombee1 to 6, JourTombeeGeneration1 to 6 and JourTombeeLivraison1 to 6 form three
        /// series of six, eighteen fields in all. The bare series comes first because its digits
        /// sort before the G and L that begin the other suffixes.
        /// </summary>
        internal static readonly PropertyChangedEventArgs JourTombee1 = new PropertyChangedEventArgs("JourTombee1");
        internal static readonly PropertyChangedEventArgs JourTombee2 = new PropertyChangedEventArgs("JourTombee2");
        internal static readonly PropertyChangedEventArgs JourTombee3 = new PropertyChangedEventArgs("JourTombee3");
        internal static readonly PropertyChangedEventArgs JourTombee4 = new PropertyChangedEventArgs("JourTombee4");
        internal static readonly PropertyChangedEventArgs JourTombee5 = new PropertyChangedEventArgs("JourTombee5");
        internal static readonly PropertyChangedEventArgs JourTombee6 = new PropertyChangedEventArgs("JourTombee6");
        internal static readonly PropertyChangedEventArgs JourTombeeGeneration1 = new PropertyChangedEventArgs("JourTombeeGeneration1");
        internal static readonly PropertyChangedEventArgs JourTombeeGeneration2 = new PropertyChangedEventArgs("JourTombeeGeneration2");
        internal static readonly PropertyChangedEventArgs JourTombeeGeneration3 = new PropertyChangedEventArgs("JourTombeeGeneration3");
        internal static readonly PropertyChangedEventArgs JourTombeeGeneration4 = new PropertyChangedEventArgs("JourTombeeGeneration4");
        internal static readonly PropertyChangedEventArgs JourTombeeGeneration5 = new PropertyChangedEventArgs("JourTombeeGeneration5");
        internal static readonly PropertyChangedEventArgs JourTombeeGeneration6 = new PropertyChangedEventArgs("JourTombeeGeneration6");
        internal static readonly PropertyChangedEventArgs JourTombeeLivraison1 = new PropertyChangedEventArgs("JourTombeeLivraison1");
        internal static readonly PropertyChangedEventArgs JourTombeeLivraison2 = new PropertyChangedEventArgs("JourTombeeLivraison2");
        internal static readonly PropertyChangedEventArgs JourTombeeLivraison3 = new PropertyChangedEventArgs("JourTombeeLivraison3");
        internal static readonly PropertyChangedEventArgs JourTombeeLivraison4 = new PropertyChangedEventArgs("JourTombeeLivraison4");
        internal static readonly PropertyChangedEventArgs JourTombeeLivraison5 = new PropertyChangedEventArgs("JourTombeeLivraison5");
        internal static readonly PropertyChangedEventArgs JourTombeeLivraison6 = new PropertyChangedEventArgs("JourTombeeLivraison6");
        /// <summary>
        /// Langue precedes Langue1 and Langue2, bare word before digits.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Langue = new PropertyChangedEventArgs("Langue");
        internal static readonly PropertyChangedEventArgs Langue1 = new PropertyChangedEventArgs("Langue1");
        internal static readonly PropertyChangedEventArgs Langue2 = new PropertyChangedEventArgs("Langue2");
        /// <summary>
        /// Lettrage, LettrageEnSaisie and Lettre are ordered by "lettra" &lt; "lettre" (a before
        /// e). EstLettree and EstPreLettree are separate names under Est.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Lettrage = new PropertyChangedEventArgs("Lettrage");
        internal static readonly PropertyChangedEventArgs LettrageEnSaisie = new PropertyChangedEventArgs("LettrageEnSaisie");
        internal static readonly PropertyChangedEventArgs Lettre = new PropertyChangedEventArgs("Lettre");
        /// <summary>
        /// Libelle is followed by LibellePerso, LibellePoidsNet and LibelleReglement, ordered by
        /// "pe" &lt; "po" and then p before r.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Libelle = new PropertyChangedEventArgs("Libelle");
        internal static readonly PropertyChangedEventArgs LibellePerso = new PropertyChangedEventArgs("LibellePerso");
        internal static readonly PropertyChangedEventArgs LibellePoidsNet = new PropertyChangedEventArgs("LibellePoidsNet");
        internal static readonly PropertyChangedEventArgs LibelleReglement = new PropertyChangedEventArgs("LibelleReglement");
        /// <summary>
        /// LigneTTC follows LignesDocumentPeppol because the sixth letter s precedes t. Lines and
        /// LinkedIn come after all the Ligne names because g precedes n at the third letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Lignes = new PropertyChangedEventArgs("Lignes");
        internal static readonly PropertyChangedEventArgs LignesDocumentPeppol = new PropertyChangedEventArgs("LignesDocumentPeppol");
        internal static readonly PropertyChangedEventArgs LigneTTC = new PropertyChangedEventArgs("LigneTTC");
        internal static readonly PropertyChangedEventArgs Lines = new PropertyChangedEventArgs("Lines");
        internal static readonly PropertyChangedEventArgs LinkedIn = new PropertyChangedEventArgs("LinkedIn");
        /// <summary>
        /// Localisation precedes the four LongueurChamp names because "loc" &lt; "lon". Those four
        /// share their endings with the Champ...Alphanumerique names above.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Localisation = new PropertyChangedEventArgs("Localisation");
        internal static readonly PropertyChangedEventArgs LongueurChampBanque = new PropertyChangedEventArgs("LongueurChampBanque");
        internal static readonly PropertyChangedEventArgs LongueurChampCle = new PropertyChangedEventArgs("LongueurChampCle");
        internal static readonly PropertyChangedEventArgs LongueurChampGuichet = new PropertyChangedEventArgs("LongueurChampGuichet");
        internal static readonly PropertyChangedEventArgs LongueurChampNumeroCompte = new PropertyChangedEventArgs("LongueurChampNumeroCompte");
        internal static readonly PropertyChangedEventArgs Lundi = new PropertyChangedEventArgs("Lundi");
        internal static readonly PropertyChangedEventArgs Mardi = new PropertyChangedEventArgs("Mardi");
        /// <summary>
        /// Marge, Matricule and Max are ordered as "mar" &lt; "mat" &lt; "max".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Marge = new PropertyChangedEventArgs("Marge");
        internal static readonly PropertyChangedEventArgs Matricule = new PropertyChangedEventArgs("Matricule");
        internal static readonly PropertyChangedEventArgs Max = new PropertyChangedEventArgs("Max");
        /// <summary>
        /// MentionsExoneration, Mercredi, Messages and MexNO are ordered by their third letters n,
        /// r, s and x.
        /// </summary>
        internal static readonly PropertyChangedEventArgs MentionsExoneration = new PropertyChangedEventArgs("MentionsExoneration");
        internal static readonly PropertyChangedEventArgs Mercredi = new PropertyChangedEventArgs("Mercredi");
        internal static readonly PropertyChangedEventArgs Messages = new PropertyChangedEventArgs("Messages");
        /// <summary>
        /// MexNO's mixed case has no effect on its placement: "mex" falls after "mes" and before
        /// "mi".
        /// </summary>
        internal static readonly PropertyChangedEventArgs MexNO = new PropertyChangedEventArgs("MexNO");
        internal static readonly PropertyChangedEventArgs Min = new PropertyChangedEventArgs("Min");
        /// <summary>
        /// ModeContrepartie precedes ModeControleEnCours because e comes before o at the tenth
        /// letter. Modele and ModesReglement follow ModeFacturationAffaire because "model" and
        /// "modes" come after "modef".
        /// </summary>
        internal static readonly PropertyChangedEventArgs ModeContrepartie = new PropertyChangedEventArgs("ModeContrepartie");
        internal static readonly PropertyChangedEventArgs ModeControleEnCours = new PropertyChangedEventArgs("ModeControleEnCours");
        internal static readonly PropertyChangedEventArgs ModeExpedition = new PropertyChangedEventArgs("ModeExpedition");
        internal static readonly PropertyChangedEventArgs ModeFacturationAffaire = new PropertyChangedEventArgs("ModeFacturationAffaire");
        internal static readonly PropertyChangedEventArgs Modele = new PropertyChangedEventArgs("Modele");
        internal static readonly PropertyChangedEventArgs ModesReglement = new PropertyChangedEventArgs("ModesReglement");
        /// <summary>
        /// Mois, MoisAnnee, Monnaie and Montant are ordered as "moi" &lt; "mon", then "monn" &lt;
        /// "mont".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Mois = new PropertyChangedEventArgs("Mois");
        internal static readonly PropertyChangedEventArgs MoisAnnee = new PropertyChangedEventArgs("MoisAnnee");
        internal static readonly PropertyChangedEventArgs Monnaie = new PropertyChangedEventArgs("Monnaie");
        /// <summary>
        /// Eleven Montant names follow, the bare Montant and ten suffixed forms. MontantTaxe
        /// precedes MontantTTC because after the T, a comes before t.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Montant = new PropertyChangedEventArgs("Montant");
        internal static readonly PropertyChangedEventArgs MontantComptabilise = new PropertyChangedEventArgs("MontantComptabilise");
        internal static readonly PropertyChangedEventArgs MontantDevise = new PropertyChangedEventArgs("MontantDevise");
        internal static readonly PropertyChangedEventArgs MontantEcriture = new PropertyChangedEventArgs("MontantEcriture");
        internal static readonly PropertyChangedEventArgs MontantEscompte = new PropertyChangedEventArgs("MontantEscompte");
        internal static readonly PropertyChangedEventArgs MontantHT = new PropertyChangedEventArgs("MontantHT");
        internal static readonly PropertyChangedEventArgs MontantRegle = new PropertyChangedEventArgs("MontantRegle");
        internal static readonly PropertyChangedEventArgs MontantStock = new PropertyChangedEventArgs("MontantStock");
        internal static readonly PropertyChangedEventArgs MontantTaxe = new PropertyChangedEventArgs("MontantTaxe");
        internal static readonly PropertyChangedEventArgs MontantTTC = new PropertyChangedEventArgs("MontantTTC");
        internal static readonly PropertyChangedEventArgs MontantVentile = new PropertyChangedEventArgs("MontantVentile");
        internal static readonly PropertyChangedEventArgs MultiplierFactorNumeric = new PropertyChangedEventArgs("MultiplierFactorNumeric");
        /// <summary>
        /// Name precedes Nature because m comes before t at the third letter. NatureCompte and
        /// NatureTresorerie follow their bare stem.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Name = new PropertyChangedEventArgs("Name");
        internal static readonly PropertyChangedEventArgs Nature = new PropertyChangedEventArgs("Nature");
        internal static readonly PropertyChangedEventArgs NatureCompte = new PropertyChangedEventArgs("NatureCompte");
        internal static readonly PropertyChangedEventArgs NatureTresorerie = new PropertyChangedEventArgs("NatureTresorerie");
        /// <summary>
        /// NbColis here and NombreColis further down are distinct literals placed apart. The Nb
        /// names are ordered by the letter after Nb, and NbJour, NbJoursGeneration and
        /// NbJoursLivraison show the prefix-first rule.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NbColis = new PropertyChangedEventArgs("NbColis");
        internal static readonly PropertyChangedEventArgs NbDecimales = new PropertyChangedEventArgs("NbDecimales");
        internal static readonly PropertyChangedEventArgs NbEcrituresProcessed = new PropertyChangedEventArgs("NbEcrituresProcessed");
        internal static readonly PropertyChangedEventArgs NbFactures = new PropertyChangedEventArgs("NbFactures");
        internal static readonly PropertyChangedEventArgs NbJour = new PropertyChangedEventArgs("NbJour");
        internal static readonly PropertyChangedEventArgs NbJoursGeneration = new PropertyChangedEventArgs("NbJoursGeneration");
        internal static readonly PropertyChangedEventArgs NbJoursLivraison = new PropertyChangedEventArgs("NbJoursLivraison");
        internal static readonly PropertyChangedEventArgs NbLignesSaut = new PropertyChangedEventArgs("NbLignesSaut");
        internal static readonly PropertyChangedEventArgs NbPeriodes = new PropertyChangedEventArgs("NbPeriodes");
        /// <summary>
        /// NePasAppliquerPenaliteRetard precedes NetAPayer because "nep" &lt; "net".
        /// </summary>
        internal static readonly PropertyChangedEventArgs NePasAppliquerPenaliteRetard = new PropertyChangedEventArgs("NePasAppliquerPenaliteRetard");
        internal static readonly PropertyChangedEventArgs NetAPayer = new PropertyChangedEventArgs("NetAPayer");
        /// <summary>
        /// Niveau precedes NiveauAnalyse as its prefix, and both precede Nom because i comes before
        /// o.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Niveau = new PropertyChangedEventArgs("Niveau");
        internal static readonly PropertyChangedEventArgs NiveauAnalyse = new PropertyChangedEventArgs("NiveauAnalyse");
        internal static readonly PropertyChangedEventArgs Nom = new PropertyChangedEventArgs("Nom");
        /// <summary>
        /// NombreColis and the two NombreElements names precede Nomenclature because "nomb" &lt;
        /// "nome". Nomenclature precedes NomFichier and NomPays because e &lt; f &lt; p.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NombreColis = new PropertyChangedEventArgs("NombreColis");
        internal static readonly PropertyChangedEventArgs NombreElementsAvecPagination = new PropertyChangedEventArgs("NombreElementsAvecPagination");
        internal static readonly PropertyChangedEventArgs NombreElementsSansPagination = new PropertyChangedEventArgs("NombreElementsSansPagination");
        internal static readonly PropertyChangedEventArgs Nomenclature = new PropertyChangedEventArgs("Nomenclature");
        internal static readonly PropertyChangedEventArgs NomFichier = new PropertyChangedEventArgs("NomFichier");
        internal static readonly PropertyChangedEventArgs NomPays = new PropertyChangedEventArgs("NomPays");
        /// <summary>
        /// NonImpression follows NomPays because m comes before n at the third letter. Note follows
        /// because "non" &lt; "not".
        /// </summary>
        internal static readonly PropertyChangedEventArgs NonImpression = new PropertyChangedEventArgs("NonImpression");
        internal static readonly PropertyChangedEventArgs Note = new PropertyChangedEventArgs("Note");
        /// <summary>
        /// Twenty-seven Numero names follow, from Numero to NumeroTVATiers, ordered by the text
        /// after Numero compared without case.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Numero = new PropertyChangedEventArgs("Numero");
        internal static readonly PropertyChangedEventArgs NumeroCaisse = new PropertyChangedEventArgs("NumeroCaisse");
        internal static readonly PropertyChangedEventArgs NumeroCentraleAchat = new PropertyChangedEventArgs("NumeroCentraleAchat");
        internal static readonly PropertyChangedEventArgs NumeroCheque = new PropertyChangedEventArgs("NumeroCheque");
        internal static readonly PropertyChangedEventArgs NumeroCompte = new PropertyChangedEventArgs("NumeroCompte");
        internal static readonly PropertyChangedEventArgs NumeroDocument = new PropertyChangedEventArgs("NumeroDocument");
        internal static readonly PropertyChangedEventArgs NumeroDocumentAcompte = new PropertyChangedEventArgs("NumeroDocumentAcompte");
        /// <summary>
        /// The suffixes BC, BL, DE and PL recur on the NumeroDocument, Date and Quantite names,
        /// four per family. A fifth suffix would need its own field in each family, each at its
        /// sorted place.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NumeroDocumentBC = new PropertyChangedEventArgs("NumeroDocumentBC");
        internal static readonly PropertyChangedEventArgs NumeroDocumentBL = new PropertyChangedEventArgs("NumeroDocumentBL");
        internal static readonly PropertyChangedEventArgs NumeroDocumentDE = new PropertyChangedEventArgs("NumeroDocumentDE");
        internal static readonly PropertyChangedEventArgs NumeroDocumentPL = new PropertyChangedEventArgs("NumeroDocumentPL");
        internal static readonly PropertyChangedEventArgs NumeroDocuments = new PropertyChangedEventArgs("NumeroDocuments");
        /// <summary>
        /// NumeroFacture precedes its extensions NumeroFactureFournisseur and NumeroFactureOrigine,
        /// which are then ordered F before O.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NumeroEcriture = new PropertyChangedEventArgs("NumeroEcriture");
        internal static readonly PropertyChangedEventArgs NumeroFacture = new PropertyChangedEventArgs("NumeroFacture");
        internal static readonly PropertyChangedEventArgs NumeroFactureFournisseur = new PropertyChangedEventArgs("NumeroFactureFournisseur");
        internal static readonly PropertyChangedEventArgs NumeroFactureOrigine = new PropertyChangedEventArgs("NumeroFactureOrigine");
        /// <summary>
        /// NumeroIFRS falls between NumeroFactureOrigine and NumeroLigne because its capitals sort
        /// as "ifrs", and f &lt; i &lt; l.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NumeroIFRS = new PropertyChangedEventArgs("NumeroIFRS");
        internal static readonly PropertyChangedEventArgs NumeroLigne = new PropertyChangedEventArgs("NumeroLigne");
        internal static readonly PropertyChangedEventArgs NumeroPiece = new PropertyChangedEventArgs("NumeroPiece");
        internal static readonly PropertyChangedEventArgs NumeroRejet = new PropertyChangedEventArgs("NumeroRejet");
        internal static readonly PropertyChangedEventArgs NumeroSiret = new PropertyChangedEventArgs("NumeroSiret");
        /// <summary>
        /// NumeroTiersContrepartie and NumeroTiersPayeur share endings with
        /// CompteGeneralContrepartie and TiersPayeur elsewhere, but each is a separate field.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NumeroTiers = new PropertyChangedEventArgs("NumeroTiers");
        internal static readonly PropertyChangedEventArgs NumeroTiersContrepartie = new PropertyChangedEventArgs("NumeroTiersContrepartie");
        internal static readonly PropertyChangedEventArgs NumeroTiersPayeur = new PropertyChangedEventArgs("NumeroTiersPayeur");
        /// <summary>
        /// NumeroTva and NumeroTVA differ only in case, and NumeroTVATiers just after uses the
        /// upper-case form.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NumeroTva = new PropertyChangedEventArgs("NumeroTva");
        internal static readonly PropertyChangedEventArgs NumeroTVA = new PropertyChangedEventArgs("NumeroTVA");
        internal static readonly PropertyChangedEventArgs NumeroTVATiers = new PropertyChangedEventArgs("NumeroTVATiers");
        /// <summary>
        /// NumLotSerie follows every Numero name because "nume" precedes "numl". ComplementLotSerie
        /// and TypeNumeroLotSerie elsewhere are separate literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs NumLotSerie = new PropertyChangedEventArgs("NumLotSerie");
        /// <summary>
        /// ObjectifChiffreAffaireAchat precedes ObjectifChiffreAffaireVente because A comes before
        /// V.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ObjectifChiffreAffaireAchat = new PropertyChangedEventArgs("ObjectifChiffreAffaireAchat");
        internal static readonly PropertyChangedEventArgs ObjectifChiffreAffaireVente = new PropertyChangedEventArgs("ObjectifChiffreAffaireVente");
        /// <summary>
        /// Operand1 and Operand2 precede OperandCollection because digits sort before letters.
        /// Operation precedes Operator because after "operat" i comes before o.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Operand1 = new PropertyChangedEventArgs("Operand1");
        internal static readonly PropertyChangedEventArgs Operand2 = new PropertyChangedEventArgs("Operand2");
        internal static readonly PropertyChangedEventArgs OperandCollection = new PropertyChangedEventArgs("OperandCollection");
        internal static readonly PropertyChangedEventArgs Operation = new PropertyChangedEventArgs("Operation");
        internal static readonly PropertyChangedEventArgs Operator = new PropertyChangedEventArgs("Operator");
        /// <summary>
        /// Orders precedes OrderType because after "order" s comes before t. Both precede
        /// OriginCountry because d comes before i at the third letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Orders = new PropertyChangedEventArgs("Orders");
        internal static readonly PropertyChangedEventArgs OrderType = new PropertyChangedEventArgs("OrderType");
        internal static readonly PropertyChangedEventArgs OriginCountry = new PropertyChangedEventArgs("OriginCountry");
        /// <summary>
        /// PageNumber precedes PaginationUtilisee because "page" &lt; "pagi". PaiementTvaDebit
        /// follows because g precedes i at the third letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs PageNumber = new PropertyChangedEventArgs("PageNumber");
        internal static readonly PropertyChangedEventArgs PaginationUtilisee = new PropertyChangedEventArgs("PaginationUtilisee");
        internal static readonly PropertyChangedEventArgs PaiementTvaDebit = new PropertyChangedEventArgs("PaiementTvaDebit");
        /// <summary>
        /// ParameterName precedes ParametrageGescom because e comes before r at the eighth letter.
        /// ParametrageGescom precedes the two ParametresEnumereGamme names because a comes before e
        /// at the ninth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ParameterName = new PropertyChangedEventArgs("ParameterName");
        internal static readonly PropertyChangedEventArgs ParametrageGescom = new PropertyChangedEventArgs("ParametrageGescom");
        internal static readonly PropertyChangedEventArgs ParametresEnumereGamme1 = new PropertyChangedEventArgs("ParametresEnumereGamme1");
        internal static readonly PropertyChangedEventArgs ParametresEnumereGamme2 = new PropertyChangedEventArgs("ParametresEnumereGamme2");
        /// <summary>
        /// Parite follows the Parame names because a precedes i at the fourth letter. PaymentTerms
        /// and Pays come after it, with "paym" &lt; "pays".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Parite = new PropertyChangedEventArgs("Parite");
        internal static readonly PropertyChangedEventArgs PaymentTerms = new PropertyChangedEventArgs("PaymentTerms");
        internal static readonly PropertyChangedEventArgs Pays = new PropertyChangedEventArgs("Pays");
        /// <summary>
        /// PeppolId precedes Percent because "pep" &lt; "per". LignesDocumentPeppol under L is a
        /// separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs PeppolId = new PropertyChangedEventArgs("PeppolId");
        internal static readonly PropertyChangedEventArgs Percent = new PropertyChangedEventArgs("Percent");
        internal static readonly PropertyChangedEventArgs Periodicite = new PropertyChangedEventArgs("Periodicite");
        /// <summary>
        /// Phone precedes Photo because n comes before t. Telephone and ContactTelephone are
        /// separate literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Phone = new PropertyChangedEventArgs("Phone");
        internal static readonly PropertyChangedEventArgs Photo = new PropertyChangedEventArgs("Photo");
        /// <summary>
        /// Piece precedes its extension PieceDocument, and both precede the Po names because i
        /// comes before o.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Piece = new PropertyChangedEventArgs("Piece");
        internal static readonly PropertyChangedEventArgs PieceDocument = new PropertyChangedEventArgs("PieceDocument");
        /// <summary>
        /// PoidsBrut and PoidsNet share only their stem with LibellePoidsNet, FacturationPoids and
        /// UnitePoids elsewhere. Each is a different name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs PoidsBrut = new PropertyChangedEventArgs("PoidsBrut");
        internal static readonly PropertyChangedEventArgs PoidsNet = new PropertyChangedEventArgs("PoidsNet");
        internal static readonly PropertyChangedEventArgs Pointee = new PropertyChangedEventArgs("Pointee");
        /// <summary>
        /// PostalCode precedes Pourcent because "pos" &lt; "pou", and Pourcent precedes its
        /// extension PourcentageRepartition. Percent under Pe is a separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs PostalCode = new PropertyChangedEventArgs("PostalCode");
        internal static readonly PropertyChangedEventArgs Pourcent = new PropertyChangedEventArgs("Pourcent");
        internal static readonly PropertyChangedEventArgs PourcentageRepartition = new PropertyChangedEventArgs("PourcentageRepartition");
        /// <summary>
        /// PremiereSemaineAnnee precedes PremierJourSemaine because after "premier" e comes before
        /// j. Prenom follows both because m comes before n at the fourth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Precision = new PropertyChangedEventArgs("Precision");
        internal static readonly PropertyChangedEventArgs Preferences = new PropertyChangedEventArgs("Preferences");
        internal static readonly PropertyChangedEventArgs PremiereSemaineAnnee = new PropertyChangedEventArgs("PremiereSemaineAnnee");
        internal static readonly PropertyChangedEventArgs PremierJourSemaine = new PropertyChangedEventArgs("PremierJourSemaine");
        internal static readonly PropertyChangedEventArgs Prenom = new PropertyChangedEventArgs("Prenom");
        internal static readonly PropertyChangedEventArgs Prevision = new PropertyChangedEventArgs("Prevision");
        /// <summary>
        /// Price falls between Prevision and PrioriteDestockage because "prev" &lt; "pric" &lt;
        /// "prio". Prix follows the Priorite names because o precedes x at the fourth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Price = new PropertyChangedEventArgs("Price");
        internal static readonly PropertyChangedEventArgs PrioriteDestockage = new PropertyChangedEventArgs("PrioriteDestockage");
        internal static readonly PropertyChangedEventArgs PrioriteLivraison = new PropertyChangedEventArgs("PrioriteLivraison");
        /// <summary>
        /// Prix begins its own run: PrixAchat, PrixAchatDevise, PrixDevise and PrixRevientUnitaire
        /// come first, then PrixUnitaire with five suffixed forms, then the two PrixVente names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Prix = new PropertyChangedEventArgs("Prix");
        internal static readonly PropertyChangedEventArgs PrixAchat = new PropertyChangedEventArgs("PrixAchat");
        internal static readonly PropertyChangedEventArgs PrixAchatDevise = new PropertyChangedEventArgs("PrixAchatDevise");
        internal static readonly PropertyChangedEventArgs PrixDevise = new PropertyChangedEventArgs("PrixDevise");
        internal static readonly PropertyChangedEventArgs PrixRevientUnitaire = new PropertyChangedEventArgs("PrixRevientUnitaire");
        /// <summary>
        /// PrixUnitaireHT precedes PrixUnitaireNet and PrixUnitaireTTC by h, n and t.
        /// PrixUnitaireBC has the same suffix as QuantiteBC and NumeroDocumentBC but is otherwise
        /// unrelated to them.
        /// </summary>
        internal static readonly PropertyChangedEventArgs PrixUnitaire = new PropertyChangedEventArgs("PrixUnitaire");
        internal static readonly PropertyChangedEventArgs PrixUnitaireBC = new PropertyChangedEventArgs("PrixUnitaireBC");
        internal static readonly PropertyChangedEventArgs PrixUnitaireDevise = new PropertyChangedEventArgs("PrixUnitaireDevise");
        internal static readonly PropertyChangedEventArgs PrixUnitaireHT = new PropertyChangedEventArgs("PrixUnitaireHT");
        internal static readonly PropertyChangedEventArgs PrixUnitaireNet = new PropertyChangedEventArgs("PrixUnitaireNet");
        internal static readonly PropertyChangedEventArgs PrixUnitaireTTC = new PropertyChangedEventArgs("PrixUnitaireTTC");
        internal static readonly PropertyChangedEventArgs PrixVente = new PropertyChangedEventArgs("PrixVente");
        internal static readonly PropertyChangedEventArgs PrixVenteRemise = new PropertyChangedEventArgs("PrixVenteRemise");
        /// <summary>
        /// ProprietesDocument, Prorata and Provenance are ordered as "prop" &lt; "pror" &lt;
        /// "prov".
        /// </summary>
        internal static readonly PropertyChangedEventArgs ProprietesDocument = new PropertyChangedEventArgs("ProprietesDocument");
        internal static readonly PropertyChangedEventArgs Prorata = new PropertyChangedEventArgs("Prorata");
        internal static readonly PropertyChangedEventArgs Provenance = new PropertyChangedEventArgs("Provenance");
        internal static readonly PropertyChangedEventArgs ProvenanceTaxe = new PropertyChangedEventArgs("ProvenanceTaxe");
        internal static readonly PropertyChangedEventArgs Publie = new PropertyChangedEventArgs("Publie");
        /// <summary>
        /// The five Qte names and the Quantite names below are separate families. QteMini and
        /// QuantiteMini, and QteReserve and QuantiteReserve, are distinct literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs QteCommmande = new PropertyChangedEventArgs("QteCommmande");
        internal static readonly PropertyChangedEventArgs QteMaxi = new PropertyChangedEventArgs("QteMaxi");
        internal static readonly PropertyChangedEventArgs QteMini = new PropertyChangedEventArgs("QteMini");
        internal static readonly PropertyChangedEventArgs QteReserve = new PropertyChangedEventArgs("QteReserve");
        internal static readonly PropertyChangedEventArgs QteStock = new PropertyChangedEventArgs("QteStock");
        /// <summary>
        /// Qualite precedes Quantite because l comes before n at the fourth letter. The Qte names
        /// come earlier because t comes before u at the second letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Qualite = new PropertyChangedEventArgs("Qualite");
        /// <summary>
        /// Quantite and its ten suffixed forms end with Quantity, which follows QuantiteRestante
        /// because e comes before y at the eighth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Quantite = new PropertyChangedEventArgs("Quantite");
        internal static readonly PropertyChangedEventArgs QuantiteBC = new PropertyChangedEventArgs("QuantiteBC");
        internal static readonly PropertyChangedEventArgs QuantiteBL = new PropertyChangedEventArgs("QuantiteBL");
        internal static readonly PropertyChangedEventArgs QuantiteCompose = new PropertyChangedEventArgs("QuantiteCompose");
        internal static readonly PropertyChangedEventArgs QuantiteConditionnement = new PropertyChangedEventArgs("QuantiteConditionnement");
        internal static readonly PropertyChangedEventArgs QuantiteDE = new PropertyChangedEventArgs("QuantiteDE");
        internal static readonly PropertyChangedEventArgs QuantiteMini = new PropertyChangedEventArgs("QuantiteMini");
        internal static readonly PropertyChangedEventArgs QuantiteOperatoire = new PropertyChangedEventArgs("QuantiteOperatoire");
        internal static readonly PropertyChangedEventArgs QuantitePL = new PropertyChangedEventArgs("QuantitePL");
        internal static readonly PropertyChangedEventArgs QuantiteReserve = new PropertyChangedEventArgs("QuantiteReserve");
        internal static readonly PropertyChangedEventArgs QuantiteRestante = new PropertyChangedEventArgs("QuantiteRestante");
        internal static readonly PropertyChangedEventArgs Quantity = new PropertyChangedEventArgs("Quantity");
        /// <summary>
        /// Raccourci precedes Reconduction because "ra" &lt; "re". TypeReconduction under Type is a
        /// separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Raccourci = new PropertyChangedEventArgs("Raccourci");
        internal static readonly PropertyChangedEventArgs Reconduction = new PropertyChangedEventArgs("Reconduction");
        /// <summary>
        /// The lower-case r of refArticleComposant does not change its place when case is ignored,
        /// and "composa" precedes "compose" (a before e). The literal keeps its lower-case r, so an
        /// equality test against "RefArticleComposant" is false for it.
        /// </summary>
        internal static readonly PropertyChangedEventArgs RefArticle = new PropertyChangedEventArgs("RefArticle");
        internal static readonly PropertyChangedEventArgs RefArticleClient = new PropertyChangedEventArgs("RefArticleClient");
        internal static readonly PropertyChangedEventArgs refArticleComposant = new PropertyChangedEventArgs("refArticleComposant");
        internal static readonly PropertyChangedEventArgs RefArticleCompose = new PropertyChangedEventArgs("RefArticleCompose");
        internal static readonly PropertyChangedEventArgs RefClient = new PropertyChangedEventArgs("RefClient");
        /// <summary>
        /// The Reference names sit between RefClient and RefFournisseur because "refc" &lt; "refe"
        /// &lt; "reff". RefArticle and ReferenceArticle, RefClient and ReferenceClient, and
        /// RefFournisseur and ReferenceFournisseur are three pairs of distinct literals.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Reference = new PropertyChangedEventArgs("Reference");
        internal static readonly PropertyChangedEventArgs ReferenceArticle = new PropertyChangedEventArgs("ReferenceArticle");
        internal static readonly PropertyChangedEventArgs ReferenceArticleFrais = new PropertyChangedEventArgs("ReferenceArticleFrais");
        internal static readonly PropertyChangedEventArgs ReferenceBordereau = new PropertyChangedEventArgs("ReferenceBordereau");
        internal static readonly PropertyChangedEventArgs ReferenceClient = new PropertyChangedEventArgs("ReferenceClient");
        internal static readonly PropertyChangedEventArgs ReferenceDocument = new PropertyChangedEventArgs("ReferenceDocument");
        internal static readonly PropertyChangedEventArgs ReferenceExterne = new PropertyChangedEventArgs("ReferenceExterne");
        internal static readonly PropertyChangedEventArgs ReferenceFournisseur = new PropertyChangedEventArgs("ReferenceFournisseur");
        internal static readonly PropertyChangedEventArgs ReferenceGamme = new PropertyChangedEventArgs("ReferenceGamme");
        internal static readonly PropertyChangedEventArgs ReferencePaiementLigne = new PropertyChangedEventArgs("ReferencePaiementLigne");
        internal static readonly PropertyChangedEventArgs RefFournisseur = new PropertyChangedEventArgs("RefFournisseur");
        /// <summary>
        /// Regime, Region, RegistreRevision and Regle are ordered as "regim" &lt; "regio" &lt;
        /// "regis", with "regi" &lt; "regl".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Regime = new PropertyChangedEventArgs("Regime");
        internal static readonly PropertyChangedEventArgs Region = new PropertyChangedEventArgs("Region");
        internal static readonly PropertyChangedEventArgs RegistreRevision = new PropertyChangedEventArgs("RegistreRevision");
        internal static readonly PropertyChangedEventArgs Regle = new PropertyChangedEventArgs("Regle");
        /// <summary>
        /// Rem precedes Remise as its prefix. Remises precedes RemiseType1 to 3 because s comes
        /// before t, and those precede RemiseValeur1 to 3 because t comes before v. The two
        /// numbered series are independent fields.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Rem = new PropertyChangedEventArgs("Rem");
        internal static readonly PropertyChangedEventArgs Remise = new PropertyChangedEventArgs("Remise");
        internal static readonly PropertyChangedEventArgs Remises = new PropertyChangedEventArgs("Remises");
        internal static readonly PropertyChangedEventArgs RemiseType1 = new PropertyChangedEventArgs("RemiseType1");
        internal static readonly PropertyChangedEventArgs RemiseType2 = new PropertyChangedEventArgs("RemiseType2");
        internal static readonly PropertyChangedEventArgs RemiseType3 = new PropertyChangedEventArgs("RemiseType3");
        internal static readonly PropertyChangedEventArgs RemiseValeur1 = new PropertyChangedEventArgs("RemiseValeur1");
        internal static readonly PropertyChangedEventArgs RemiseValeur2 = new PropertyChangedEventArgs("RemiseValeur2");
        internal static readonly PropertyChangedEventArgs RemiseValeur3 = new PropertyChangedEventArgs("RemiseValeur3");
        /// <summary>
        /// ReportCompte, Results and Reviseur are ordered as "rep" &lt; "res" &lt; "rev", and
        /// RowsPerPage follows with "ro".
        /// </summary>
        internal static readonly PropertyChangedEventArgs ReportCompte = new PropertyChangedEventArgs("ReportCompte");
        internal static readonly PropertyChangedEventArgs Results = new PropertyChangedEventArgs("Results");
        internal static readonly PropertyChangedEventArgs Reviseur = new PropertyChangedEventArgs("Reviseur");
        internal static readonly PropertyChangedEventArgs RowsPerPage = new PropertyChangedEventArgs("RowsPerPage");
        /// <summary>
        /// SaisieVariable precedes the four Saisir names because e comes before r at the sixth
        /// letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs SaisieVariable = new PropertyChangedEventArgs("SaisieVariable");
        internal static readonly PropertyChangedEventArgs SaisirCompteTiers = new PropertyChangedEventArgs("SaisirCompteTiers");
        internal static readonly PropertyChangedEventArgs SaisirDateEcheance = new PropertyChangedEventArgs("SaisirDateEcheance");
        internal static readonly PropertyChangedEventArgs SaisirEnDevise = new PropertyChangedEventArgs("SaisirEnDevise");
        internal static readonly PropertyChangedEventArgs SaisirEnQuantite = new PropertyChangedEventArgs("SaisirEnQuantite");
        /// <summary>
        /// Samedi and Saut are ordered as "sam" &lt; "sau", and both precede Scale because "sa"
        /// &lt; "sc".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Samedi = new PropertyChangedEventArgs("Samedi");
        internal static readonly PropertyChangedEventArgs Saut = new PropertyChangedEventArgs("Saut");
        internal static readonly PropertyChangedEventArgs Scale = new PropertyChangedEventArgs("Scale");
        /// <summary>
        /// SchemeId precedes SchemeIdTiers as its prefix. The Tiers suffix recurs on many other
        /// names, each a separate literal.
        /// </summary>
        internal static readonly PropertyChangedEventArgs SchemeId = new PropertyChangedEventArgs("SchemeId");
        internal static readonly PropertyChangedEventArgs SchemeIdTiers = new PropertyChangedEventArgs("SchemeIdTiers");
        /// <summary>
        /// Section precedes SectionAnalytique. EstAnalytique, IdPlanAnalytique and
        /// EcrituresAnalytiques elsewhere share only an ending with it.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Section = new PropertyChangedEventArgs("Section");
        internal static readonly PropertyChangedEventArgs SectionAnalytique = new PropertyChangedEventArgs("SectionAnalytique");
        /// <summary>
        /// Sens comes first, then SensEcriture and SensTaxe in e-before-t order.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Sens = new PropertyChangedEventArgs("Sens");
        internal static readonly PropertyChangedEventArgs SensEcriture = new PropertyChangedEventArgs("SensEcriture");
        internal static readonly PropertyChangedEventArgs SensTaxe = new PropertyChangedEventArgs("SensTaxe");
        /// <summary>
        /// Service precedes the Si names because "se" &lt; "si". Sigle, SiteInternet, SiteWeb and
        /// Size are ordered as "sig" &lt; "sit" &lt; "siz".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Service = new PropertyChangedEventArgs("Service");
        internal static readonly PropertyChangedEventArgs Sigle = new PropertyChangedEventArgs("Sigle");
        internal static readonly PropertyChangedEventArgs SiteInternet = new PropertyChangedEventArgs("SiteInternet");
        internal static readonly PropertyChangedEventArgs SiteWeb = new PropertyChangedEventArgs("SiteWeb");
        internal static readonly PropertyChangedEventArgs Size = new PropertyChangedEventArgs("Size");
        internal static readonly PropertyChangedEventArgs Skype = new PropertyChangedEventArgs("Skype");
        internal static readonly PropertyChangedEventArgs SoucheDocumentAchat = new PropertyChangedEventArgs("SoucheDocumentAchat");
        internal static readonly PropertyChangedEventArgs SoucheDocumentInterne = new PropertyChangedEventArgs("SoucheDocumentInterne");
        internal static readonly PropertyChangedEventArgs SoucheDocumentVente = new PropertyChangedEventArgs("SoucheDocumentVente");
        /// <summary>
        /// Nine Source names follow, from SourceCategorieComptable to SourceTarif. SourceEcheance,
        /// SourceEntete and SourceEscompte are ordered by their second letters after Source: c, n
        /// and s.
        /// </summary>
        internal static readonly PropertyChangedEventArgs SourceCategorieComptable = new PropertyChangedEventArgs("SourceCategorieComptable");
        internal static readonly PropertyChangedEventArgs SourceContact = new PropertyChangedEventArgs("SourceContact");
        internal static readonly PropertyChangedEventArgs SourceDepot = new PropertyChangedEventArgs("SourceDepot");
        internal static readonly PropertyChangedEventArgs SourceEcheance = new PropertyChangedEventArgs("SourceEcheance");
        internal static readonly PropertyChangedEventArgs SourceEntete = new PropertyChangedEventArgs("SourceEntete");
        internal static readonly PropertyChangedEventArgs SourceEscompte = new PropertyChangedEventArgs("SourceEscompte");
        internal static readonly PropertyChangedEventArgs SourceRemise = new PropertyChangedEventArgs("SourceRemise");
        internal static readonly PropertyChangedEventArgs SourceRepresentant = new PropertyChangedEventArgs("SourceRepresentant");
        internal static readonly PropertyChangedEventArgs SourceTarif = new PropertyChangedEventArgs("SourceTarif");
        /// <summary>
        /// SousCatalogues and SousTraitance follow the Source names because "sour" &lt; "sous".
        /// EstSousTraitance under Est is a separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs SousCatalogues = new PropertyChangedEventArgs("SousCatalogues");
        internal static readonly PropertyChangedEventArgs SousTraitance = new PropertyChangedEventArgs("SousTraitance");
        internal static readonly PropertyChangedEventArgs SqlDbType = new PropertyChangedEventArgs("SqlDbType");
        /// <summary>
        /// Statistique01 to Statistique09, Statistique1 to Statistique5 and Statistique10 are
        /// ordered by string, not by number. The nine zero-padded names come first because 0 is the
        /// lowest digit. Statistique1 then precedes Statistique10 because it is its prefix, and
        /// Statistique10 precedes Statistique2 because 1 precedes 2 at the twelfth character.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Statistique01 = new PropertyChangedEventArgs("Statistique01");
        internal static readonly PropertyChangedEventArgs Statistique02 = new PropertyChangedEventArgs("Statistique02");
        internal static readonly PropertyChangedEventArgs Statistique03 = new PropertyChangedEventArgs("Statistique03");
        internal static readonly PropertyChangedEventArgs Statistique04 = new PropertyChangedEventArgs("Statistique04");
        internal static readonly PropertyChangedEventArgs Statistique05 = new PropertyChangedEventArgs("Statistique05");
        internal static readonly PropertyChangedEventArgs Statistique06 = new PropertyChangedEventArgs("Statistique06");
        internal static readonly PropertyChangedEventArgs Statistique07 = new PropertyChangedEventArgs("Statistique07");
        internal static readonly PropertyChangedEventArgs Statistique08 = new PropertyChangedEventArgs("Statistique08");
        internal static readonly PropertyChangedEventArgs Statistique09 = new PropertyChangedEventArgs("Statistique09");
        /// <summary>
        /// Statistique01 and Statistique1 are different literals, so a listener for one never
        /// matches the other even though both end in the number one.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Statistique1 = new PropertyChangedEventArgs("Statistique1");
        internal static readonly PropertyChangedEventArgs Statistique10 = new PropertyChangedEventArgs("Statistique10");
        internal static readonly PropertyChangedEventArgs Statistique2 = new PropertyChangedEventArgs("Statistique2");
        internal static readonly PropertyChangedEventArgs Statistique3 = new PropertyChangedEventArgs("Statistique3");
        internal static readonly PropertyChangedEventArgs Statistique4 = new PropertyChangedEventArgs("Statistique4");
        internal static readonly PropertyChangedEventArgs Statistique5 = new PropertyChangedEventArgs("Statistique5");
        /// <summary>
        /// StatistiqueArticles closes the run because a letter follows the prefix where the others
        /// have digits. IdStatistique, HorsStatistique and IndexStatistiqueParent are separate
        /// names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs StatistiqueArticles = new PropertyChangedEventArgs("StatistiqueArticles");
        /// <summary>
        /// Statut precedes its four suffixed forms, which follow in the order A, B, D and F:
        /// Affaire, BonAPayer, Document and FactureElectronique.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Statut = new PropertyChangedEventArgs("Statut");
        internal static readonly PropertyChangedEventArgs StatutAffaire = new PropertyChangedEventArgs("StatutAffaire");
        internal static readonly PropertyChangedEventArgs StatutBonAPayer = new PropertyChangedEventArgs("StatutBonAPayer");
        internal static readonly PropertyChangedEventArgs StatutDocument = new PropertyChangedEventArgs("StatutDocument");
        internal static readonly PropertyChangedEventArgs StatutFactureElectronique = new PropertyChangedEventArgs("StatutFactureElectronique");
        /// <summary>
        /// StockMouvemente, StockPrepare, Structure and StructureCompteBancaire are ordered by
        /// "stoc" &lt; "stru", and Substitut follows because "st" &lt; "su".
        /// </summary>
        internal static readonly PropertyChangedEventArgs StockMouvemente = new PropertyChangedEventArgs("StockMouvemente");
        internal static readonly PropertyChangedEventArgs StockPrepare = new PropertyChangedEventArgs("StockPrepare");
        internal static readonly PropertyChangedEventArgs Structure = new PropertyChangedEventArgs("Structure");
        internal static readonly PropertyChangedEventArgs StructureCompteBancaire = new PropertyChangedEventArgs("StructureCompteBancaire");
        internal static readonly PropertyChangedEventArgs Substitut = new PropertyChangedEventArgs("Substitut");
        /// <summary>
        /// Taux is followed by Taux1 to Taux3 and then its lettered forms, digits before letters.
        /// ExpeditionTaux1 to 3 are separate fields.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Taux = new PropertyChangedEventArgs("Taux");
        internal static readonly PropertyChangedEventArgs Taux1 = new PropertyChangedEventArgs("Taux1");
        internal static readonly PropertyChangedEventArgs Taux2 = new PropertyChangedEventArgs("Taux2");
        internal static readonly PropertyChangedEventArgs Taux3 = new PropertyChangedEventArgs("Taux3");
        internal static readonly PropertyChangedEventArgs TauxEscompte = new PropertyChangedEventArgs("TauxEscompte");
        internal static readonly PropertyChangedEventArgs TauxReleve = new PropertyChangedEventArgs("TauxReleve");
        internal static readonly PropertyChangedEventArgs TauxRemise = new PropertyChangedEventArgs("TauxRemise");
        /// <summary>
        /// TauxRFA precedes TauxTaxe because r comes before t. TauxTaxe and TaxRate further down
        /// are distinct names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TauxRFA = new PropertyChangedEventArgs("TauxRFA");
        internal static readonly PropertyChangedEventArgs TauxTaxe = new PropertyChangedEventArgs("TauxTaxe");
        /// <summary>
        /// TaxableAmount, TaxAmount, TaxationHorsFrance, TaxCategory, TaxeExpedition, TaxRate,
        /// TaxScheme, TaxSubTotal and TaxTotal follow the letters after Tax with case ignored: a,
        /// a, a, c, e, r, s, s and t. Among the a names, b, m and t decide the order.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TaxableAmount = new PropertyChangedEventArgs("TaxableAmount");
        internal static readonly PropertyChangedEventArgs TaxAmount = new PropertyChangedEventArgs("TaxAmount");
        internal static readonly PropertyChangedEventArgs TaxationHorsFrance = new PropertyChangedEventArgs("TaxationHorsFrance");
        internal static readonly PropertyChangedEventArgs TaxCategory = new PropertyChangedEventArgs("TaxCategory");
        internal static readonly PropertyChangedEventArgs TaxeExpedition = new PropertyChangedEventArgs("TaxeExpedition");
        internal static readonly PropertyChangedEventArgs TaxRate = new PropertyChangedEventArgs("TaxRate");
        internal static readonly PropertyChangedEventArgs TaxScheme = new PropertyChangedEventArgs("TaxScheme");
        internal static readonly PropertyChangedEventArgs TaxSubTotal = new PropertyChangedEventArgs("TaxSubTotal");
        internal static readonly PropertyChangedEventArgs TaxTotal = new PropertyChangedEventArgs("TaxTotal");
        /// <summary>
        /// Telecopie precedes Telephone because c comes before p at the fifth letter. Fax under F
        /// is a separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Telecopie = new PropertyChangedEventArgs("Telecopie");
        internal static readonly PropertyChangedEventArgs Telephone = new PropertyChangedEventArgs("Telephone");
        /// <summary>
        /// TexteSupplementaire and TextSupplementaire differ by one letter, and e before s at the
        /// fifth letter puts the first one ahead. A listener must use the exact literal of
        /// whichever one the raising code passes.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TexteSupplementaire = new PropertyChangedEventArgs("TexteSupplementaire");
        internal static readonly PropertyChangedEventArgs TextSupplementaire = new PropertyChangedEventArgs("TextSupplementaire");
        /// <summary>
        /// Tiers comes first, then its extensions TiersAdresseComplete and TiersPayeur.
        /// AdresseComplete and NumeroTiersPayeur elsewhere are separate names.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Tiers = new PropertyChangedEventArgs("Tiers");
        internal static readonly PropertyChangedEventArgs TiersAdresseComplete = new PropertyChangedEventArgs("TiersAdresseComplete");
        internal static readonly PropertyChangedEventArgs TiersPayeur = new PropertyChangedEventArgs("TiersPayeur");
        /// <summary>
        /// TotalAcomptes precedes TotalAPayer because after "totala" c comes before p. TotalHT,
        /// TotalHTLignes and TotalHTNet follow the prefix-first rule.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TotalAcomptes = new PropertyChangedEventArgs("TotalAcomptes");
        internal static readonly PropertyChangedEventArgs TotalAPayer = new PropertyChangedEventArgs("TotalAPayer");
        internal static readonly PropertyChangedEventArgs TotalChargesDocument = new PropertyChangedEventArgs("TotalChargesDocument");
        internal static readonly PropertyChangedEventArgs TotalEscompte = new PropertyChangedEventArgs("TotalEscompte");
        internal static readonly PropertyChangedEventArgs TotalHT = new PropertyChangedEventArgs("TotalHT");
        internal static readonly PropertyChangedEventArgs TotalHTLignes = new PropertyChangedEventArgs("TotalHTLignes");
        internal static readonly PropertyChangedEventArgs TotalHTNet = new PropertyChangedEventArgs("TotalHTNet");
        internal static readonly PropertyChangedEventArgs TotalTTC = new PropertyChangedEventArgs("TotalTTC");
        /// <summary>
        /// Transaction, Transfere and Transmettre are ordered as "transa" &lt; "transf" &lt;
        /// "transm". EstTransfere under Est is a separate name.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Transaction = new PropertyChangedEventArgs("Transaction");
        internal static readonly PropertyChangedEventArgs Transfere = new PropertyChangedEventArgs("Transfere");
        internal static readonly PropertyChangedEventArgs Transmettre = new PropertyChangedEventArgs("Transmettre");
        /// <summary>
        /// Type comes first, then Type1 to Type3, then forty-five Type-prefixed names from
        /// TypeArticle to TypeValeur, digits again before letters.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Type = new PropertyChangedEventArgs("Type");
        internal static readonly PropertyChangedEventArgs Type1 = new PropertyChangedEventArgs("Type1");
        internal static readonly PropertyChangedEventArgs Type2 = new PropertyChangedEventArgs("Type2");
        internal static readonly PropertyChangedEventArgs Type3 = new PropertyChangedEventArgs("Type3");
        internal static readonly PropertyChangedEventArgs TypeArticle = new PropertyChangedEventArgs("TypeArticle");
        /// <summary>
        /// TypeCalcul, TypeCloture, TypeCodeEDI and TypeColisage are ordered as "typeca" &lt;
        /// "typecl" &lt; "typeco", with "typecod" &lt; "typecol".
        /// </summary>
        internal static readonly PropertyChangedEventArgs TypeCalcul = new PropertyChangedEventArgs("TypeCalcul");
        internal static readonly PropertyChangedEventArgs TypeCloture = new PropertyChangedEventArgs("TypeCloture");
        internal static readonly PropertyChangedEventArgs TypeCodeEDI = new PropertyChangedEventArgs("TypeCodeEDI");
        internal static readonly PropertyChangedEventArgs TypeColisage = new PropertyChangedEventArgs("TypeColisage");
        /// <summary>
        /// TypeComplementLot precedes TypeCompte because l comes before t at the ninth letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TypeComplementLot = new PropertyChangedEventArgs("TypeComplementLot");
        internal static readonly PropertyChangedEventArgs TypeCompte = new PropertyChangedEventArgs("TypeCompte");
        internal static readonly PropertyChangedEventArgs TypeConditionReglement = new PropertyChangedEventArgs("TypeConditionReglement");
        internal static readonly PropertyChangedEventArgs TypeDelaiPreavis = new PropertyChangedEventArgs("TypeDelaiPreavis");
        internal static readonly PropertyChangedEventArgs TypeDocument = new PropertyChangedEventArgs("TypeDocument");
        internal static readonly PropertyChangedEventArgs TypeDocumentOrigine = new PropertyChangedEventArgs("TypeDocumentOrigine");
        internal static readonly PropertyChangedEventArgs TypeDureeAbonnement = new PropertyChangedEventArgs("TypeDureeAbonnement");
        internal static readonly PropertyChangedEventArgs TypeEmplacement = new PropertyChangedEventArgs("TypeEmplacement");
        internal static readonly PropertyChangedEventArgs TypeEscompte = new PropertyChangedEventArgs("TypeEscompte");
        internal static readonly PropertyChangedEventArgs TypeFamille = new PropertyChangedEventArgs("TypeFamille");
        /// <summary>
        /// TypeFrais, TypeFraisExpedition, TypeFranco and TypeFrancoPort are ordered by "typefrai"
        /// &lt; "typefran", and each bare form precedes its extension.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TypeFrais = new PropertyChangedEventArgs("TypeFrais");
        internal static readonly PropertyChangedEventArgs TypeFraisExpedition = new PropertyChangedEventArgs("TypeFraisExpedition");
        internal static readonly PropertyChangedEventArgs TypeFranco = new PropertyChangedEventArgs("TypeFranco");
        internal static readonly PropertyChangedEventArgs TypeFrancoPort = new PropertyChangedEventArgs("TypeFrancoPort");
        internal static readonly PropertyChangedEventArgs TypeGeneration = new PropertyChangedEventArgs("TypeGeneration");
        internal static readonly PropertyChangedEventArgs TypeJournal = new PropertyChangedEventArgs("TypeJournal");
        internal static readonly PropertyChangedEventArgs TypeLancement = new PropertyChangedEventArgs("TypeLancement");
        internal static readonly PropertyChangedEventArgs TypeLivraison = new PropertyChangedEventArgs("TypeLivraison");
        internal static readonly PropertyChangedEventArgs TypeMime = new PropertyChangedEventArgs("TypeMime");
        internal static readonly PropertyChangedEventArgs TypeMouvement = new PropertyChangedEventArgs("TypeMouvement");
        internal static readonly PropertyChangedEventArgs TypeMouvementStockDocInterne = new PropertyChangedEventArgs("TypeMouvementStockDocInterne");
        internal static readonly PropertyChangedEventArgs TypeNomenclature = new PropertyChangedEventArgs("TypeNomenclature");
        /// <summary>
        /// TypeNumeroLotSerie precedes TypeNumerotationPiece because after "typenumero" l comes
        /// before t.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TypeNumeroLotSerie = new PropertyChangedEventArgs("TypeNumeroLotSerie");
        internal static readonly PropertyChangedEventArgs TypeNumerotationPiece = new PropertyChangedEventArgs("TypeNumerotationPiece");
        internal static readonly PropertyChangedEventArgs TypePeriodicite = new PropertyChangedEventArgs("TypePeriodicite");
        internal static readonly PropertyChangedEventArgs TypePieceGeneree = new PropertyChangedEventArgs("TypePieceGeneree");
        /// <summary>
        /// TypePrix, TypePrixFraisExpedition and TypePrixFrancoPort repeat the Frais and Franco
        /// endings of the names above with Prix inserted. Each is a separate literal.
        /// </summary>
        internal static readonly PropertyChangedEventArgs TypePrix = new PropertyChangedEventArgs("TypePrix");
        internal static readonly PropertyChangedEventArgs TypePrixFraisExpedition = new PropertyChangedEventArgs("TypePrixFraisExpedition");
        internal static readonly PropertyChangedEventArgs TypePrixFrancoPort = new PropertyChangedEventArgs("TypePrixFrancoPort");
        internal static readonly PropertyChangedEventArgs TypeRapprochement = new PropertyChangedEventArgs("TypeRapprochement");
        internal static readonly PropertyChangedEventArgs TypeReconduction = new PropertyChangedEventArgs("TypeReconduction");
        internal static readonly PropertyChangedEventArgs TypeReglement = new PropertyChangedEventArgs("TypeReglement");
        internal static readonly PropertyChangedEventArgs TypeRemise = new PropertyChangedEventArgs("TypeRemise");
        internal static readonly PropertyChangedEventArgs TypeRepartition = new PropertyChangedEventArgs("TypeRepartition");
        internal static readonly PropertyChangedEventArgs TypeSuiviStock = new PropertyChangedEventArgs("TypeSuiviStock");
        internal static readonly PropertyChangedEventArgs TypeTarification = new PropertyChangedEventArgs("TypeTarification");
        internal static readonly PropertyChangedEventArgs TypeTaux = new PropertyChangedEventArgs("TypeTaux");
        internal static readonly PropertyChangedEventArgs TypeTaxe = new PropertyChangedEventArgs("TypeTaxe");
        internal static readonly PropertyChangedEventArgs TypeTiers = new PropertyChangedEventArgs("TypeTiers");
        internal static readonly PropertyChangedEventArgs TypeValeur = new PropertyChangedEventArgs("TypeValeur");
        /// <summary>
        /// UnitePoids precedes UnitesVente because after "unite" p comes before s. URLPaiementLigne
        /// follows because "un" &lt; "ur", and its capitals have no effect on placement.
        /// </summary>
        internal static readonly PropertyChangedEventArgs UnitePoids = new PropertyChangedEventArgs("UnitePoids");
        internal static readonly PropertyChangedEventArgs UnitesVente = new PropertyChangedEventArgs("UnitesVente");
        internal static readonly PropertyChangedEventArgs URLPaiementLigne = new PropertyChangedEventArgs("URLPaiementLigne");
        internal static readonly PropertyChangedEventArgs UseSageProcess = new PropertyChangedEventArgs("UseSageProcess");
        /// <summary>
        /// UtilisateurCreateur precedes UtiliserDeviseTenueCompteSiCorrespondante because a comes
        /// before e at the seventh letter. DeviseTenueCompte above is a separate literal.
        /// </summary>
        internal static readonly PropertyChangedEventArgs UtilisateurCreateur = new PropertyChangedEventArgs("UtilisateurCreateur");
        internal static readonly PropertyChangedEventArgs UtiliserDeviseTenueCompteSiCorrespondante = new PropertyChangedEventArgs("UtiliserDeviseTenueCompteSiCorrespondante");
        /// <summary>
        /// Valeur, Valeur1 to Valeur3, the four lettered Valeur forms and Valeurs precede Value and
        /// Values because "vale" &lt; "valu". Within the run digits come first, and
        /// ValeurRepartition precedes Valeurs because r comes before s.
        /// </summary>
        internal static readonly PropertyChangedEventArgs Valeur = new PropertyChangedEventArgs("Valeur");
        internal static readonly PropertyChangedEventArgs Valeur1 = new PropertyChangedEventArgs("Valeur1");
        internal static readonly PropertyChangedEventArgs Valeur2 = new PropertyChangedEventArgs("Valeur2");
        internal static readonly PropertyChangedEventArgs Valeur3 = new PropertyChangedEventArgs("Valeur3");
        internal static readonly PropertyChangedEventArgs ValeurFrais = new PropertyChangedEventArgs("ValeurFrais");
        internal static readonly PropertyChangedEventArgs ValeurFranco = new PropertyChangedEventArgs("ValeurFranco");
        internal static readonly PropertyChangedEventArgs ValeurRemise = new PropertyChangedEventArgs("ValeurRemise");
        internal static readonly PropertyChangedEventArgs ValeurRepartition = new PropertyChangedEventArgs("ValeurRepartition");
        internal static readonly PropertyChangedEventArgs Valeurs = new PropertyChangedEventArgs("Valeurs");
        internal static readonly PropertyChangedEventArgs Value = new PropertyChangedEventArgs("Value");
        internal static readonly PropertyChangedEventArgs Values = new PropertyChangedEventArgs("Values");
        /// <summary>
        /// Vendredi precedes VenteAuDebit because d comes before t at the fourth letter. Ville and
        /// VilleTiers then follow with "vi".
        /// </summary>
        internal static readonly PropertyChangedEventArgs Vendredi = new PropertyChangedEventArgs("Vendredi");
        internal static readonly PropertyChangedEventArgs VenteAuDebit = new PropertyChangedEventArgs("VenteAuDebit");
        internal static readonly PropertyChangedEventArgs Ville = new PropertyChangedEventArgs("Ville");
        internal static readonly PropertyChangedEventArgs VilleTiers = new PropertyChangedEventArgs("VilleTiers");
        /// <summary>
        /// VirementPrelevement follows VilleTiers because l comes before r at the third letter.
        /// </summary>
        internal static readonly PropertyChangedEventArgs VirementPrelevement = new PropertyChangedEventArgs("VirementPrelevement");
        /// <summary>
        /// ZoneEmplacement sorts under Z although IdEmplacement, IntituleEmplacement and
        /// TypeEmplacement share its ending. Names with a common stem are therefore found by
        /// searching, not by position.
        /// </summary>
        internal static readonly PropertyChangedEventArgs ZoneEmplacement = new PropertyChangedEventArgs("ZoneEmplacement");
    }
}
