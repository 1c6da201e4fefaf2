/*
 * Holds one entry as mutable auto-properties with no behaviour or validation, so callers fill and
 * read it directly. Reference-typed members such as strings, InfosLibres, CessionCreance and
 * EcrituresAnalytiques start as null. Value-typed members start at zero, false or
 * DateTime.MinValue until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace Veldevo.SageFramework.DataModel
{
    public class Ecriture
    {
        public Int32 Id { get; set; }
        public String CodeJournal { get; set; }
        public String NumeroPiece { get; set; }
        public DateTime DateEcriture { get; set; }
        public DateTime DateSaisie { get; set; }
        /// <summary>
        /// Non-nullable, so an unset due date reads as DateTime.MinValue rather than as absent.
        /// </summary>
        public DateTime DateEcheance { get; set; }
        public String NumeroFacture { get; set; }
        public String Reference { get; set; }
        public String Intitule { get; set; }
        public String CompteGeneral { get; set; }
        public String CompteGeneralContrepartie { get; set; }
        public String NumeroTiers { get; set; }
        public String NumeroTiersContrepartie { get; set; }
        public Decimal Montant { get; set; }
        /// <summary>
        /// Direction is held separately here, and nothing in this class constrains the sign of
        /// Montant.
        /// </summary>
        public SensEcriture Sens { get; set; }
        public Decimal Parite { get; set; }
        public Decimal MontantDevise { get; set; }
        public Int16 IdDevise { get; set; }
        public String CodeTaxe { get; set; }
        public Int16 IdReglement { get; set; }
        public Boolean EstLettree { get; set; }
        public String Lettre { get; set; }
        public Boolean EstCloturee { get; set; }
        public ListInfoLibre InfosLibres { get; set; }
        public CessionCreanceEcriture CessionCreance { get; set; }
        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        /// <summary>
        /// Starts as null rather than empty; nothing here keeps each item's IdEcriture equal to
        /// this Id.
        /// </summary>
        public List<EcritureAnalytique> EcrituresAnalytiques { get; set; }
        public DateTime DateCreation { get; set; }
        public String UtilisateurCreateur { get; set; }
        public ExternalProvenence ExtProvenance { get; set; }
        public RegistreRevision RegistreRevision { get; set; }
        public Int32 ExtSequence { get; set; }
        public String IdSessionSAC { get; set; }
        public String CodeIsoDevise { get; set; }
        public Decimal Quantite { get; set; }
        public int NumCloture { get; set; }
        /// <summary>
        /// The only nullable value-typed property, so only here can an unset value be told apart
        /// from a real one.
        /// </summary>
        public Guid? GuidFichierPdf { get; set; }
    }
}
