/*
 * Holds one payment schedule line of a document, mapped to "ConditionReglementDocument". It gives
 * the due date, a label, a percentage and amounts in base and foreign currency, settlement flags,
 * and the origin document type. Unlike most records here, it has no explicit constructor and no
 * NotEmpty rule.
 */
using System;
using Veldevo.SageFramework.DataModel.Mapping;

namespace Veldevo.SageFramework.DataModel
{
	[Map("ConditionReglementDocument")]
	public class ConditionReglementDocument
	{
        /// <summary>
        /// Eleven properties here carry RecordPrimaryKey, among them the flags Equilibre and Regle.
        /// The label, the amounts, the audit fields and the payment address carry none.
        /// </summary>
        [Map(Map.Table.RecordPrimaryKey)]
        public DomaineDocument DomaineDocument { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public TypeDocument TypeDocument { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public TypeReglement TypeReglement { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public String NumeroDocument { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public DateTime DatePaiement { get; set; }

        public String Libelle { get; set; }
        /// <summary>
        /// Pourcent, Montant and MontantDevise are independent decimals, and nothing here derives
        /// one from another.
        /// </summary>
        public Decimal Pourcent { get; set; }
        public Decimal Montant { get; set; }
        public Decimal MontantDevise { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public Boolean Equilibre { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int32 NumeroEcriture { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public Boolean Regle { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int16 IdReglement { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public Int32 NumeroCaisse { get; set; }

        [Map(Map.Table.RecordPrimaryKey)]
        public TypeDocument TypeDocumentOrigine { get; set; }

        public String Createur { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        
        public String AdressePaiement { get; set; }
        public String NumeroDocumentAcompte { get; set; }
  }
}
