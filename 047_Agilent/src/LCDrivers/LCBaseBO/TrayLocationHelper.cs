/*
 * Converts tray locations between vial numbers and XY coordinates (tray, unit, row, column) using
 * the tray and unit definitions from ITrayGetActualDefinitions. On top of that conversion it steps
 * locations across units and trays, validates them, picks a default location and describes a
 * tray's ranges as text. Each tray owns a block of 100 vial numbers. Inside a tray, non-removable
 * units with an identifier are counted in UnitPosition order, and their wells are counted column
 * by column. Removable units use XY addressing instead, and a unit's kind (well plate or not)
 * decides which numbering a location must use.
 */
using System;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Provides easier access to LC tray properties.
    /// Requires ITrayGetActualDefinitions to determine settings from the instrument's
    /// "actual" configuration.
    /// </summary>
    public class TrayLocationHelper
    {
        public TrayLocationHelper(ITrayGetActualDefinitions actualDefinitions)
        {
            m_ActualDefinitions = actualDefinitions;
        }

        /// <summary>
        /// Resolves a 1-based vial number. The tray comes from the block of 100, then whole fixed
        /// units are skipped until the remaining offset falls inside one. Example: vial 215 gives
        /// tray 3 and offset 14; a first unit of 10 wells leaves 4, and in a next unit with 2 rows
        /// that gives column 4 / 2 + 1 = 3 and row 4 % 2 + 1 = 1. Returns false and leaves
        /// destination unchanged when the number is not positive, the tray has no units, or the
        /// offset runs past every fixed unit.
        /// </summary>
        public bool VialToXYLocation(XYLocationType destination, int aVialPos)
        {
            if (m_ActualDefinitions == null || aVialPos <= 0)
            {
                return false;
            }

            // Zero-based so that vials 1 to 100 map to tray 1 and vials 101 to 200 map to tray 2.
            int nRemaining = aVialPos - 1;

            XYLocationType xyLoc = new XYLocationType();
            xyLoc.Tray = nRemaining / 100 + 1;

            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(xyLoc.Tray);
            if (trayDef == null || trayDef.UnitPosition == null)
            {
                return false;
            }

            nRemaining = nRemaining % 100;

            foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
            {
                // Removable units take XY locations and get no vial numbers, so they use up none
                // of the offset.
                if (unitPos.IsRemoveable == true)
                {
                    continue;
                }

                if (unitPos.UnitIdentifier == string.Empty)
                {
                    continue;
                }

                TrayUnitDefinitionType unitDef = m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);

                if (unitDef == null)
                {
                    continue;
                }

                int nNumWells = unitDef.NumRows * unitDef.NumCols;

                if (nRemaining >= nNumWells)
                {
                    // this tray unit does not hold this vial.
                    nRemaining -= nNumWells;
                    continue;
                }

                // found the tray unit.
                xyLoc.Unit = unitPos.UnitNumber;

                // calculate row and column, top-down
                xyLoc.Column = nRemaining / unitDef.NumRows + 1;
                xyLoc.Row = nRemaining % unitDef.NumRows + 1;

                destination.CopyFrom(xyLoc);

                return true;
            }

            // reached the end of the tray without finding the vial.
            return false;
        }

        /// <summary>
        /// Inverse of VialToXYLocation. It starts at the tray's block base, adds the well counts of
        /// the fixed units listed before the matching unit, then adds the column-major index inside
        /// that unit. Using the example above (tray 3, a unit after a 10-well unit, row 1, column
        /// 3, 2 rows): 200 + 10 + 2 * 2 + 1 = 215. Returns 0 when definitions are missing or when
        /// the row or column exceeds the unit's size.
        /// </summary>
        public int XYLocationToVial(XYLocationType aLocation)
        {
            if (m_ActualDefinitions == null) 
            { 
              return 0; 
            }

            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(aLocation.Tray);
            if (trayDef == null || trayDef.UnitPosition == null)
            {
                return 0;
            }

            int vialPos = (aLocation.Tray - 1) * 100;

            foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
            {
                if (unitPos.IsRemoveable == true)
                {
                    continue;
                }

                if (unitPos.UnitIdentifier == string.Empty)
                {
                    continue;
                }

                TrayUnitDefinitionType unitDef = m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);

                if (unitDef == null)
                {
                    continue;
                }

                if (unitPos.UnitNumber == aLocation.Unit)
                {
                    if (aLocation.Row > unitDef.NumRows || aLocation.Column > unitDef.NumCols)
                    {
                        return 0;
                    }

                    vialPos += ((aLocation.Column - 1) * unitDef.NumRows) + aLocation.Row;
                    break;
                }

                vialPos += unitDef.NumRows * unitDef.NumCols;
            } 

            // If no counted unit matches aLocation.Unit, the loop runs to the end and the result
            // is the block base plus the wells of all fixed units.
            return vialPos;
        } 

        /// <summary>
        /// Finds the unit position with an identifier whose UnitNumber is the smallest value above
        /// unitNumber. It stores that number in unitNumber and returns the unit's actual
        /// definition, and removable positions are included. When there is no such position it
        /// returns null and leaves unitNumber as passed, so starting from 0 finds a tray's lowest
        /// unit.
        /// </summary>
        private TrayUnitDefinitionType GetNextUnit(TrayDefinitionType trayDef, ref int unitNumber)
        {
            if (trayDef.UnitPosition == null)
            {
                return null;
            }

            int minUnitNumber = int.MaxValue;
            string unitIdentifier = null;

            foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
            {
                if  ( !String.IsNullOrEmpty(unitPos.UnitIdentifier)
                      && unitPos.UnitNumber > unitNumber
                      && unitPos.UnitNumber < minUnitNumber
                    )
                {
                    minUnitNumber = unitPos.UnitNumber;
                    unitIdentifier = unitPos.UnitIdentifier;
                }
            }

            // no defintion...return untouched unitNumber so the caller
            // know we did not find another tray.
            if (string.IsNullOrEmpty(unitIdentifier))
            {
                return null;
            }

            unitNumber = minUnitNumber;

            return m_ActualDefinitions.GetActualUnitDefinition( unitIdentifier );
        }

        /// <summary>
        /// Mirror of GetNextUnit: it picks the largest UnitNumber below unitNumber, so starting
        /// from int.MaxValue finds a tray's highest unit.
        /// </summary>
        private TrayUnitDefinitionType GetPrevUnit(TrayDefinitionType trayDef, ref int unitNumber)
        {
            if (trayDef.UnitPosition == null)
            {
                return null;
            }

            int maxUnitNumber = int.MinValue;
            string unitIdentifier = null;

            foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
            {
                if (!String.IsNullOrEmpty(unitPos.UnitIdentifier)
                    && unitPos.UnitNumber < unitNumber
                    && unitPos.UnitNumber > maxUnitNumber
                    )
                {
                    maxUnitNumber = unitPos.UnitNumber;
                    unitIdentifier = unitPos.UnitIdentifier;
                }
            }

            // no defintion...return untouched unitNumber so the caller
            // know we did not find another tray.
            if (string.IsNullOrEmpty(unitIdentifier))
            {
                return null;
            }

            unitNumber = maxUnitNumber;

            return m_ActualDefinitions.GetActualUnitDefinition( unitIdentifier );
        }

        /// <summary>
        /// Moves loc by nIncrementBy positions, forward when positive and backward when negative,
        /// updating loc in place. Each pass resolves loc to XY and lets the Vial or XY object step
        /// within the current unit. If steps remain, it jumps to the first position (forward) or
        /// last position (backward) of the neighbouring unit, and that jump counts as one step.
        /// Returns false on a null or unresolvable location, a zero vial number, coordinates below
        /// 1, or a missing neighbouring tray definition; earlier passes may already have changed
        /// loc by then.
        /// </summary>
        public bool IncrementLocation(TrayLocationType loc, int nIncrementBy)
        {
            while (nIncrementBy != 0)
            {
              if (loc == null)
              {
                return false;
              }

              XYLocationType xyLoc;

              if (loc.Numbering == TrayNumberingType.Vial)
              {
                  xyLoc = new XYLocationType();
                  if (!VialToXYLocation(xyLoc, loc.Vial.VialNumber))
                  {
                      return false;
                  }
              }
              else if (loc.Numbering == TrayNumberingType.XY)
              {
                  xyLoc = loc.XY;
              }
              else
              {
                  return false;
              }

              TrayUnitDefinitionType unitDef = GetActualUnitDefinition(xyLoc);

              if (unitDef == null)
              {
                  return false;
              }

              if (loc.Numbering == TrayNumberingType.Vial)
              {
                  if (loc.Vial.VialNumber == 0)
                  {
                      return false;
                  }

                  // The code below treats whatever these calls leave in nIncrementBy as steps that
                  // did not fit in the current unit.
                  loc.Vial.AddToTrayPosition(ref nIncrementBy, (unitDef.NumRows * unitDef.NumCols));
              }
              else if (loc.Numbering == TrayNumberingType.XY)
              {
                  if (loc.XY.Unit < 1 || loc.XY.Row < 1 || loc.XY.Column < 1)
                  {
                    return false;
                  }

                  // Inside the unit, XY locations step in left-right order.
                  loc.XY.AddToUnitPosition(ref nIncrementBy, unitDef.NumRows, unitDef.NumCols, TraySchemeType.LeftRight);
              }
              else
              {
                  return false;
              }

              if (nIncrementBy > 0)
              {
                  int trayNumber = xyLoc.Tray;
                  int unitNumber = xyLoc.Unit;
                  TrayUnitDefinitionType newUnitDef = null;

                  // Searches the current tray for the next unit number, then later trays from
                  // their lowest unit, until a unit is found or a tray definition is missing.
                  while (newUnitDef == null)
                  {
                      TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(trayNumber);

                      if (trayDef == null)
                      {
                          return false;
                      }

                      if ((newUnitDef = GetNextUnit(trayDef, ref unitNumber)) == null)
                      {
                          ++trayNumber;
                          // Resetting unitNumber to 0 lets GetNextUnit pick the lowest unit of the
                          // next tray.
                          unitNumber = 0;
                      }
                  }

                  // Landing on the new unit's first position uses up one step.
                  --nIncrementBy;

                  // The new unit's kind sets the numbering: well plates get XY coordinates and
                  // other units get a vial number, which matches what ValidateLocation accepts.
                  if (newUnitDef.IsWellPlate)
                  {
                      loc.XY.Tray = trayNumber;
                      loc.XY.Unit = unitNumber;
                      loc.XY.Row = 1;
                      loc.XY.Column = 1;
                      loc.Numbering = TrayNumberingType.XY;
                  }
                  else
                  {
                      // A unit that is not a well plate starts at its own first vial, after the
                      // fixed units before it in its tray.
                      XYLocationType firstLoc = new XYLocationType();
                      firstLoc.Tray = trayNumber;
                      firstLoc.Unit = unitNumber;
                      firstLoc.Row = 1;
                      firstLoc.Column = 1;
                      loc.Vial.VialNumber = XYLocationToVial(firstLoc);
                      loc.Numbering = TrayNumberingType.Vial;
                  }
              }
              else if (nIncrementBy < 0)
              {
                  int trayNumber = xyLoc.Tray;
                  int unitNumber = xyLoc.Unit;
                  TrayUnitDefinitionType newUnitDef = null;

                  while (newUnitDef == null)
                  {
                      TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(trayNumber);

                      if (trayDef == null)
                      {
                          return false;
                      }

                      if ((newUnitDef = GetPrevUnit(trayDef, ref unitNumber)) == null)
                      {
                          --trayNumber;
                          // int.MaxValue lets GetPrevUnit pick the highest unit of the previous
                          // tray.
                          unitNumber = int.MaxValue;
                      }
                  }

                  ++nIncrementBy;

                  if (newUnitDef.IsWellPlate)
                  {
                      loc.XY.Tray = trayNumber;
                      loc.XY.Unit = unitNumber;
                      loc.XY.Row = newUnitDef.NumRows;
                      loc.XY.Column = newUnitDef.NumCols;
                      loc.Numbering = TrayNumberingType.XY;
                  }
                  else
                  {
                      // The last position is row NumRows, column NumCols, whose column-major index
                      // NumCols * NumRows is the unit's final vial.
                      XYLocationType lastLoc = new XYLocationType();
                      lastLoc.Tray = trayNumber;
                      lastLoc.Unit = unitNumber;
                      lastLoc.Row = newUnitDef.NumRows;
                      lastLoc.Column = newUnitDef.NumCols;
                      loc.Vial.VialNumber = XYLocationToVial(lastLoc);
                      loc.Numbering = TrayNumberingType.Vial;
                  }
              }
          }

          return true;
        }

        /// <summary>
        /// Scans trays from 1 upward, skips those of type Undef, and returns null when the
        /// definitions run out. In the first remaining tray it takes the first unit position with
        /// an identifier. A removable unit gives XY row 1, column 1 of that unit, and a fixed unit
        /// gives the tray's first vial number, for example 101 for tray 2.
        /// </summary>
        public TrayLocationType GetDefaultLocation()
        {
            int trayNumber = 1;

            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(trayNumber);
            while (trayDef != null && (trayDef.Type == TrayType.Undef))
            {
                trayDef = m_ActualDefinitions.GetActualTrayDefinition(++trayNumber);
            }

            if (trayDef == null)
            {
                return null;
            }

            TrayUnitPositionType unitPosDef = null;

            for (int i = 0; i < trayDef.UnitPosition.Count; ++i)
            {
                unitPosDef = trayDef.UnitPosition[i];

                if (unitPosDef != null && ( ! string.IsNullOrEmpty(unitPosDef.UnitIdentifier)))
                {
                    break;
                }
            }

            if (unitPosDef == null)
            {
                return null;
            }

            TrayLocationType retVal = new TrayLocationType();
            retVal.ModuleIdx = 0;

            if (unitPosDef.IsRemoveable)
            {
                retVal.Numbering = TrayNumberingType.XY;
                retVal.XY.Column = 1;
                retVal.XY.Row = 1;
                retVal.XY.Unit = unitPosDef.UnitNumber;
                retVal.XY.Tray = trayNumber;
            }
            else
            {
                retVal.Numbering = TrayNumberingType.Vial;
                retVal.Vial.VialNumber = ((trayNumber-1) * 100) + 1;
            }

            return retVal;
        }

        /// <summary>
        /// Resolves either numbering to XY first, so a vial number that falls outside every fixed
        /// unit yields null.
        /// </summary>
        public TrayUnitDefinitionType GetActualUnitDefinition(TrayLocationType loc)
        {
            XYLocationType xyLoc;

            if (loc.Numbering == TrayNumberingType.Vial)
            {
                xyLoc = new XYLocationType();
                if (!VialToXYLocation(xyLoc, loc.Vial.VialNumber))
                {
                    return null;
                }
            }
            else if (loc.Numbering == TrayNumberingType.XY)
            {
                xyLoc = loc.XY;
            }
            else
            {
                return null;
            }

            return GetActualUnitDefinition(xyLoc);
        }

        /// <summary>
        /// Looks up the unit by tray and unit number, then fetches its definition by identifier;
        /// returns null when the position is missing or has an empty identifier.
        /// </summary>
        public TrayUnitDefinitionType GetActualUnitDefinition(XYLocationType xyLoc)
        {
            if (m_ActualDefinitions == null)
            {
                return null;
            }

            TrayUnitPositionType unitPos = GetUnitPosDef(xyLoc);

            if (unitPos == null || unitPos.UnitIdentifier == string.Empty)
            {
                return null;
            }

            return m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);
        }

        /// <summary>
        /// Returns the first position in the tray whose UnitNumber matches, removable or not, or
        /// null when none matches.
        /// </summary>
        public TrayUnitPositionType GetUnitPosDef(XYLocationType loc)
        {
            if (m_ActualDefinitions == null)
            {
                return null;
            }

            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(loc.Tray);
            if (trayDef == null || trayDef.UnitPosition == null)
            {
                return null;
            }

            foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
            {
                if (unitPos.UnitNumber == loc.Unit)
                {
                    return unitPos;
                }
            }

            return null;
        }

        /// <summary>
        /// Removable units use XY numbering and fixed units use vial numbering; a unit number not
        /// found in the tray gives Undef.
        /// </summary>
        public TrayNumberingType GetUnitNumbering(XYLocationType loc)
        {
            TrayUnitPositionType unitPos = GetUnitPosDef(loc);

            return (unitPos == null ? TrayNumberingType.Undef : (unitPos.IsRemoveable ? TrayNumberingType.XY : TrayNumberingType.Vial));
        }

        /// <summary>
        /// A location is valid when it resolves to a unit, its numbering matches the unit kind (XY
        /// only for well plates, vial only for other units), and its row and column lie within 1 to
        /// NumRows and 1 to NumCols.
        /// </summary>
        public bool ValidateLocation(TrayLocationType loc)
        {
            if (loc == null)
            {
                return false;
            }

            XYLocationType xyLoc;

            if (loc.Numbering == TrayNumberingType.Vial)
            {
                xyLoc = new XYLocationType();
                if (!VialToXYLocation(xyLoc, loc.Vial.VialNumber))
                {
                    return false;
                }
            }
            else if (loc.Numbering == TrayNumberingType.XY)
            {
                xyLoc = loc.XY;
            }
            else
            {
                return false;
            }

            if (xyLoc.Unit < 1 || xyLoc.Row < 1 || xyLoc.Column < 1)
            {
                return false;
            }

            TrayUnitDefinitionType unitDef = GetActualUnitDefinition(xyLoc);

            if (unitDef == null)
            {
                return false;
            }

            if (unitDef.IsWellPlate && loc.Numbering == TrayNumberingType.Vial)
            {
                return false;
            }

            if (!unitDef.IsWellPlate && loc.Numbering == TrayNumberingType.XY)
            {
                return false;
            }

            return xyLoc.Row <= unitDef.NumRows
                   && xyLoc.Column <= unitDef.NumCols;
        } 
        
        /// <summary>
        /// Builds one "first - last" entry per unit position of the tray, joined by ", ", and uses
        /// locToString to format each end. Removable units are shown in XY form and fixed units as
        /// vial numbers. Units without a definition, or whose first text is empty, are left out.
        /// Returns an empty string when the definitions, the delegate or the tray are missing.
        /// </summary>
        public string GetTrayRangeText(int trayNumber, TrayLocationTypeToStringDelegate locToString)
        {
            string retVal = string.Empty;

            if (m_ActualDefinitions == null || locToString == null)
            {
                return retVal;
            }
            
            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(trayNumber);
            if (trayDef == null || trayDef.UnitPosition == null)
            {
                return retVal;
            }

            foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
            {
                if (unitPos == null)
                {
                    continue;
                }

                TrayLocationType loc1 = new TrayLocationType();
                loc1.XY.Tray = trayNumber;
                loc1.XY.Unit = unitPos.UnitNumber;
                loc1.XY.Row = 1;
                loc1.XY.Column = 1;

                if (unitPos.IsRemoveable)
                {
                    loc1.Numbering = TrayNumberingType.XY;
                }
                else
                {
                    loc1.Vial.VialNumber = XYLocationToVial(loc1.XY);
                    loc1.Numbering = TrayNumberingType.Vial;
                }

                TrayUnitDefinitionType unitDef = m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);
                if (unitDef == null)
                {
                    continue;
                }
                
                string str = locToString(loc1);
                if (str == string.Empty)
                {
                    continue;
                }

                loc1.XY.Row = unitDef.NumRows;
                loc1.XY.Column = unitDef.NumCols;

                if (loc1.Numbering == TrayNumberingType.Vial)
                {
                    loc1.Vial.VialNumber = XYLocationToVial(loc1.XY);
                }

                string str2 = locToString(loc1);

                // Drops everything up to and including the first space or hyphen in the last
                // location's text, so "X-Y" becomes "Y" before it is appended.
                int i = str2.IndexOfAny(new char[]{' ', '-'});
                if (i >= 0)
                {
                    str2 = str2.Substring(i+1);
                }

                if (str2 == string.Empty)
                {
                    continue;
                }

                if (retVal != string.Empty)
                {
                    retVal += ", ";
                }

                retVal += string.Format("{0} - {1}", str, str2);
            }

            return retVal;
        }

        /// <summary>
        /// Set only by the constructor; when it is null, the conversion and lookup methods return
        /// false, 0, null or an empty string.
        /// </summary>
        ITrayGetActualDefinitions m_ActualDefinitions;
    }
}
