/*
 * Extends cache commands with a settable payload path, hidden from property grids by
 * Browsable(false).
 */
namespace Agilent.ClientServices
{
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;

    public abstract class PayloadCacheCommand : CacheCommand, IPayloadCommand
    {
        [Browsable(false)]
        public string PayloadPath { get; set; }
    }
}
