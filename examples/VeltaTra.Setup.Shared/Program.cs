using System;
using VeltaTra.Setup.Shared;

namespace VeltaTra.Setup.Shared.Example
{
  // Records a licence request as a silent install does:
  // mono VeltaTra.Setup.Shared.Example.exe <folder> <options> <customer> <first name> <last name> <e-mail>
  // e.g. mono VeltaTra.Setup.Shared.Example.exe /tmp/pd SAGEXP-PREMIUM C001 Jeanne Martin j@example.com
  class Program
  {
    static int Main(string[] args)
    {
      Func<LicenceRequestField, string> nameOf = f => "/" + f.ToString().ToUpperInvariant();
      var input = new LicenceRequestInput(LicenceOptions.Split(args.Length > 1 ? args[1] : null), null,
        args.Length > 2 ? args[2] : null, args.Length > 3 ? args[3] : null,
        args.Length > 4 ? args[4] : null, args.Length > 5 ? args[5] : null);

      var validation = LicenceRequestValidator.Validate(input, nameOf);
      foreach (var error in validation.Errors) Console.WriteLine(error);
      if (!validation.IsValid) return 1;

      var writer = new LicenceRequestWriter(new PhysicalFileSystem(),
        args.Length > 0 ? args[0] : Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), nameOf);
      Console.WriteLine("{0}: {1}", writer.Apply(validation.Request), writer.RequestFilePath);
      return 0;
    }
  }
}
