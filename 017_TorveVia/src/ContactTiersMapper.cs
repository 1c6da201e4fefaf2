/*
 * Copies a third-party contact from the data model onto an Objets100c contact object. Text and
 * telecom fields pass through MapIfNotWhiteSpace, civility is always converted and assigned, and
 * service and contact type are resolved by id through the two helpers.
 */
namespace TorveVia;
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Extensions;

internal static class ContactTiersMapper
{
    internal static void Map(IBOTiersContact3 om, ContactTiers dto, GenericHelper<IBPServiceContactFactory, IBPServiceContact> serviceContactHelper, GenericHelper<IBPContactFactory, IBPContact> typeContactHelper)
    {
        dto.Nom.MapIfNotWhiteSpace(v => om.Nom = v);
        dto.Prenom.MapIfNotWhiteSpace(v => om.Prenom = v);
        // Civility is assigned unconditionally, unlike the surrounding text fields, so the
        // converted model value always replaces the OM value.
        om.Civilite = CiviliteMapper.ConvertWSTypeToOMType(dto.Civilite);
        dto.Fonction.MapIfNotWhiteSpace(v => om.Fonction = v);
        dto.Telephone.MapIfNotWhiteSpace(v => om.Telecom.Telephone = v);
        dto.Gsm.MapIfNotWhiteSpace(v => om.Telecom.Portable = v);
        dto.Fax.MapIfNotWhiteSpace(v => om.Telecom.Telecopie = v);
        dto.Email.MapIfNotWhiteSpace(v => om.Telecom.EMail = v);
        dto.Facebook.MapIfNotWhiteSpace(v => om.Facebook = v);
        dto.LinkedIn.MapIfNotWhiteSpace(v => om.LinkedIn = v);
        dto.Skype.MapIfNotWhiteSpace(v => om.Skype = v);

        // A zero id leaves the service or contact type as it is; any other id assigns whatever
        // GetById returns.
        if (dto.IdServiceContact != 0)
        {
            om.ServiceContact = serviceContactHelper.GetById(dto.IdServiceContact);
        }
        if (dto.IdTypeContact != 0)
        {
            om.TypeContact = typeContactHelper.GetById(dto.IdTypeContact);
        }
    }
}
