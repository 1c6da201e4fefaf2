/*
 * Returns account structures from the Maestria StructureCompteManager, either all of them or the
 * one matching a bank-structure enum value, converted with StructureCompteMapper.
 * StructureCompte(string) turns its text into the contract enum and goes through Get, which casts
 * that value to the data-model enum for the lookup.
 */
using System.Collections.Generic;
using System.Linq;
using VeltaTra.Core.Mappers;
using VeltaTra.ServiceContracts.ServiceContract;

using MaestriaModel = Veldevo.SageFramework.DataModel;

using StructureCompteModel = VeltaTra.Model.DataContract;
using VeltaTra.Core.Services;
using System;
using VeltaTra.Core.Helpers;
namespace VeltaTra.Core
{
    public class StructureCompteService : WSServiceBase, IStructureCompteService
    {
        public List<StructureCompteModel.StructureCompte> GetAll()
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // ToList fetches every structure before mapping.
                List<MaestriaModel.StructureCompte> structures = manager.Maestria.StructureCompteManager.GetAll().ToList();
                return StructureCompteMapper.Instance.Map(structures);
            });
        }
        
        public StructureCompteModel.StructureCompte Get(StructureCompteModel.StructureCompteBancaire structure)
        {
            return ExecuteWithSageManagerInTryCatch(manager =>
            {
                // Casting between the two enum types carries the underlying numeric value across,
                // so the contract and data-model enums must keep matching values.
                MaestriaModel.StructureCompte structureDeCompte = manager.Maestria.StructureCompteManager.Get((MaestriaModel.StructureCompteBancaire)structure);
                return StructureCompteMapper.Instance.Map(structureDeCompte);
            });
        }

        public StructureCompteModel.StructureCompte StructureCompte(string structure)
        {
            return ExecuteFuncInTryCatch(() =>
            {
                // Locale is only the starting value, and TryParse overwrites it. A blank string is
                // caught by the first test. Enum.TryParse is case-sensitive here and accepts
                // member names such as "Locale" as well as numeric text.
                StructureCompteModel.StructureCompteBancaire scs = StructureCompteModel.StructureCompteBancaire.Locale;
                if (string.IsNullOrWhiteSpace(structure) || !Enum.TryParse(structure, out scs))
                    ExceptionHelper.Instance.ThrowArgumentException(nameof(structure));

                return Get(scs);

            });
        }
    }
}
