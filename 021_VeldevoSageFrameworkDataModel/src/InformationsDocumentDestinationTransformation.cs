/*
 * Target-side settings of a document transformation: type, number, date, delivery date and free
 * information, plus whether an existing destination should be completed. Both dates are
 * non-nullable.
 */
using System;

            namespace Veldevo.SageFramework.DataModel
            {
              public class InformationsDocumentDestinationTransformation
              {
                public TypeDocument TypeDocument { get; set; }
                public string NumeroDocument { get; set; }
                public DateTime Date { get; set; }
                public DateTime DateLivraison { get; set; }
                public ListInfoLibre InfosLibres{get;set;}
                public bool CompleterDocumentDestinationSiExistant{get;set;}
              }
            }
