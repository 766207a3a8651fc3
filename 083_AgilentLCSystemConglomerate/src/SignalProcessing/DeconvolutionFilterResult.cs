/*
 * Holds what the Wiener deconvolution returns. The windowed inverse response LTIBwdResp and the
 * frequency step DeltaFX are set on every call. The forward response, the transfer functions, the
 * model signal and the PSD arrays are filled only when the matching TraceOn flag is set on
 * WienerFilterDeconvolution.
 */
using Agilent.LCSystem.Conglomerate.DataTypes;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing
{

    public class DeconvolutionFilterResult
    {

        public LTIResponse LTIBwdResp;
        public bool TraceOn_Responses;
        public LTIResponse LTIFwdResp;
        public LTIResponse LTIBwdResp_Raw;

        public bool TraceOn_TransFuncs;
        public double DeltaFX;
        public Complex[] TransFuncFwdResp;
        public Complex[] TransFuncBwdResp;
        public Complex[] TransFuncBwdResp_Raw;
        public Complex[] TransFuncBwdResp_Unfiltered;

        public bool TraceOn_PSDModels;
        public SampleVector SV_ModelSig;
        public double[] PSD_SigRel;
        public double[] PSD_NoiseRel;
        public double[] Psnr;

        /// <summary>
        /// Starts each array at length zero and each response as a new LTIResponse, so a field left
        /// alone by a disabled trace reads as empty rather than null. SV_ModelSig is the exception:
        /// it stays null unless PSD tracing fills it.
        /// </summary>
        public DeconvolutionFilterResult()
        {
            LTIBwdResp = new LTIResponse();
            TraceOn_Responses = false;
            LTIFwdResp = new LTIResponse();
            LTIBwdResp_Raw = new LTIResponse();

            TraceOn_TransFuncs = false;
            TransFuncFwdResp = new Complex[0];
            TransFuncBwdResp = new Complex[0];
            TransFuncBwdResp_Raw = new Complex[0];
            TransFuncBwdResp_Unfiltered = new Complex[0];

            TraceOn_PSDModels = false;
            PSD_SigRel = new double[0];
            PSD_NoiseRel = new double[0];
            Psnr = new double[0];
        }
    }

}
