/*
 * Extends IDbObject with the integer cbMarq and free-field (InfoLibre) access by field name.
 * AbstractTiersMapper.GetCbMarq returns this value, or 0 when no row matches.
 */
using Veldevo.SageFramework.DataModel;
using System.Collections.Generic;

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
