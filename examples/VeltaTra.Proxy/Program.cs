// VeltaTra.Proxy example: lists the customers, reads an item and inserts a contact on a running VeltaTra service.
// usage: VeltaTra.Proxy.Example.exe <address> <token> [item reference] [customer number]
//   <address> is the service base http://<server>:<port>/VeltaTra/<name>/ (the proxies add <Xxx>Service/soap), e.g.
//   mono VeltaTra.Proxy.Example.exe http://127.0.0.1:<port>/VeltaTra/<name>/ <token> BAAR01 CARAT
using System;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: VeltaTra.Proxy.Example <address> <token> [item reference] [customer number]");
            return 2;
        }
        var adresse = args[0];
        var token = args[1];
        var reference = args.Length > 2 ? args[2] : "BAAR01";
        var numeroTiers = args.Length > 3 ? args[3] : "CARAT";

        Console.WriteLine("Customers:");
        foreach (var client in new TiersService(adresse, token).GetListClient())
        {
            Console.WriteLine("  {0,-12} {1,-30} {2}", client.NumeroTiers, client.Intitule, client.Ville);
        }

        var article = new ArticleService(adresse, token).GetArticle(reference);
        Console.WriteLine("Item {0}: {1} ({2}), sale price {3}", article.Reference, article.Intitule, article.CodeFamille, article.PrixVente);

        var contact = new ContactTiersService(adresse, token).Insert(new ContactTiers
        {
            NumeroTiers = numeroTiers,
            Nom = "Martin",
            Prenom = "Claire",
            Civilite = Civilite.Mme,
            Email = "claire.martin@example.com"
        });
        Console.WriteLine("Contact {0} inserted for {1}: {2} {3}", contact.Id, contact.NumeroTiers, contact.Prenom, contact.Nom);
        return 0;
    }
}
