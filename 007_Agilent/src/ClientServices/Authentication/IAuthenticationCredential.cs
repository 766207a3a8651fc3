/*
 * Disposable credential contract whose one method returns another credential of the same interface
 * type.
 */
namespace Agilent.ClientServices.Authentication
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    public interface IAuthenticationCredential : IDisposable
    {
        /// <summary>
        /// The attribute suppresses the code-analysis rule that would flag this Get-prefixed method
        /// as a property candidate.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TODO")]
        IAuthenticationCredential GetNewCredential();
    }
}
