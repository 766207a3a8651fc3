using System;
using System.Collections.Generic;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Represents one single slot of a specific tray. Information is provided by the model, view adapts if necessary.
	/// </summary>
	public interface ITraySlot
	{
		/// <summary>
		/// Position and size are read only; the model supplies them and the view only draws.
		/// </summary>
		double XPosition
		{
			get;
		}

		double YPosition
		{
			get;
		}

		double XSize
		{
			get;
		}

		double YSize
		{
			get;
		}

		/// <summary>
		/// this indication is due to the post 2.0 philosophy the model knows about type of
		/// tray. Real tray models with different tray types like well plate, vials and external LC will be created.
		/// With this info the view doesn't need to adapt to the tray. Therefore the MIOSlots can be transformed into
		/// a driver enum but not have to.
		/// </summary>
		TrayPositionType Type
		{
			get;
		}
	}

	/// <summary>
	/// represents a tray and which unit is place on which slot. Every model must implement this interface.
	/// </summary>
	public interface ITraySlotConfiguration
	{
		/// <summary>
		/// a location starts in top left corner by default (california style by default).
		/// due to the fact of wizo files/gui features things can be different, the model adapts the global definitions
		/// with this call. so if a gui can invert the x-axis for example the current model will change every x value for each
		/// location to a negative value (in this case).
		/// </summary>
		string GetLocationName(IXYLocation location);

		/// <summary>
		/// method is called to give the driver the chance to extend the gui context menu with driver specific information.
		/// this means a tooltip contains more information than defined by the rules.
		/// the generic locationbase calls this routine. this routine does not notify the location.
		/// </summary>
		IEnumerable<ILocationContextMenuEntry> GetContextMenu(IXYLocation location);

		/// <summary>
		/// the model must stay lightweight and because this method can be called in GUI, it must be lightweight
		/// as well.
		/// </summary>
		ITrayUnitDefinition FindUnitDefinition(string unitIdentifier);

		/// <summary>
		/// tray slot type assignment
		/// </summary>
		/// <remarks>
		/// GUIs rely on the assignment traySlot[0]=Tray1, traySlot[1]=Tray2, etc.
		/// Exception: Valve programs based on isOnTray() weren't rewritten.
		/// </remarks>
		ITraySlot[] TraySlots
		{
			// Index order is fixed: slot 0 is tray 1, slot 1 is tray 2, and so on.
			get;
		}
	}
}
