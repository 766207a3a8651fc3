/*
 * Supplies the collection of command Types that a provider contributes to the cache.
 */
namespace Agilent.ClientServices
{
    using System;
    using System.Collections.Generic;

    public interface ICacheCommandsProvider
    {
        ICollection<Type> CommandTypes { get; }
    }
}
