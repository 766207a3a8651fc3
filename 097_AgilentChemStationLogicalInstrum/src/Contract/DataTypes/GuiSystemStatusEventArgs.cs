/*
 * Event data carrying the IChemGuiSystemStatus reference given to the constructor; subscribers can
 * read it, but only this class can set it.
 */
namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    public class GuiSystemStatusEventArgs : EventArgs
    {
        public GuiSystemStatusEventArgs(IChemGuiSystemStatus guiSystemStatus)
        {
            this.GuiSystemStatus = guiSystemStatus;
        }

        public IChemGuiSystemStatus GuiSystemStatus { get; private set; }
    }
}
