// Stands in for Sage's Objets Métiers interop (Processus): declarations only, the members the project calls.
#if OM_V8_05
namespace Objets100cLibV8_05
#else
namespace Objets100cLib
#endif
{
    using System;
    using System.Collections;

    public interface IPMDocTransferer
    {
    }

    public interface IPMDocTransformer
    {
    }

    public interface IPMEncoder
    {
    }

    public interface IPMPreleverLot
    {
    }
}
