/*
 * Public, disposable, void check on a ContactTiers.
 */
using Veldevo.SageFramework.DataModel;
using System;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IContactTiersChecker : IDisposable
{
    void CheckInfosContactTiers(ContactTiers contactTiers);
}
