// VeltaTra.Proxy example: lists the customers, reads an item and inserts a contact on a running VeltaTra service.
// usage: VeltaTra.Proxy.Example.exe <address> <token> [item reference] [customer number] [creator guid]
//   <address> is the service base http://<server>:<port>/VeltaTra/<name>/ (the proxies add <Xxx>Service/soap);
//   [creator guid] is the Sage user that the insert names as creator (needed where the environment has no default user), e.g.
//   mono VeltaTra.Proxy.Example.exe http://127.0.0.1:<port>/VeltaTra/<name>/ <token> BAAR01 CARAT <guid>
using System;
using VeltaTra.Model.DataContract;
using VeltaTra.Proxy;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: VeltaTra.Proxy.Example <address> <token> [item reference] [customer number] [creator guid]");
            return 2;
        }
        var adresse = args[0];
        var token = args[1];
        var reference = args.Length > 2 ? args[2] : "BAAR01";
        var numeroTiers = args.Length > 3 ? args[3] : "CARAT";
        var createur = args.Length > 4 ? Guid.Parse(args[4]) : (Guid?)null;

        Console.WriteLine("Customers:");
        foreach (var client in new TiersService(adresse, token).GetListClient())
        {
            Console.WriteLine("  {0,-12} {1,-30} {2}", client.NumeroTiers, client.Intitule, client.Ville);
        }

        var article = new ArticleService(adresse, token).GetArticle(reference);
        if (article == null)
        {
            Console.Error.WriteLine("Item {0} not found", reference);
            return 1;
        }
        Console.WriteLine("Item {0}: {1} ({2}), sale price {3}", article.Reference, article.Intitule, article.CodeFamille, article.PrixVente);

        var contact = new ContactTiersService(adresse, token).Insert(new ContactTiers
        {
            NumeroTiers = numeroTiers,
            Nom = "Martin",
            Prenom = "Claire",
            Civilite = Civilite.Mme,
            Email = "claire.martin@example.com"
        }, createur);
        Console.WriteLine("Contact {0} inserted for {1}: {2} {3}", contact.Id, contact.NumeroTiers, contact.Prenom, contact.Nom);
        return 0;
    }
}
