// Stand-in for the ACAML data binding class QualifiedInjectionCompoundIdentificationType (serialized with XmlSerializer).
namespace Agilent.Acaml13.Databinding
{
    public class QualifiedInjectionCompoundIdentificationType : QualifierIdentificationType
    {
    }
}
