// Stand-in for the host's result of a method conversion, as converters and the host create it.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public class ConversionInfoHelper : IConversionInfo
    {
        public ConversionInfoHelper(bool methodConverted, bool pretreatConverted, bool auxTracesConverted)
            : this(methodConverted, pretreatConverted, auxTracesConverted, new IConversionAction[0])
        {
        }

        public ConversionInfoHelper(bool methodConverted, bool pretreatConverted, bool auxTracesConverted, IConversionAction[] conversionActions)
        {
            MethodConverted = methodConverted;
            PretreatConverted = pretreatConverted;
            AuxTracesConverted = auxTracesConverted;
            ConversionActions = conversionActions;
        }

        public bool MethodConverted { get; private set; }

        public bool PretreatConverted { get; private set; }

        public bool AuxTracesConverted { get; private set; }

        public IConversionAction[] ConversionActions { get; private set; }
    }
}
