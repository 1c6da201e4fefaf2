/*
 * Copies a delivery address DTO onto a client delivery-address object. Each text field goes
 * through MapIfNotWhiteSpace with a setter delegate. A target field changes only when that
 * extension invokes the delegate; otherwise it keeps its current value. The transport delay is
 * copied as is. Shipping mode and delivery condition are resolved from their ids through the two
 * helpers passed in, and an id of 0 leaves that link untouched.
 */
using Objets100cLib;
using Veldevo.SageFramework.DataModel;
using SageFramework.Common.OM.Extensions;

namespace TorveVia
{
    internal static class AdresseLivraisonMapper
    {
        /// <summary>
        /// The caller supplies both helpers, so this mapper holds no state. It only sets properties
        /// on om in place and calls no Write on it.
        /// </summary>
        internal static void Map(IBOClientLivraison3 om, AdresseLivraison dto, GenericHelper<IBPExpeditionFactory3, IBPExpedition3> modeExpeditionHelper, GenericHelper<IBPConditionLivraisonFactory, IBPConditionLivraison> conditionLivraisonHelper)
        {
            dto.Intitule.MapIfNotWhiteSpace(delegate (string v)
            {
                om.LI_Intitule = v;
            });
            dto.Adresse.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Adresse.Adresse = v;
            });
            dto.Complement.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Adresse.Complement = v;
            });
            dto.CodePostal.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Adresse.CodePostal = v;
            });
            dto.Ville.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Adresse.Ville = v;
            });
            dto.Region.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Adresse.CodeRegion = v;
            });
            dto.Pays.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Adresse.Pays = v;
            });
            dto.Contact.MapIfNotWhiteSpace(delegate (string v)
            {
                om.LI_Contact = v;
            });
            dto.Telephone.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Telecom.Telephone = v;
            });
            dto.Fax.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Telecom.Telecopie = v;
            });
            dto.Email.MapIfNotWhiteSpace(delegate (string v)
            {
                om.Telecom.EMail = v;
            });
            dto.Commentaire.MapIfNotWhiteSpace(delegate (string v)
            {
                om.LI_Commentaire = v;
            });
            // Unlike the text fields, the delay is assigned unconditionally, so a DTO value of 0
            // overwrites any delay already on the object.
            om.LI_DelaiTransport = dto.DelaiTransport;
            int idModeExpedition = dto.IdModeExpedition;
            // An id of 0 counts as not set. For example, IdModeExpedition = 0 keeps the current
            // shipping mode, while 3 replaces it with what the helper returns for id 3.
            if (idModeExpedition != 0)
            {
                om.Expedition = modeExpeditionHelper.GetById(idModeExpedition);
            }
            int idConditionLivraison = dto.IdConditionLivraison;
            if (idConditionLivraison != 0)
            {
                om.ConditionLivraison = conditionLivraisonHelper.GetById(idConditionLivraison);
            }
        }
    }
}
