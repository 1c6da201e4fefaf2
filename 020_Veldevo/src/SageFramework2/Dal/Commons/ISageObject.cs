/*
 * Extends IDbObject with an integer cbMarq property and with operations to list, add, remove, read
 * and write InfoLibre entries addressed by field name.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework2.Dal.Commons
{
    internal interface ISageObject : IDbObject
    {
        int cbMarq { get; set; }
        
        List<InfoLibre> GetInfoLibres();
        void AddInfoLibre(InfoLibre sageField);
        bool RemoveInfoLibre(string fieldName);
        object GetInfoLibreValue(string fieldName);
        void SetInfoLibreValue(string fieldName, object value);
    }
}
