/*
 * Command contracts: every command part reaches its root command, and the root exposes its
 * configuration and a validation that returns a list of errors.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;
using Pair = Agilent.DriverBase.DriverBaseBO.Pair;
using serializer = Agilent.DriverBase.SchemaTypes.Command;

namespace Agilent.DriverBase.DriverBaseBO
{
    using GenericBindingList = ActualBindingList<IBusinessObject>;
    using GenericCommandBindingList = ActualBindingList<ICommandPart>;

    public interface ICommand : ICommandPart, IBusinessObjectWithUnits
    {
        IConfiguration Configuration { get; }
        List<BOValidationError> Validate();
    }

    public interface ICommandPart : IBusinessObjectWithUnits
    {
        /// <summary>
        /// Lets any nested part navigate up to the command it belongs to.
        /// </summary>
        ICommand Root { get; }
    }
}
