/*
 * Shows a column compartment valve as a picture, with a number label laid over it when no picture
 * for that valve exists. Init stores the configuration, and SetValvePosition stores a position and
 * redraws at once through UpdateValve. UpdateValve asks the static GetValveImage for a picture
 * that matches the configured valve version and the position. If the version is unknown, it shows
 * a generic picture and writes the one-based position number on the label. Init must run before
 * the first redraw, because UpdateValve reads m_Config without checking it for null.
 */
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.ColumnComp.UIControls
{
    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.RapidControl.ColumnComp.Properties;

    /// <summary>
    /// To display a valve
    /// </summary>
    public partial class ValveControl : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        /// <summary>
        /// Last position given to SetValvePosition; until that first call it holds the enum's
        /// default value.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.ValvePositionEnum m_ValvePosition;
        /// <summary>
        /// Configuration set by Init; UpdateValve reads the valve version and the tooltip text from
        /// it on every redraw.
        /// </summary>
        private ColumnCompConfig m_Config;

        /// <summary>
        /// Initialize
        /// </summary>
        public ValveControl()
        {
            // Builds the picture box and the label, both docked to fill the control. The label is
            // added to Controls first, so it is drawn in front of the picture, and it starts with
            // the text "1".
            InitializeComponent();
        }

        /// <summary>
        /// init
        /// </summary>
        public void Init(ColumnCompConfig config)
        {
            // Only stores the reference; nothing is redrawn here, so a new configuration shows
            // only after the next SetValvePosition or UpdateValve call.
            m_Config = config;
        }

        /// <summary>
        /// Set Valve position to control
        /// </summary>
        public void SetValvePosition(ValvePositionEnum valvePosition)
        {
            // The position is stored before the redraw because UpdateValve reads the field rather
            // than taking a parameter.
            this.m_ValvePosition = valvePosition;
            UpdateValve();
        }

        /// <summary>
        /// Update the valve picture, position label and tooltip
        /// </summary>
        public void UpdateValve()
        {
            // Hidden first so that every valve with its own picture shows no number; only the
            // generic branch below can make it visible again.
            transparentLabelValvePosition.Visible = false;

            object valveImage;
            // GetValveImage returns false only for valve versions it does not list. A listed
            // version with an unmatched position still returns true, together with that valve's
            // default picture.
            if (GetValveImage(m_Config.ColumnValveVersion, m_ValvePosition, out valveImage))
            {
                ultraPictureBoxValve.Image = valveImage;
            }
            else
            {
                // The generic picture carries no position of its own, so the position is written
                // onto the label instead, except for the two cases below.
                ultraPictureBoxValve.Image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valvegeneric_default;

                switch(m_ValvePosition)
                {
                    // Bypass and NotUsed have no number to show, so the label stays hidden over
                    // the generic picture.
                    case ValvePositionEnum.Bypass:
                    case ValvePositionEnum.NotUsed:
                        transparentLabelValvePosition.Visible = false;
                        break;
                    default:
                        transparentLabelValvePosition.Visible = true;

                        // The helper gives a zero-based index and the label shows it one-based: if
                        // the helper returns 2, the label reads "3".
                        int positionOneBased = ColumnCompMethod.ValvePositionEnumToIntZeroBased(m_ValvePosition);
                        positionOneBased += 1;
                        transparentLabelValvePosition.Text = positionOneBased.ToString();                        
                        break;
                }
            }

            // Show the tooltip
            string toolTip = ColumnCompConfig.GetValveVersionString(m_Config);
            // Both children fill the whole control, so the tip is set on each to cover whichever
            // one is under the mouse. Each call replaces the previous tip text.
            toolTipValveVersion.SetToolTip(transparentLabelValvePosition, toolTip);
            toolTipValveVersion.SetToolTip(ultraPictureBoxValve, toolTip);
        }
               
        /// <summary>
        /// Based on the given valve version and the valve position, return the picture.
        /// </summary>
        public static bool GetValveImage(Agilent.LCDrivers.LCBaseBO.ValveVersionEnum valveVersion, Agilent.LCDrivers.LCBaseBO.ValvePositionEnum valvePositionEnum, out object image)
        {
            // Stays null for versions not listed below, and the method returns false in that case.
            image = null;
            bool hasImage = true;
            // Several valve versions share one set of pictures, and each group below is chosen
            // only by version. Within a group, the position picks the picture, and any position
            // without its own case gets that group's default picture.
            switch (valveVersion)
            {
                case ValveVersionEnum._6Port2Pos_Av1_RefrigeratedColumnComp:
                case ValveVersionEnum._6Port2Pos_Av2_HighTempColumnComp:
                case ValveVersionEnum._6Port2Pos_Av6_RefrigeratedColumnComp:
                case ValveVersionEnum._6Port2Pos_Av7_HighTempColumnComp:
                    // Two-position valves: only Pos1 and Pos2 have pictures, so Bypass, NotUsed
                    // and any higher position fall to the 6-port default.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve6port2pos_pos1_2;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve6port2pos_pos1_6;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve6port2pos_default;
                            break;
                    }
                    break;
                case ValveVersionEnum._10Port2Pos_Av1_RefrigeratedColumnComp:
                case ValveVersionEnum._10Port2Pos_Av2_RefrigeratedColumnComp:
                case ValveVersionEnum._10Port2Pos_Av3_HighTempColumnComp:
                case ValveVersionEnum._10Port2Pos_Av4_HighTempColumnComp:
                    // Same two-position pattern as above, with the 10-port picture set.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve10port2pos_pos1_2;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve10port2pos_pos1_10;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve10port2pos_default;
                            break;
                    }
                    break;
                case ValveVersionEnum._9Port8Pos_Av1_RefrigeratedColumnComp:
                case ValveVersionEnum._9Port8Pos_Av2_HighTempColumnComp:
                case ValveVersionEnum._9Port8Pos_Av3_HighTempColumnComp:
                case ValveVersionEnum.Dual9Port8Pos_Av1_RefrigeratedColumnComp:
                    // The dual version uses the same single-valve pictures as the other three;
                    // Pos9 and above fall to the default picture.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos1;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos2;
                            break;
                        case ValvePositionEnum.Pos3:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos3;
                            break;
                        case ValvePositionEnum.Pos4:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos4;
                            break;
                        case ValvePositionEnum.Pos5:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos5;
                            break;
                        case ValvePositionEnum.Pos6:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos6;
                            break;
                        case ValvePositionEnum.Pos7:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos7;
                            break;
                        case ValvePositionEnum.Pos8:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_pos8;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve9port8pos_default;
                            break;
                    }
                    break;
                case ValveVersionEnum._14Port6Pos_Av1_RefrigeratedColumnComp:
                case ValveVersionEnum._14Port6Pos_Av2_HighTempColumnComp:
                case ValveVersionEnum._14Port6Pos_Av3_HighTempColumnComp:
                    // Six positions are mapped; any position beyond Pos6, or a non-numbered one,
                    // gets the 14-port default picture.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_pos1;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_pos2;
                            break;
                        case ValvePositionEnum.Pos3:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_pos3;
                            break;
                        case ValvePositionEnum.Pos4:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_pos4;
                            break;
                        case ValvePositionEnum.Pos5:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_pos5;
                            break;
                        case ValvePositionEnum.Pos6:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_pos6;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve14port6pos_default;
                            break;
                    }
                    break;
                case ValveVersionEnum._12Pos13Port_Av1_RefrigeratedColumnComp:
                case ValveVersionEnum._12Pos13Port_Av2_HighTempColumnComp:
                    // The largest set, with twelve numbered positions; any other position value
                    // gets the default picture.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos1;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos2;
                            break;
                        case ValvePositionEnum.Pos3:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos3;
                            break;
                        case ValvePositionEnum.Pos4:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos4;
                            break;
                        case ValvePositionEnum.Pos5:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos5;
                            break;
                        case ValvePositionEnum.Pos6:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos6;
                            break;
                        case ValvePositionEnum.Pos7:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos7;
                            break;
                        case ValvePositionEnum.Pos8:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos8;
                            break;
                        case ValvePositionEnum.Pos9:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos9;
                            break;
                        case ValvePositionEnum.Pos10:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos10;
                            break;
                        case ValvePositionEnum.Pos11:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos11;
                            break;
                        case ValvePositionEnum.Pos12:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_pos12;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve12pos13port_default;
                            break;
                    }
                    break;
                case ValveVersionEnum._4Pos10Port_Av1_HighTempColumnComp:
                    // A single version with four positions; its default picture resource is named
                    // with an extra "_pos" compared with the other groups.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve4pos10port_pos1;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve4pos10port_pos2;
                            break;
                        case ValvePositionEnum.Pos3:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve4pos10port_pos3;
                            break;
                        case ValvePositionEnum.Pos4:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve4pos10port_pos4;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.valve4pos10port_pos_default;
                            break;
                    }
                    break;
                case ValveVersionEnum._8Port2Pos_Av1_RefrigeratedColumnComp:
                case ValveVersionEnum._8Port2Pos_Av2_RefrigeratedColumnComp:
                    // Two-position valves whose pictures are named Image_8_2_*; the default
                    // picture covers every other position.
                    switch (valvePositionEnum)
                    {
                        case ValvePositionEnum.Pos1:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.Image_8_2_1;
                            break;
                        case ValvePositionEnum.Pos2:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.Image_8_2_2;
                            break;
                        default:
                            image = Agilent.LCDrivers.RapidControl.ColumnComp.Properties.Resources.Image_8_2_Default;
                            break;
                    }
                    break;

                // Unknown version: hasImage becomes false and image stays null, so UpdateValve
                // falls back to the generic picture and the number label.
                default:     
                    hasImage = false;
                    break;
            }
            // True for every listed version, even when the position had no picture of its own and
            // the default picture was chosen.
            return hasImage;
        }
    }
}
