/*
 * Looks up capability interfaces by type token or by generic type. Separate list and check methods
 * report which interface types are supported and which are licensed.
 */
namespace Brimeto.Brasatec;

using System.Collections.Generic;

public interface IBrasatecInterfaceProvider
{
    /// <summary>
    /// The InterfaceType&lt;T&gt; argument ties the token to the returned interface type, so the
    /// result needs no cast.
    /// </summary>
    TBrasatecInterface GetInterface<TBrasatecInterface>(InterfaceType<TBrasatecInterface> interfaceType) where TBrasatecInterface : class, IBrasatecInterface;

    TBrasatecInterface GetInterface<TBrasatecInterface>() where TBrasatecInterface : class, IBrasatecInterface;

    IEnumerable<InterfaceType> ListSupportedInterfaceTypes();

    bool IsSupported(InterfaceType interfaceType);

    bool IsSupported<TBrasatecInterface>() where TBrasatecInterface : class, IBrasatecInterface;

    IEnumerable<InterfaceType> ListLicensedInterfaceTypes();

    bool IsLicensed(InterfaceType interfaceType);

    bool IsLicensed<TBrasatecInterface>() where TBrasatecInterface : class, IBrasatecInterface;
}
