/*
 * Disposable mapper that inserts from a tiers number and a general account number, with a nullable
 * creator Guid.
 */
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

internal interface ICompteGeneralTiersMapper : IDisposable
{
    void Insert(string numeroTiers, string numeroCompteGeneral, Guid? guidCreateur);
}
