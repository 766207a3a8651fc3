/*
 * Runs the core's AEXMLToSeqReg$ macro on a sequence XML placed in the xml$ variable and checks
 * the _SEQX register object it builds. It then edits that register and runs AESeqRegToXML$ to
 * check the XML it writes back. The shared CoreFixture supplies the data path, runs macro lines,
 * and reads variables and registers. The constructor requires the fixture's plug-ins to be loaded
 * before any test runs.
 */
using System;
using Xunit;

namespace Automation.Tests
{
    /// <summary>
    /// The plug-in's conversion between the sequence XML and the sequence register, as the core's
    /// macros call it.
    /// </summary>
    [Collection("Core")]
    public class SequenceRegisterTests
    {
        private readonly CoreFixture core;

        public SequenceRegisterTests(CoreFixture core)
        {
            this.core = core;
            // Every test here depends on the plug-in macros, so a fixture without them fails in
            // the constructor, before any macro call.
            Assert.True(core.PluginsLoaded);
        }

        [Fact]
        public void SequenceXmlBecomesTheSequenceRegisterAndComesBackFromIt()
        {
            // A new GUID on each run means the SequenceID found in the register can only have come
            // from this conversion.
            var id = Guid.NewGuid().ToString();
            // The second sample has no method and no injection count, and its InjectionVolume is
            // empty, so it shows how missing fields are filled in on the way back.
            new Agilent.ChemStation.Util.CpProxyLib.CpProxy().SetVarString("xml$",
                "<Sequence><SequenceID>" + id + "</SequenceID><Parameters><DataDir>" + core.DataPath + "</DataDir><DataSeqSubdir>Week2</DataSeqSubdir>"
                + "<SequenceComment>Stability</SequenceComment><UseBarCodeReader Active=\"1\" /></Parameters>"
                + "<SeqTable><Sample><Number>1</Number><Location>3</Location><Name>Std</Name><CDSMethod>iso.m</CDSMethod><numberOfInj>2</numberOfInj>"
                + "<sampleType>CALIBRATION</sampleType><CalLevel>1</CalLevel><calibration>BRACKET</calibration><InjectionVolume>5</InjectionVolume></Sample>"
                + "<Sample><Number>2</Number><Location>-1</Location><Name>Solvent</Name><sampleType>BLANK</sampleType><InjectionVolume></InjectionVolume></Sample></SeqTable></Sequence>");

            // The third argument selects object 1 of the register, which is read below with
            // obj(1). An empty e$ means the conversion reported no error.
            Assert.True(core.Execute("e$ = AEXMLToSeqReg$(xml$, \"_SEQX\", 1)"));

            Assert.Equal("", core.Text("e$"));
            var sequence = core.Register("_SEQX").obj(1);
            Assert.Equal(id, sequence.ndr("SequenceID").Value);
            var parameters = sequence.tab("SeqParm");
            Assert.Equal("Week2", parameters.hdr("DataSeqSubDir").Value);
            Assert.Equal("Stability", parameters.hdr("Comment").Value);
            Assert.Equal((short)1, parameters.hdr("UseBarcode").Value);
            var table = sequence.tab("SeqTable1");
            Assert.Equal(2, table.Rows);
            // The method name iso.m is stored upper-cased without its extension as ISO.
            // numberOfInj 2 lands in InjVial.
            Assert.Equal("ISO", table[1, "Method"]);
            Assert.Equal((short)2, table[1, "InjVial"]);
            // Text values are stored as numbers: CALIBRATION becomes SampleType 3, BRACKET becomes
            // UpdateRF 3, and BLANK becomes SampleType 2.
            Assert.Equal((short)3, table[1, "SampleType"]);
            Assert.Equal((short)3, table[1, "UpdateRF"]);
            Assert.Equal("5", table[1, "InjVolume"]);
            Assert.Equal(-1, table[2, "Vial"]);
            Assert.Equal((short)2, table[2, "SampleType"]);

            // A Comment header appended to SeqParm is expected to change the SequenceComment
            // written back. This shows the XML is rebuilt from the register, not from the input
            // text.
            parameters.Append(new Agilent.ChemStation.Util.DopFacade.TabHdr("Comment", "Stability, extended"));
            Assert.True(core.Execute("back$ = AESeqRegToXML$(\"_SEQX\", 1)"));

            var back = core.Text("back$");
            Assert.Contains("<SequenceID>" + id + "</SequenceID>", back);
            Assert.Contains("<SequenceComment>Stability, extended</SequenceComment>", back);
            Assert.Contains("<Location>3</Location><Name>Std</Name><CDSMethod>ISO</CDSMethod><numberOfInj>2</numberOfInj><sampleType>CALIBRATION</sampleType>", back);
            Assert.Contains("<calibration>BRACKET</calibration>", back);
            Assert.Contains("<InjectionVolume>5</InjectionVolume>", back);
            // The fields missing from the second sample come back as an empty CDSMethod and zero
            // injections, and its BLANK type returns as DOUBLEBLANK.
            Assert.Contains("<Location>-1</Location><Name>Solvent</Name><CDSMethod></CDSMethod><numberOfInj>0</numberOfInj><sampleType>DOUBLEBLANK</sampleType>", back);
        }
    }
}
