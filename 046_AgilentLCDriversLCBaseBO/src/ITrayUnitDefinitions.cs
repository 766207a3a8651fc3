using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;


namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface of well plate definitions
	/// </summary>
	public interface ITrayUnitDefinitions : IBusinessObject
	{
		#region properties

		/// <summary>
		/// well plate definitions
		/// </summary>
		IReadOnlyBindingList<ITrayUnitDefinition> TrayUnitDefinition
		{
			get;
		}
		#endregion
	}

	/// <summary>
	/// enumeration for argon microwellplate origin
	/// </summary>
	public enum Origin11Enum
	{
		/// <summary>
		/// LeftFrontEdge is the zero value and so the default origin.
		/// </summary>
		LeftFrontEdge,
		RightFrontEdge,
		LeftBackEdge,
		RightBackEdge
	}



	/// <summary>
	/// Interface of well plate definition
	/// </summary>
	public interface ITrayUnitDefinition : IBusinessObject
	{
		#region properties

		/// <summary>
		/// Key used by FindUnitDefinition and GetActualUnitDefinition to look up this unit.
		/// </summary>
		string Identifier
		{
			get;
			set;
		}

		/// <summary>
		/// Well Plate Type: 16x50
		/// </summary>
		double XWidth
		{
			get;
			set;
		}

		/// <summary>
		/// Well Plate Type: 16x10
		/// </summary>
		double YWidth
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'RowOffset'
		/// </summary>
		double RowOffset
		{
			// Offsets, distances and shift are plain doubles with no range or unit enforced here.
			get;
			set;
		}

		/// <summary>
		/// Attribute 'ColOffset'
		/// </summary>
		double ColumnOffset
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'RowDist'
		/// </summary>
		double RowDistance
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'ColDist'
		/// </summary>
		double ColumnDistance
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'ColShift'
		/// </summary>
		double ColumnShift
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'Rows'
		/// </summary>
		int NumRows
		{
			// Rows and columns are integers; NumRows times NumCols gives the well count, e.g. 8 by
			// 12 gives 96.
			get;
			set;
		}

		/// <summary>
		/// Attribute 'Cols'
		/// </summary>
		int NumCols
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'Origin11'
		/// </summary>
		Origin11Enum Origin11
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute XSize. This Attribute concerns both the UV area and the tray backgraound
		/// </summary>
		double XSize
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute YSize.This Attribute concerns both the UV area and the tray backgraound
		/// </summary>
		double YSize
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute size of the bottom
		/// </summary>
		double BottomSizeFactor
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'IsSquare'
		/// </summary>
		bool IsSquare
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'Height'
		/// </summary>
		double Height
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'Depth'
		/// </summary>
		double Depth
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'Volume'
		/// </summary>
		double Volume
		{
			get;
			set;
		}

		/// <summary>
		/// Attribute 'IsSealedUnit'
		/// </summary>
		bool IsSealedUnit
		{
			get;
			set;
		}

	    /// <summary>
	    /// Fixed is the default value when unset.
	    /// </summary>
	    UnitCategoryEnum UnitCategory
	    {
	        get;
			set;
	    }

		#endregion
	}
}
