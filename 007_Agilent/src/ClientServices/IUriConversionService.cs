/*
 * Converts Uris both ways: Generate produces a converted Uri, Regenerate takes one back,
 * IsConverted tests one.
 */
namespace Agilent.ClientServices
{
    using System;

    public interface IUriConversionService
    {
        Uri Generate(Uri originalUri);

        Uri Regenerate(Uri convertedUri);

        bool IsConverted(Uri uri);
    }
}
