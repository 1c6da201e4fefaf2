/*
 * Public, disposable check over a list of ConditionReglement; ligneEquilibreManquanteAutorisee
 * stays false unless the caller passes true.
 */
using Veldevo.SageFramework.DataModel;
using System;
using System.Collections.Generic;

#nullable disable
namespace SageFramework.Common.Interfaces;

public interface IConditionReglementChecker : IDisposable
{
    void CheckValidity(
      List<ConditionReglement> listConditionReglement,
      bool ligneEquilibreManquanteAutorisee = false);
}
