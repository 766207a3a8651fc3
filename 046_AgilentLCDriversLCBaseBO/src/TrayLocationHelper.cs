using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary> Helper class for INVENTORY information, and for
    /// navigating though the known trays on an instrument.
    /// </summary>
	public class TrayLocationHelper
    {
        #region Data
        /// <summary> The inventory information to draw information from.
        /// </summary>
        private ITrayGetActualDefinitions m_ActualDefinitions;
        #endregion

        #region Constructor
        /// <summary> Constructor with the inventory information to draw
        /// information from. 
        /// </summary>
        /// <param name="actualDefinitions">The draw information from</param>
        public TrayLocationHelper(ITrayGetActualDefinitions actualDefinitions)
        {
            m_ActualDefinitions = actualDefinitions;
        }
        #endregion

        #region Internal properties
        /// <summary> Collect the information for the known trays.
        /// </summary>
        private List<TrayDefinitionType> ActualTrayDefinitions
        {
            // Rebuilt on every access, and GetActualTrayDefinition is called twice per tray. Trays
            // are read from 1 upward until the first null, so a gap ends the list.
            get
            {
                List<TrayDefinitionType> result = new List<TrayDefinitionType>();
                if (m_ActualDefinitions != null)
                {
                    // Note: The tray has to start with 1 since the trays must be contiguous.
                    // Loop through the contiguous list of trays
                    for (int tray = 1; m_ActualDefinitions.GetActualTrayDefinition(tray) != null; tray++)
                    {
                        // Get the tray info from the database
                        TrayDefinitionType actTrayDef = m_ActualDefinitions.GetActualTrayDefinition(tray);
                        // Cache the information
                        result.Add(actTrayDef);
                    }
                }
                return result;
            }
        }
        #endregion

        #region Public methods
        /// <summary> Translate from vial position to tray position.
        /// It also returns the unit definition for the unit that the position corresponds to.
        /// Indicated with its identifier and position in the tray.
        /// </summary>
        /// <param name="destination">The translated location</param>
        /// <param name="aVialPos">vial position (vial numbering)</param>
        /// <returns>true for success</returns>
        public bool VialToXYLocation(XYLocationType destination, int aVialPos)
        {
            // Vial numbers are 1-based, so zero and negative numbers never map to a location.
            if (m_ActualDefinitions == null || aVialPos <= 0)
            {
                return false;
            }

            XYLocationType location = new XYLocationType();
            // cumulative vial count including non-connected tray slots...
            int vialCountAll = 0;
            // tray counter of potentially non-connected trays for locating correct Z offsetg on the tray slots...
            int tray = 0;
            // cumulative span counter to skip potentially non-connected tray slots when looking up vial positions...
            int spanOffset = 0;
            // vial count on the current tray indicating whether there are any connected units...
            int vialCount;
            // vial count for finding correct unit position...
            int vialPos;

            foreach (TrayDefinitionType trayDefinition in this.ActualTrayDefinitions)
            {
                // increment tray counter...
                tray++;

                // sanity checks...
                if (trayDefinition == null || trayDefinition.UnitPosition == null)
                {
                    return false;
                }

                vialCount = 0;
                // The vial number relative to the current tray; a result of zero or less means it
                // fell into the unused block rounded up for a previous tray.
                vialPos = aVialPos - vialCountAll;
                if (vialPos <= 0)
                {
                    return false;
                }

                // skip non-connected tray slots...
                if (trayDefinition.Type == TrayType.NoTray)
                {
                    // A None slot inside the span of an earlier tray is skipped without adding to
                    // the counters; a None slot beyond it still adds its own Span*100 block.
                    if (spanOffset >= tray)
                    {
                        // this tray slot is already covered by the span of a previous tray...
                        continue;
                    }
                }
                else
                {
                    foreach (TrayUnitPositionType unitPos in trayDefinition.UnitPosition)
                    {
                        // NOTE: We skip unconnected unit positions.  This technique is in someway a 
                        // violation of the way this class is to work (yet it fits our schema).  Normally
                        // the TrayUnitPositionType would always identify something in the UnitIdentifier.
                        // Yet in our case, the TrayUnitPositionType could be empty (indicating an 
                        // unconnected unit position).
                        // sanity checks...
                        if (unitPos.IsRemoveable || unitPos.UnitIdentifier == string.Empty)
                        {
                            continue;
                        }
                        TrayUnitDefinitionType unitDef = m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);
                        if (unitDef == null)
                        {
                            continue;
                        }

                        // cumulative vial count including the new unit position...
                        int unitVialCount = unitDef.NumRows * unitDef.NumCols;
                        vialCount += unitVialCount;

                        // check if the Vial we are trying to locate is located on the currently evaluated unit position...
                        if (vialPos > unitVialCount)
                        {
                            // trim down the coordinate for the next...
                            vialPos -= unitVialCount;
                        }
                        else if (vialPos > 0 && vialPos <= unitVialCount)
                        {
                            location.Tray = tray;
                            location.Unit = unitPos.UnitNumber;

                            // decrement to get past 1-base
                            vialPos--;
                            // divide by the rows (2D) to get the index of the column. 
                            // we need to increment so we start from 1.
                            location.Column = vialPos / unitDef.NumRows + 1;

                            // this is the modulo from the division above.
                            // we need to increment so we start from 1.
                            location.Row = vialPos % unitDef.NumRows + 1;

                            destination.CopyFrom(location);

                            return true;
                        }
                    }
                }

                // no match for this tray slot, get ready for the next one...
                spanOffset += trayDefinition.Span;
                if (vialCount > 0)
                {
                    // if counted tubes on tray, then ceiling to the next 100.
                    vialCountAll += ((trayDefinition.Span + ((vialCount - 1) / 100)) * 100);
                }
                else
                {
                    // if no tubes were counted, base everything off the span...
                    vialCountAll += trayDefinition.Span * 100;
                }
            }

            // Also reached when there are no trays or the vial lies past the last tray.
            return false;
        }

        /// <summary> Translate a tray position to Vial position.</summary>
        /// <param name="aLocation">Tray position</param>
        /// <returns>Vial positon (starting with 1)</returns>
        public int XYLocationToVial(XYLocationType aLocation)
        {
            // Inverse of VialToXYLocation; returns 0 for any location that cannot be mapped, since
            // 0 is never a valid vial number.
            if (m_ActualDefinitions == null)
            {
                return 0;
            }

            // cumulative vial count including non-connected tray slots...
            int vialCountAll = 0;
            // tray counter of potentially non-connected trays for locating correct Z offsetg on the tray slots...
            int tray = 0;
            // cumulative span counter to skip potentially non-connected tray slots...
            int spanOffset = 0;
            // vial count on the current tray indicating whether there are any connected units...
            int vialCount;

            // for each tray 
            foreach (TrayDefinitionType trayDefinition in this.ActualTrayDefinitions)
            {
                tray++;
                // sanity checks...
                if (trayDefinition == null || trayDefinition.UnitPosition == null)
                {
                    return 0;
                }

                vialCount = 0;

                // skip non-connected tray slots...
                if (trayDefinition.Type == TrayType.NoTray)
                {
                    if (spanOffset >= tray)
                    {
                        // this tray slot is already covered by the span of a previous tray...
                        continue;
                    }
                }
                else
                {
                    // see if it is the tray slot that the location refers to...
                    foreach (TrayUnitPositionType unitPos in trayDefinition.UnitPosition)
                    {
                        if (unitPos.IsRemoveable || unitPos.UnitIdentifier == string.Empty)
                        {
                            continue;
                        }
                        TrayUnitDefinitionType unitDef = m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);
                        if (unitDef == null)
                        {
                            continue;
                        }

                        int unitVialCount = unitDef.NumRows * unitDef.NumCols;

                        // Only units counted before the target within the tray add to vialCount,
                        // which keeps the result the same as the forward mapping.
                        if (tray == aLocation.Tray && unitPos.UnitNumber == aLocation.Unit)
                        {
                            if (aLocation.Row > unitDef.NumRows || aLocation.Column > unitDef.NumCols)
                            {
                                return 0;
                            }

                            // NOTE: in a 1-based vial numbering, the upper left well is always
                            // vial 1.  We cannot compute this location within the unit since for
                            // 1-based arithmetic, we would compute (1,1) as position 0.
                            // NOTES: rows are vertical and columns are horizontal
                            return vialCountAll + vialCount + ((aLocation.Column - 1) * unitDef.NumRows) + aLocation.Row;
                        }

                        // otherwise count all the vials of this tray slot and continue looking
                        // for the correct unit position
                        vialCount += unitVialCount;
                    } // end foreach unit position...
                }

                // next tray slot...
                // [see notes in VialToXYLocation(int aVialPos) above...]
                spanOffset += trayDefinition.Span;
                if (vialCount > 0)
                {
                    // Must match the rounding in VialToXYLocation exactly, or the two conversions
                    // stop being inverses.
                    vialCountAll += ((trayDefinition.Span + ((vialCount - 1) / 100)) * 100);
                }
                else
                {
                    vialCountAll += trayDefinition.Span * 100;
                }
            }

            // could not find anything, so no vial position....
            return 0;
        }
        #endregion

        #region Internal methods
        /// <summary> Describes the number of tubes on the tray
        /// before the indicated tray.
        /// </summary>
        /// <param name="vialOffset">Vial offset of the indicated tray.</param>
        /// <param name="trayNum">Tray number (starting with 1).</param>
        /// <returns>true if the tray exists</returns>
        private bool GetVialOffsetForTray(out int vialOffset, int trayNum)
        {
            // Returns the first vial number minus one for trayNum, summing the same hundred blocks
            // as VialToXYLocation over trays 1 to trayNum-1.
            vialOffset = 0;

            if (this.ActualTrayDefinitions.Count < trayNum || trayNum <= 0)
            {
                return false;
            }

            // span offset counter for non-connected tray slots...
            int spanOffset = 0;

            // check if the tray location passed in refers to this tray...
            for (int tray = 0; tray < trayNum; tray++)
            {
                // check if it is the current tray...
                if (tray == trayNum - 1)
                {
                    // Reaching the target tray means every earlier tray has been summed; the
                    // closing return false is reached only when trayNum is out of range.
                    return true;
                }

                // sum up all connected units...
                int vialCount = 0;

                // get tray...
                TrayDefinitionType trayDefinition = ActualTrayDefinitions[tray];
                // skip non-connected tray slots...
                if (trayDefinition.Type == TrayType.NoTray)
                {
                    // Uses > where the conversion methods use >=, with a 0-based tray index here
                    // against their 1-based counter, so both skip the same slots.
                    if (spanOffset > tray)
                    {
                        // this tray slot is already covered by the span of a previous tray...
                        continue;
                    }
                }
                else
                {
                    // check out the units on this tray and sum up all connected units...
                    foreach (TrayUnitPositionType unitPos in trayDefinition.UnitPosition)
                    {
                        if (unitPos.IsRemoveable || unitPos.UnitIdentifier == string.Empty)
                        {
                            continue;
                        }

                        TrayUnitDefinitionType unitDef =
                            this.m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);

                        if (unitDef != null)
                        {
                            vialCount += unitDef.NumRows * unitDef.NumCols;
                        }
                    }
                }

                // next tray...
                spanOffset += trayDefinition.Span;
                if (vialCount > 0)
                {
                    // if counted tubes on tray, then ceiling to the next 100.
                    vialOffset += (trayDefinition.Span + ((vialCount - 1) / 100)) * 100;
                }
                else
                {
                    // if no tubes were counted, still base everything
                    // off the span...
                    vialOffset += trayDefinition.Span * 100;
                }
            }

            return false;
        }

        /// <summary> Counting of tubes on the tray.</summary>
        /// <param name="trayNum">Tray number (starting with 1).</param>
        /// <returns>Number of tubes on the tray.</returns>
        private int GetVialsOnTray(int trayNum)
        {
            // Counts the vials on one tray only, with no rounding; returns 0 for an unknown tray
            // number.
            if (this.ActualTrayDefinitions.Count < trayNum || trayNum <= 0)
            {
                return 0;
            }

            // sum up all connected units...
            int vialCount = 0;

            // get tray...
            TrayDefinitionType trayDefinition = this.ActualTrayDefinitions[trayNum - 1];
            foreach (TrayUnitPositionType unitPos in trayDefinition.UnitPosition)
            {
                if (unitPos.IsRemoveable || unitPos.UnitIdentifier == string.Empty)
                {
                    continue;
                }

                TrayUnitDefinitionType unitDef =
                    this.m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);

                if (unitDef != null)
                {
                    vialCount += unitDef.NumRows * unitDef.NumCols;
                }
            }

            return vialCount;
        }
        #endregion

        #region Support functions for Increment/Decrement
        /// <summary> Get the next unit definition of a given tray.
        /// </summary>
        /// <param name="trayDef">Given tray.</param>
        /// <param name="unitNumber">Current unit, return to the current unit, returns the next unit of the tray</param>
        /// <returns>unit definition.</returns>
        private TrayUnitDefinitionType GetNextUnit(TrayDefinitionType trayDef, ref int unitNumber)
        {
            // check the units on this tray
            if (trayDef.UnitPosition == null)
            {
                return null;
            }
            // Finds the smallest unit number above unitNumber that has an identifier. Pass 0 to
            // get the first unit on the tray.
            int nextUnitNum = int.MaxValue;
            string unitIdentifier = null;

            // for each unit
            foreach (TrayUnitPositionType uPos in trayDef.UnitPosition)
            {
                // if unit exits 
                if (!string.IsNullOrEmpty(uPos.UnitIdentifier))
                {
                    // find units which unit number greater than current unit
                    if (uPos.UnitNumber > unitNumber && uPos.UnitNumber < nextUnitNum)
                    {
                        // if next qualified unit is newer found, refreash unit
                        nextUnitNum = uPos.UnitNumber;
                        unitIdentifier = uPos.UnitIdentifier;
                    }
                }
            }

            // if no unit found, return null
            if (string.IsNullOrEmpty(unitIdentifier))
            {
                return null;
            }
            // found unit
            unitNumber = nextUnitNum;
            // unitNumber is updated only on success; on null it keeps the value passed in.
            return this.m_ActualDefinitions.GetActualUnitDefinition(unitIdentifier);
        }

        /// <summary> Get the previous unit definition of a given tray.
        /// </summary>
        /// <param name="trayDef">Given tray.</param>
        /// <param name="unitNumber">Current unit, returns the previous unit of the tray</param>
        /// <returns>unit definition.</returns>
        private TrayUnitDefinitionType GetPrevUnit(TrayDefinitionType trayDef, ref int unitNumber)
        {
            // check the units on this tray
            if (trayDef.UnitPosition == null)
            {
                return null;
            }

            // Mirror of GetNextUnit: the largest unit number below unitNumber. Pass int.MaxValue
            // to get the last unit on the tray.
            int prevUnitNum = int.MinValue;
            string unitIdentifier = null;

            // for each unit
            foreach (TrayUnitPositionType uPos in trayDef.UnitPosition)
            {
                // if unit exits 
                if (!string.IsNullOrEmpty(uPos.UnitIdentifier))
                {
                    // find units which unit number smaller than current unit
                    if (uPos.UnitNumber < unitNumber && uPos.UnitNumber > prevUnitNum)
                    {
                        // if prev qualified unit is newer found, refreash unit
                        prevUnitNum = uPos.UnitNumber;
                        unitIdentifier = uPos.UnitIdentifier;
                    }
                }
            }

            // if no unit found, return null
            if (string.IsNullOrEmpty(unitIdentifier))
            {
                return null;
            }

            // found unit
            unitNumber = prevUnitNum;
            return this.m_ActualDefinitions.GetActualUnitDefinition(unitIdentifier);
        }
        #endregion

        #region Increment/Decrement & Validate
        /// <summary>
        /// Steps loc by nIncrementBy positions, in place. Each pass moves within the current unit,
        /// and the remainder then moves to the next or previous unit; the loop runs until no steps
        /// are left.
        /// </summary>
        public bool IncrementLocation(TrayLocationType loc, int nIncrementBy)
        {
            while (nIncrementBy != 0)
            {
                // input validation
                if (loc == null)
                {
                    return false;
                }

                // Retrieve XYLocation from Vial Position.
                XYLocationType tmpLoc;
                if (loc.Numbering == TrayNumberingType.Vial)
                {
                    tmpLoc = new XYLocationType();
                    if (!this.VialToXYLocation(tmpLoc, loc.Vial.VialNumber))
                        return false;
                }
                else if (loc.Numbering == TrayNumberingType.XY)
                {
                    tmpLoc = loc.XY;
                }
                else
                {
                    return false; // undef
                }

                // Retrieve the unit.
                TrayUnitDefinitionType unitDef = this.GetActualUnitDefinition(tmpLoc);
                if (unitDef == null)
                {
                    return false;
                }

                // Check the input validation
                if (loc.Numbering == TrayNumberingType.Vial)
                {
                    // Vial position starts with 1. 0, or undefined is not allowed.
                    // Also, when the Wellplate is connected, it will not let to increment in Vial numbering.
                    if (loc.Vial.VialNumber == 0 || unitDef.IsWellPlate)
                        return false;

                    // Increment the location
                    int vialOffset = 0; // number of Vials on a tray
                    // The tray's vial offset and vial count bound the step, so it stays within the
                    // vial numbers of this tray.
                    this.GetVialOffsetForTray(out vialOffset, tmpLoc.Tray);
                    loc.Vial.AddToTrayPosition(ref nIncrementBy,
                        vialOffset, this.GetVialsOnTray(tmpLoc.Tray));
                }
                else if (loc.Numbering == TrayNumberingType.XY)
                {
                    // When the vial position is connected(non well plate),
                    // then it will not let to increment in XY numbering.
                    if (!unitDef.IsWellPlate || loc.XY.Unit < 1 || loc.XY.Row < 1 || loc.XY.Column < 1)
                        return false;

                    // Increment the location.
                    loc.XY.AddToUnitPosition(ref nIncrementBy,
                        unitDef.NumRows, unitDef.NumCols, TraySchemeType.LeftRight);
                }
                else
                {
                    return false; // undef
                }

                // Check if it reaches to the last unit on the tray
                if (nIncrementBy > 0)
                {
                    int currentTray = tmpLoc.Tray; // current tray
                    int currentUnit = tmpLoc.Unit; // current unit on the tray

                    TrayUnitDefinitionType currentUnitDef = null;

                    if (loc.Numbering == TrayNumberingType.Vial)
                    {
                        while (currentUnitDef == null)
                        {
                            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(currentTray);
                            if (trayDef == null) // overflow occurs, return false
                            {
                                return false;
                            }
                            // if unitdef is undefined(=null), find the next tray
                            currentUnitDef = GetNextUnit(trayDef, ref currentUnit);
                            if (currentUnitDef == null)
                            {
                                currentTray++;
                                currentUnit = 0;
                            }
                            else //If wellplate is not connected, skip current tray in Vial numbering
                                if (tmpLoc.Tray == currentTray && !currentUnitDef.IsWellPlate)
                                {
                                    currentUnitDef = null;
                                }
                        }

                    }
                    else if (loc.Numbering == TrayNumberingType.XY)
                    {
                        while (currentUnitDef == null)
                        {
                            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(currentTray);
                            if (trayDef == null) // overflow occurs, return false
                            {
                                return false;
                            }
                            // if unitdef is undefined(=null), find the next tray
                            currentUnitDef = GetNextUnit(trayDef, ref currentUnit);
                            if (currentUnitDef == null)
                            {
                                currentTray++;
                                currentUnit = 0;
                            }
                        }
                    }
                    else
                    {
                        // undef
                        return false;
                    }

                    // move the ptr on to the next unit with valid identifier
                    nIncrementBy--;

                    // Fix the location with the valid location
                    if (currentUnitDef.IsWellPlate)
                    {
                        loc.XY.Tray = currentTray;
                        loc.XY.Unit = currentUnit;
                        loc.XY.Row = 1;
                        loc.XY.Column = 1;
                        loc.Numbering = TrayNumberingType.XY;
                    }
                    else
                    {
                        int vialOffset = 0;
                        if (GetVialOffsetForTray(out vialOffset, currentTray))
                        {
                            // The first vial of a tray is its offset plus 1.
                            loc.Vial.VialNumber = 1 + vialOffset;
                            loc.Numbering = TrayNumberingType.Vial;
                        }
                    }
                }
                // Check if it reaches to the first unit on the tray
                else if (nIncrementBy < 0)
                {
                    int currentTray = tmpLoc.Tray; // current tray
                    int currentUnit = tmpLoc.Unit; // current unit on the tray

                    TrayUnitDefinitionType currentUnitDef = null;

                    if (loc.Numbering == TrayNumberingType.Vial)
                    {
                        while (currentUnitDef == null)
                        {
                            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(currentTray);
                            if (trayDef == null) // overflow occurs, return false
                            {
                                return false;
                            }
                            // if unitdef is undefined(=null), find the previous tray
                            currentUnitDef = GetPrevUnit(trayDef, ref currentUnit);
                            if (currentUnitDef == null)
                            {
                                currentTray--;
                                // set infinite, then find the last unit on the tray
                                currentUnit = int.MaxValue;
                            }
                            else //If wellplate is not connected, skip current tray in Vial numbering
                                if (tmpLoc.Tray == currentTray && !currentUnitDef.IsWellPlate)
                                {
                                    currentUnitDef = null;
                                }
                        }

                    }
                    else if (loc.Numbering == TrayNumberingType.XY)
                    {
                        while (currentUnitDef == null)
                        {
                            TrayDefinitionType trayDef = m_ActualDefinitions.GetActualTrayDefinition(currentTray);
                            if (trayDef == null) // overflow occurs, return false
                            {
                                return false;
                            }
                            // if unitdef is undefined(=null), find the previous tray
                            currentUnitDef = GetPrevUnit(trayDef, ref currentUnit);
                            if (currentUnitDef == null)
                            {
                                currentTray--;
                                // set infinite, then find the last unit on the tray
                                currentUnit = int.MaxValue;
                            }
                        }
                    }
                    else
                    {
                        // undef
                        return false;
                    }
                    // move the ptr to the previous unit with valid identifier
                    nIncrementBy++;

                    // Fix the location with the valid location
                    if (currentUnitDef.IsWellPlate)
                    {
                        loc.XY.Tray = currentTray;
                        loc.XY.Unit = currentUnit;
                        // Going backward lands on the last well of the previous unit, at its
                        // highest row and column.
                        loc.XY.Row = currentUnitDef.NumRows;
                        loc.XY.Column = currentUnitDef.NumCols;
                        loc.Numbering = TrayNumberingType.XY;
                    }
                    else
                    {
                        int vialOffset = 0;
                        if (GetVialOffsetForTray(out vialOffset, currentTray))
                        {
                            // The last vial of a tray is its offset plus its vial count.
                            loc.Vial.VialNumber = GetVialsOnTray(currentTray) + vialOffset;
                            loc.Numbering = TrayNumberingType.Vial;
                        }
                    }
                }
            }

            // The result is also checked against the final numbering and unit bounds.
            return ValidateLocation(loc);
        }
        #endregion


        #region FirstLocation, LastLocation, DefaultLocation
        public TrayLocationType GetDefaultLocation()
        {
            return GetFirstLocation();
        }

        /// <summary>
        /// Returns the first position on the first tray that is not None, or null when there are no
        /// trays or that tray has no connected unit.
        /// </summary>
        public TrayLocationType GetFirstLocation()
        {
            // find the first connected tray
            int trayNum = 1;
            // Throws when the helper was built with null definitions, unlike the conversion
            // methods, which return a failure value.
            TrayDefinitionType trayDef =
                m_ActualDefinitions.GetActualTrayDefinition(trayNum);

            while (trayDef != null)
            {
                // skip non-connected tray slots...
                if (trayDef.Type == TrayType.NoTray)
                {
                    trayNum++;
                    trayDef = m_ActualDefinitions.GetActualTrayDefinition(trayNum);
                    continue;
                }

                // found a connected tray slot, no more loops...
                break;
            }

            if (trayDef == null)
            {
                // failed to find the first connected tray
                return null;
            }

            // find the first unit that is connected
            bool connected = false;
            TrayUnitPositionType unitPos = null;
            int i = 0;
            for (i = 0; i < trayDef.UnitPosition.Count; i++)
            {
                unitPos = trayDef.UnitPosition[i];
                if (unitPos != null && !string.IsNullOrEmpty(unitPos.UnitIdentifier))
                {
                    connected = true;
                    break;
                }
            }

            if (unitPos == null || !connected)
            {
                // failed to find the first connected unit
                return null;
            }

            TrayLocationType destination = new TrayLocationType();
            destination.ModuleIdx = 0;

            // proper numbering...
            if (unitPos.IsRemoveable)
            {
                destination.Numbering = TrayNumberingType.XY;
                destination.XY.Column = 1;
                destination.XY.Row = 1;
                destination.XY.Unit = unitPos.UnitNumber;
                destination.XY.Tray = trayNum;
            }
            else // disposable
            {
                destination.Numbering = TrayNumberingType.Vial;
                int vialOffset;
                GetVialOffsetForTray(out vialOffset, trayNum);
                destination.Vial.VialNumber = vialOffset + 1; // since first vial position is one (NOT base zero)
            }

            return destination;
        }

        /// <summary>
        /// Scans trays from the last to the first and returns the last position of the last
        /// connected tray that is not None.
        /// </summary>
        public TrayLocationType GetLastLocation()
        {
            TrayLocationType destination = null;

            int connectedVialCount = 0;

            // iterate backwards through the list of trays until we
            // find the first one that has a valid unit
            for (int tray = this.ActualTrayDefinitions.Count; tray > 0; tray--)
            {
                int trayIndex = tray - 1;
                TrayDefinitionType trayDef = this.ActualTrayDefinitions[trayIndex];

                // skip non-connected tray slots...
                if (trayDef.Type == TrayType.NoTray)
                {
                    continue;
                }

                TrayUnitPositionType unitPos = null;
                TrayLocationType location = new TrayLocationType();
                location.Numbering = TrayNumberingType.Undef;
                location.ModuleIdx = 0;
                for (int i = trayDef.UnitPosition.Count; i > 0; i--)
                {
                    int unitIndex = i - 1;
                    unitPos = trayDef.UnitPosition[unitIndex];
                    if (unitPos != null && !string.IsNullOrEmpty(unitPos.UnitIdentifier))
                    {
                        // found a connected unit

                        // NOTE: we want to determine the numbering mode based
                        // on the connected unit as well as determine the connected unit...
                        if (unitPos.IsRemoveable)
                        {
                            // A removable unit found after vial units were already counted ends
                            // the scan, so the Vial result is used.
                            if (location.Numbering != TrayNumberingType.Undef)
                            {
                                // numbering mode already determined by a later unit...
                                break;
                            }

                            location.Numbering = TrayNumberingType.XY;
                            location.XY.Column = unitPos.TrayUnitDefinition.NumCols;
                            location.XY.Row = unitPos.TrayUnitDefinition.NumRows;

                            location.XY.Unit = unitPos.UnitNumber;
                            location.XY.Tray = tray;
                            break;
                        }

                        location.Numbering = TrayNumberingType.Vial;
                        // Vial units on the tray are summed so that the last vial is the offset
                        // plus their total.
                        connectedVialCount += unitPos.TrayUnitDefinition.NumCols * unitPos.TrayUnitDefinition.NumRows;
                    }
                } // end foreach unit position...

                // unitPos holds the last item visited, which is null only for an empty list or a
                // null entry; a tray whose units are all unconnected instead leaves Numbering as
                // Undef and the scan goes on.
                if (unitPos == null)
                {
                    // no connected units...
                    break;
                }

                if (location.Numbering == TrayNumberingType.XY)
                {
                    destination = location;
                    break;
                }
                else if (location.Numbering == TrayNumberingType.Vial)
                {
                    int offset = 0;
                    GetVialOffsetForTray(out offset, tray);
                    location.Vial.VialNumber = offset + connectedVialCount;

                    destination = location;
                    break;
                }
            }

            return destination;
        }
        #endregion


        #region GetActualUnitDefinition/GetUnitPosDef/GetUnitNumbering
        /// <summary> Get the actual unit definition for a given tray position.
        /// </summary>
        /// <param name="loc">Tray Position</param>
        /// <returns>Unit definition for the corrosponding position</returns>
        public TrayUnitDefinitionType GetActualUnitDefinition(TrayLocationType loc)
        {
            // Vial locations are converted to XY first; Undef numbering returns null.
            XYLocationType location;
            if (loc.Numbering == TrayNumberingType.Vial)
            {
                location = new XYLocationType();
                if (!VialToXYLocation(location, loc.Vial.VialNumber))
                {
                    // invalid vial position...
                    return null;
                }
            }
            else if (loc.Numbering == TrayNumberingType.XY)
            {
                location = loc.XY;
            }
            else
            {
                // no position...
                return null;
            }

            return GetActualUnitDefinition(location);
        }

        /// <summary> Get the actual unit definition for a given tray position.
        /// </summary>
        /// <param name="xyLoc">Tray Position</param>
        /// <returns>Unit definition for the corrosponding position</returns>
        public TrayUnitDefinitionType GetActualUnitDefinition(XYLocationType xyLoc)
        {
            if (m_ActualDefinitions == null)
                return null;

            TrayUnitPositionType uPos = this.GetUnitPosDef(xyLoc);

            // A position with no identifier is unconnected, so it has no unit definition.
            if (uPos == null || uPos.UnitIdentifier == string.Empty)
            {
                return null;
            }

            return m_ActualDefinitions.GetActualUnitDefinition(uPos.UnitIdentifier);
        }
        /// <summary> Get the TrayUnitPositionType of a given location</summary>
        /// <param name="loc">Tray Location</param>
        /// <returns>Unit Position</returns>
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

            foreach (TrayUnitPositionType uPos in trayDef.UnitPosition)
            {
                // The first position with a matching UnitNumber wins; an unknown tray or unit
                // gives null.
                if (uPos.UnitNumber == loc.Unit)
                {
                    return uPos;
                }
            }
            return null;
        }

        /// <summary> Get the number mode for a given location</summary>
        /// <param name="loc">Tray Location</param>
        /// <returns>Unit Numbering mode</returns>
        public TrayNumberingType GetUnitNumbering(XYLocationType loc)
        {
            TrayUnitPositionType tupos = this.GetUnitPosDef(loc);
            if (tupos == null)
            {
                return TrayNumberingType.Undef;
            }

            // Removable positions are addressed by XY, fixed ones by vial number.
            return tupos.IsRemoveable ? TrayNumberingType.XY : TrayNumberingType.Vial;
        }
        #endregion

        #region Locations validation
        /// <summary>
        /// A location is valid only if it maps to a connected unit, its numbering fits the unit
        /// type (XY for well plates, Vial otherwise), and its row and column lie within the unit.
        /// </summary>
        public bool ValidateLocation(TrayLocationType loc)
        {
            if (loc == null)
            {
                return false;
            }

            XYLocationType destination;
            if (loc.Numbering == TrayNumberingType.Vial)
            {
                destination = new XYLocationType();
                if (!VialToXYLocation(destination, loc.Vial.VialNumber))
                {
                    return false;
                }
            }
            else if (loc.Numbering == TrayNumberingType.XY)
            {
                destination = loc.XY;
            }
            else
            {
                return false; // undef
            }

            // check lower bounds...
            if ((destination.Unit < 1) || (destination.Row < 1) || (destination.Column < 1))
            {
                return false;
            }

            // check missing trays etc.
            TrayUnitDefinitionType unitDef = GetActualUnitDefinition(destination);
            if (unitDef == null)
            {
                return false;
            }

            // XYLocation is Fixed when the wellplate is connected, so 
            // the Vial numbering is meaningless until the wellplate is removed.
            if (unitDef.IsWellPlate && loc.Numbering == TrayNumberingType.Vial)
            {
                return false;
            }
            // the Vial position is fixed when the Vial is connected, so
            // also TrayLocation will correctly evaluate for every vial position
            if (!unitDef.IsWellPlate && loc.Numbering == TrayNumberingType.XY)
            {
                return false;
            }

            // check higher bounds inside...
            if (destination.Row > unitDef.NumRows || destination.Column > unitDef.NumCols)
            {
                return false;
            }

            return true;
        }
        #endregion
        /// <summary> Returns the text of the position ranges of all units on the given tray.
        /// </summary>
        /// <param name="trayNumber">Tray number.</param>
        /// <param name="locToString">Converts a location to its text.</param>
        /// <returns>Comma separated position ranges.</returns>
		public string GetTrayRangeText(int trayNumber, TrayLocationTypeToStringDelegate locToString)
		{
			// Builds text such as "start - end, start - end", one range per connected unit. An
			// empty result means no range could be produced.
			string trayRange = string.Empty;
			if  (m_ActualDefinitions == null || locToString == null)
			{
				return trayRange;
			}

			TrayDefinitionType trayDef =
				m_ActualDefinitions.GetActualTrayDefinition(trayNumber);
			if (trayDef == null || trayDef.UnitPosition == null)
			{
				return trayRange;
			}

			foreach (TrayUnitPositionType unitPos in trayDef.UnitPosition)
			{
				if (unitPos == null)
				{
					continue;
				}

				TrayLocationType startLocation = new TrayLocationType();
                startLocation.XY.Tray = trayNumber;
                startLocation.XY.Unit = unitPos.UnitNumber;
                startLocation.XY.Row = 1; //start at the first position
                startLocation.XY.Column = 1; //start at the first position
				if (unitPos.IsRemoveable)
				{
					startLocation.Numbering = TrayNumberingType.XY;
				}
				else
				{
					// For a removable unit with no vial number this returns 0.
					startLocation.Vial.VialNumber = XYLocationToVial(startLocation.XY);
					startLocation.Numbering = TrayNumberingType.Vial;
				}
                //at this point the start location is setup with the correct unit, tray, and numbering type

				TrayUnitDefinitionType unitDef = m_ActualDefinitions.GetActualUnitDefinition(unitPos.UnitIdentifier);
				if (unitDef == null)
				{
					continue;
				}

				string startText = locToString.Invoke(startLocation);
				if (startText == string.Empty)
				{
					continue;
				}

				// This is the same object as startLocation, not a copy; startText has to be
				// produced before the row and column are overwritten.
				TrayLocationType endLocation = startLocation;

				// calculate the end
				endLocation.XY.Row = unitDef.NumRows;
				endLocation.XY.Column = unitDef.NumCols;
				if (endLocation.Numbering == TrayNumberingType.Vial)
				{
					endLocation.Vial.VialNumber = XYLocationToVial(endLocation.XY);
				}

                //at this point endLocation has the end row, end column

				string endText = locToString.Invoke(endLocation);

                //This line removes the tray number at the beginning of the string (at the first " " or "-")
                {
                    // Removes the tray prefix from the end text so that it appears only once per
                    // range.
                    int pos = endText.IndexOfAny(new char[] { ' ', '-' });
                    if (pos >= 0)
                    {
                        endText = endText.Substring(pos + 1);
                    }
                }

				// check
                if (endText == string.Empty)
				{
				    continue;
				}

				// check
				if (trayRange != string.Empty)
				{
					trayRange += ", ";
				}

				// then produce the thing...
				trayRange += string.Format("{0} - {1}", startText, endText);
			}

			return trayRange;
		}

	}
};
