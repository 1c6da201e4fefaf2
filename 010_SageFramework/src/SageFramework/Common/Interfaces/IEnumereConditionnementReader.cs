/*
 * Public disposable reader extending IMapper of EnumereConditionnement with a lookup by int
 * idConditionnement; IDisposable is fully qualified because System is not imported here.
 */
using System.Collections.Generic;
using Veldevo.SageFramework.DataModel;

namespace SageFramework.Common.Interfaces
{
    public interface IEnumereConditionnementReader : IMapper<EnumereConditionnement>, System.IDisposable
    {
        List<EnumereConditionnement> GetEnumereConditionnementByIdConditionnement(int idConditionnement);
    }
}
