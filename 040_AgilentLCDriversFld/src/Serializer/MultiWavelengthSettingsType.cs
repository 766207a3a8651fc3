using System.Xml.Serialization;

namespace Agilent.LCDrivers.Fld.Serializer
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MultiWavelengthSettingsType {
    private MultiWavelengthModeEnum multiWavelengthModeField;
    
    private FLDSignalsType emissionSignalsField;
    
    private FLDSignalsType excitationSignalsField;
    
    private FldSpectraType emissionSpectraField;
    
    private FldSpectraType excitationSpectraField;
    
    public MultiWavelengthModeEnum MultiWavelengthMode
    {
        get
        {
            return multiWavelengthModeField;
        }
        set
        {
            multiWavelengthModeField = value;
        }
    }
    
    public FLDSignalsType EmissionSignals
    {
        get
        {
            return emissionSignalsField;
        }
        set
        {
            emissionSignalsField = value;
        }
    }
    
    public FLDSignalsType ExcitationSignals
    {
        get
        {
            return excitationSignalsField;
        }
        set
        {
            excitationSignalsField = value;
        }
    }
    
    public FldSpectraType EmissionSpectra
    {
        get
        {
            return emissionSpectraField;
        }
        set
        {
            emissionSpectraField = value;
        }
    }
    
    public FldSpectraType ExcitationSpectra
    {
        get
        {
            return excitationSpectraField;
        }
        set
        {
            excitationSpectraField = value;
        }
    }
}
}
