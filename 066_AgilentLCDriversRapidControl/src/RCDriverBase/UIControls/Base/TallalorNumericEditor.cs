using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
	/// <summary>
	/// This Control is a replacement for UltraNumericEditor.
	/// It provides additional support for a negative ONLY input Mask.
	/// For example Mask input "-nn.nnn" gives range -99.999 to 0.
	/// Keep in mind that on .Net deployment, masks are different than VB6 and
	/// are not constrained to digits and denominator.  Hence, all characters
	/// must be included in range calculations.  Note that the evaluation of a feedback
	/// value (for display) has different requirements than the mask input member.
	/// Hence, you should set the mask x value with something like:
	/// theEditor.Value = System.Convert.ToDouble(progress.value.ToString("##0.#"));
	/// This also addresses arrow button enabling.
	/// </summary>
	public class TallalorNumericEditor : UltraNumericEditor
	{
		/// <summary>
		/// Together with lastAction, this decides whether a press repeats the previous one within
		/// 100 ms and should speed up stepping.
		/// </summary>
		private DateTime lastActionTime = DateTime.Now;
		private SpinButtonItem lastAction = SpinButtonItem.NextItem;
		private int integerPlaces;
		private int decimalPlaces;
		private bool signed;
		private int currentBigIncrementPlace;
		/// <summary>
		/// Character offset from the '.' in the formatted value. A positive offset points at a
		/// decimal digit; a negative one points at an integer digit.
		/// </summary>
		private int currentSmallIncrementPlace;
		/// <summary>
		/// Set by ParseInputMask. When false, the double path leaves Value unchanged.
		/// </summary>
		private bool validMaskSet;
 
		/// <summary>
		/// This is the parameter IS used during enter / leave events to meet end user save 
		/// and update requirements.  This implementation inherits potentially negative increment
		/// motivation based on the need for progressively smaller increments to use with progressivly
		/// smaller increments as the user approaches zero from positive numbers.  It is much easier
		/// to use a sign increment property than change all related mask semantics and logic.
		/// </summary>
		private double m_Increment;

		/// <summary>
		/// Constructor
		/// </summary>
		public TallalorNumericEditor()
		{
			this.Enter += new EventHandler(TallalorNumericEditor_Enter);
			ValueChanged += new EventHandler(TallalorNumericEditor_ValueChanged);
#pragma warning disable 168
			SpinEditorButton button = new SpinEditorButton();
#pragma warning restore 168
		}

		/// <summary>
		/// handle value changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TallalorNumericEditor_ValueChanged(object sender, EventArgs e)
		{
			// Here we force the Data Unit to rapid Control current state.
			OnLostFocus(e);
		}

		/// <summary>
		/// Create control event handler.  here we change the spin button to 
		/// a ButtonDisplayStyle.Always from default AlwaysWhenFocused setting.
		/// This needs to be handled or can't pass certification testing because
		/// the component control tab does not show spin buttons and in some cases
		/// they are opaque, hiding text.
		/// 
		/// We also remove the right button so that the right cursor arrow works
		/// correctly.  This will cause the editor to tab jump from focus as the
		/// default UIControl actions for Infragistics editor right arrow is
		/// hiding the text cursor behind the button.  Thus the user cannot see
		/// where the correct cursor is located.
		/// </summary>
		protected override void OnCreateControl()
		{
			base.OnCreateControl ();
			SpinButtonDisplayStyle = ButtonDisplayStyle.Always;

			SpinEditorButton spinEditorButton = new SpinEditorButton();
			// Clearing first leaves the spin button as the only right-side button.
			ButtonsRight.Clear();
			ButtonsRight.Add((EditorButtonBase)spinEditorButton);
		}

		/// <summary>
		/// Detect spin button click
		/// </summary>
		protected override void OnEditorSpinButtonClick(SpinButtonClickEventArgs e)
		{
			// Falls back to the base spin only when HandleSpinAction returns false, which is for
			// an unknown button or numeric type.
			if (!HandleSpinAction(e.ButtonType))
				base.OnEditorSpinButtonClick (e);
		}

		/// <summary>
		/// Detect cursor up/down or page up/down
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			bool handled = false;
			switch (keyData) 
			{
				case Keys.Up:
					handled = HandleSpinAction(SpinButtonItem.NextItem);
					break;
				case Keys.Down:
					handled = HandleSpinAction(SpinButtonItem.PreviousItem);
					break;
				case Keys.Prior:
					handled = HandleSpinAction(SpinButtonItem.NextPage);
					break;
				case Keys.Next:
					handled = HandleSpinAction(SpinButtonItem.PreviousPage);
					break;
				// Right is passed to the base so the caret moves normally and no spin happens.
				case Keys.Right:
					break;
			}
			if (!handled)
				handled = base.ProcessCmdKey (ref msg, keyData);
			return handled;
		}

		/// <summary>
		/// Implemented SelectAll to handle cursor position off to the left side leading zero.
		/// Need this processing incase the user clicks at the left side leading zero, moves
		/// up and down the arrow keys and then types a valid number.
		/// </summary>
		private void TallalorNumericEditor_Enter(object sender, EventArgs e)
		{
			SelectAll();
		}


		/// <summary>
		/// Parse output mask
		/// </summary>
		/// <param name="mask"></param>
		private void ParseInputMask(string mask)
		{
			try
			{
				if (NumericType == NumericType.Double) 
				{
					// Handles the "type:-I.D" form. Only one digit each is read for integer and
					// decimal places, so "{double:-2.3}" gives signed, 2, 3. A short mask throws
					// here and is caught below.
					int pos = mask.IndexOf(':');
					if (pos != -1) 
					{
						pos++;		// position after ':'
						if (mask[pos] == '-') 
						{
							pos++;		// move past sign
							signed = true;
						}
						else 
						{
                            signed = false;
                        }
						integerPlaces = Convert.ToInt32(mask.Substring(pos,1));
						decimalPlaces = Convert.ToInt32(mask.Substring(pos + 2,1));
						validMaskSet = true;
					}
					else if (IsStringContaingOnlyTheseChars(mask, new char[]{'n','+','-','.'} )) 
					{
                        // "-nn.nnn" splits into "-nn" and "nnn", giving signed, 2 integer places
                        // and 3 decimal places. A mask with more than one '.' matches neither
                        // branch.
                        string[] strData = mask.Split(new char[]{'.'});
						if (strData.Length == 2) 
						{
							validMaskSet = true;
							if (strData[0].StartsWith("+") || strData[0].StartsWith("-")) 
							{
                                signed = true;
                            }
                            else 
							{
                                signed = false;
                            }
							decimalPlaces = 0;
							integerPlaces = 0;
							string temp = strData[0].ToLower(System.Globalization.CultureInfo.InvariantCulture);
                            for (int i = 0; i < temp.Length; i++) 
							{
								char chToProcess;
								chToProcess = temp[i];
								if (chToProcess.Equals('n')) 
								{
                                    integerPlaces++;
                                }
                            }
							temp = strData[1].ToLower(System.Globalization.CultureInfo.InvariantCulture);
							for (int i = 0; i < temp.Length; i++) 
							{
								char chToProcess;
								chToProcess = temp[i];
								if (chToProcess.Equals('n')) 
								{
                                    decimalPlaces++;
                                }
                            }
						}
						if (strData.Length == 1) 
						{
							validMaskSet = true;
							if (strData[0].StartsWith("+") || strData[0].StartsWith("-")) 
							{
                                signed = true;
                            }
                            else 
							{
                                signed = false;
                            }
							decimalPlaces = 0;
							integerPlaces = 0;
							string temp = strData[0].ToLower(System.Globalization.CultureInfo.InvariantCulture);
                            for (int i = 0; i < temp.Length; i++) 
							{
								char chToProcess = temp[i];
								if (chToProcess.Equals('n')) 
								{
                                    integerPlaces++;
                                }
                            }
						}
					}
				}
				else if (NumericType == NumericType.Integer) 
				{		
					if (mask.StartsWith("+") || mask.StartsWith("-")) 
					{
                        signed = true;
                    }
                    else
					{
                        signed = false;
                    }
					decimalPlaces = 0;
					integerPlaces = 0;
					string temp = mask.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                    for (int i = 0; i < temp.Length; i++) 
					{
						if (temp[i].Equals('n')) 
						{
                            integerPlaces++;
                        }
                    }
					// The places are counted before the check, but the mask counts as valid only
					// if it holds nothing but 'n', '+' and '-'.
					validMaskSet = IsStringContaingOnlyTheseChars( mask, new char[]{ 'n', '+', '-' });
				}

			}
			catch
			{
				validMaskSet = false;
			}
		}

		/// <summary>
		/// Check the given string to see if it only contains the characters.
		/// </summary>
		/// <param name="stringToCheck">The string to check</param>
		/// <param name="charsToCheck">An array of characters that the string is allowed to contain.</param>
		/// <returns></returns>
		private static bool IsStringContaingOnlyTheseChars(string stringToCheck, char[] charsToCheck)
		{
			for (int i = 0; i < stringToCheck.Length; i++)
			{
				bool charIsValid = false;
				for (int j = 0; j < charsToCheck.Length; j++) 
				{
					if (stringToCheck[i] == charsToCheck[j]) 
					{
                        charIsValid = true;
                    }
                }
				if (!charIsValid) 
				{
                    return false;
                }
            }
            return true;
        }

		/// <summary>
		/// utility to format string according to a specified ouput mask.
		/// </summary>
		/// <param name="paramNumber"></param>
		/// <param name="integerDigits"></param>
		/// <param name="decimalDigits"></param>
		/// <returns></returns>
		private static string GetFormatString(int paramNumber, int integerDigits, int decimalDigits)
		{
			string s = string.Empty;
            // For example, (0, 2, 3) gives "{0:00.000}", which formats 5.2 as "05.200".
            s = "{" + paramNumber.ToString(CultureInfo.InvariantCulture) + ":";
			for (int i = 0; i < integerDigits; i++) 
			{
                s += "0";
            }
            s += ".";
			for (int i = 0; i < decimalDigits; i++) 
			{
                s += "0";
            }
            s += "}";
			return s;
		}

		/// <summary>
		/// Get minimum value based on mask parameters
		/// </summary>
		/// <param name="signed"></param>
		/// <param name="integerPlaces"></param>
		/// <param name="decimalPlaces"></param>
		/// <returns></returns>
		private double GetMinValue(bool signed, int integerPlaces, int decimalPlaces)
		{
			double proposedMin = 0;
			if (MinValue != null) 
			{
                proposedMin = Convert.ToDouble(MinValue);
            }

			double maskMin = 0;
			if (signed) 
			{
                // 10^n-1 - 10^-n
                maskMin = -GetMaxMaskValue(signed,integerPlaces,decimalPlaces);
                // For "-nn.nnn" the mask minimum is -99.999. The larger of that and MinValue wins.
                return Math.Max(proposedMin, maskMin);
            }
            else // not a signed mask
            {
                // An unsigned mask never allows values below 0, whatever MinValue says.
                return Math.Max(proposedMin, 0);
            }
		}

		/// <summary>
		/// Get max value...
		/// Handle edge case spinner button spins us past max value....
		/// </summary>
		/// <param name="signed"></param>
		/// <param name="integerPlaces"></param>
		/// <param name="decimalPlaces"></param>
		/// <returns></returns>
		private double GetMaxValue(bool signed, int integerPlaces, int decimalPlaces)
		{
			double proposedMax = 0;
			if (MaxValue != null) 
			{
                 // When MaxValue is null, proposedMax stays 0 and the result is capped at 0.
                 proposedMax = Convert.ToDouble(MaxValue);
            }
			double maskMax = GetMaxMaskValue(signed, integerPlaces, decimalPlaces);
			return Math.Min(proposedMax, maskMax);
		}


		/// <summary>
		/// Max mask value is 10^n-1 - 10^-n
		/// </summary>
		/// <param name="signed"></param>
		/// <param name="integerPlaces"></param>
		/// <param name="decimalPlaces"></param>
		/// <returns></returns>
		private double GetMaxMaskValue(bool signed, int integerPlaces, int decimalPlaces)
		{
            // For example, 2 integer places and 3 decimal places give 100 - 0.001 = 99.999. The
            // sign flag does not affect the result.
            return Math.Pow(10, integerPlaces) - Math.Pow(10, -decimalPlaces);
		}

		/// <summary>
		/// property wrapper around increment member data
		/// </summary>	
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Bindable(true)]
        public double Increment
		{
			get
			{
				if (NumericType == NumericType.Double) 
				{
					return m_Increment;
				}
				else if (NumericType == NumericType.Integer)
				{
					// Convert.ToInt32 rounds a fractional increment to the nearest integer, with
					// ties going to even.
					return Convert.ToInt32(m_Increment);
				}
				return 0;
			}
			set
			{
				m_Increment = value;
            }
		}

		/// <summary>
		/// Here we add logic to allow the Infragistics up and down spin buttons
		/// to be able to go negative and beyond the mask max in a sensible way.  This
		/// class does not use ValueList inherited members.  
		/// 
		/// Also note:  When the direction changes and the user has 
		/// not paused for 100 ms, the speed of the class continues 
		/// to value(previous) with direction change: This has the 
		/// effect of going from something like 2.0 to -.005 to 
		/// 4.0.  This logic could be changed so that
		/// each integer and decimal operation happens relative to 
		/// the edge of zero value.  
		/// </summary>
		/// <param name="action"></param>
		/// 
		protected bool HandleSpinAction(SpinButtonItem action)
		{
			try
			{
   				// The mask is parsed again on every spin, so a change to MaskInput takes effect at
   				// once.
   				ParseInputMask(MaskInput);

				if (NumericType == NumericType.Double) 
				{
						if (validMaskSet) 
						{
							// set up variables
							string val = string.Format(CultureInfo.InvariantCulture,GetFormatString(0,integerPlaces,decimalPlaces), Value);
							double max = GetMaxValue(signed, integerPlaces, decimalPlaces);
							double min = GetMinValue(signed, integerPlaces, decimalPlaces);
							int decimalPlace = val.IndexOf('.');

							// check if enough time has passed to start paging
							TimeSpan later = DateTime.Now - lastActionTime;
							// Acceleration applies only when the same action repeats within 100
							// ms. Any pause or change of direction resets the step to the smallest
							// place.
							if (later < (new TimeSpan(0,0,0,0,100)) && action == lastAction) 
							{
								// set decimal place if no decimal point
								if (decimalPlace == -1) 
								{
                                    decimalPlace = val.Length - 1;
                                }
                                if (action == SpinButtonItem.NextItem || action == SpinButtonItem.PreviousItem) 
								{
									// move the small decimal increment a place greater
									if (val[decimalPlace + currentSmallIncrementPlace] == '0'   // an insignificant digit ...
                                        && decimalPlace + (currentSmallIncrementPlace) >        // that won't make us step over integerPlaces maximum 
                                        decimalPlace - integerPlaces                            
                                        && val[decimalPlace + currentSmallIncrementPlace - 1] != '-') 
									{
										currentSmallIncrementPlace--;
										// Offset 0 is the '.' itself, so the place skips to -1,
										// the units digit.
										if (currentSmallIncrementPlace == 0 && decimalPlace + (currentSmallIncrementPlace) > 0) 
										{
                                            currentSmallIncrementPlace--;
                                        }
                                    }
								}
								else if (action == SpinButtonItem.NextPage || action == SpinButtonItem.PreviousPage) 
								{
									// Keeps the big place from pointing before the first character
									// of val.
									if (decimalPlace + currentBigIncrementPlace <= 0) 
									{
                                        currentBigIncrementPlace = -decimalPlace;
                                    }
                                    if (val[decimalPlace + currentBigIncrementPlace] == '0' &&  // move the big increment greater when we see a 0
                                        decimalPlace + (currentBigIncrementPlace) >             // and it won't make us step over integerPlaces
                                        decimalPlace - integerPlaces )
									{
                                        currentBigIncrementPlace--;
                                    }
                                }
							}
							else 
							{
								// Start at the default increments
								if (integerPlaces > 0) 
								{
                                    // The page step starts at 1 (10^0), or at 0.1 when the mask
                                    // has no integer places.
                                    currentBigIncrementPlace = -1;
                                }
                                else 
								{
                                    currentBigIncrementPlace = 0;
                                }
                                // The item step starts at the last decimal place; for 3 places
                                // that is 0.001.
                                currentSmallIncrementPlace = decimalPlaces;
							}
								
							// Increment present value
							double smallIncrement = 0.0;
							double bigIncrement = 0.0;
							
							// Set the step values based on input mask
							if (currentSmallIncrementPlace < 0) // stepping in the integer places
							{
								// Negative offsets skip the '.' character: -1 gives 1 and -2 gives
								// 10.
								smallIncrement = Math.Pow(10, -(currentSmallIncrementPlace + 1));
							}
							else if (currentSmallIncrementPlace >= 0) // not typing decimal
							{
								smallIncrement = Math.Pow(10, -currentSmallIncrementPlace);
							}
							// Increment replaces the computed step only when it is larger, so a
							// zero or negative Increment never takes effect here.
							if (m_Increment > smallIncrement)  // note Increment may be negative
							{
								smallIncrement = m_Increment;
							}
							// Offset -1 gives 1, -2 gives 10, and 0 gives 0.1.
							bigIncrement = Math.Pow(10, -(currentBigIncrementPlace + 1));
							
							// Switch on button
							double currentVal = Convert.ToDouble(Value);
							if (action == SpinButtonItem.NextItem) 
							{
                                currentVal= currentVal + smallIncrement;
                            }
                            else if (action == SpinButtonItem.PreviousItem) 
							{
                                currentVal = currentVal - smallIncrement;
                            }
							else if (action == SpinButtonItem.NextPage) 
							{
                                currentVal = currentVal + bigIncrement;
                            }
                            else if (action == SpinButtonItem.PreviousPage) 
							{
                                currentVal = currentVal - bigIncrement;
                            }
							else 
							{
								return false;
							}

							// Check rounding error values
							if (currentVal > max) 
							{
								// The result is clamped to the range from the mask and
								// MinValue/MaxValue, rather than rejected.
								currentVal = max;
							}
							else if (currentVal < min) 
							{
								currentVal = min;
							}

							// round to mask value / y precision then set value
							string theNewVal = string.Format(CultureInfo.InvariantCulture,GetFormatString(0,integerPlaces,decimalPlaces), currentVal);
							// Rounds to the mask precision through the format string, which drops
							// floating error such as 0.30000000000000004.
							Value = Convert.ToDouble(theNewVal, CultureInfo.InvariantCulture);
							// Only a completed double step updates the timing, so the integer path
							// never accelerates.
							lastActionTime = DateTime.Now;
							lastAction = action;
						}
				}
				else if (NumericType == NumericType.Integer) 
				{
					int currentVal = Convert.ToInt32(Value);
					if (action == SpinButtonItem.NextItem) 
					{
                        currentVal++;
                    }
                    else if (action == SpinButtonItem.PreviousItem) 
					{
                        currentVal--;
                    }
                    else if (action == SpinButtonItem.NextPage) 
					{
                        // A page step for integers is always 10, whatever the mask says.
                        currentVal += 10;
                    }
                    else if (action == SpinButtonItem.PreviousPage) 
					{
                        currentVal -= 10;
                    }
                    else 
					{
						return false;
					}
					int max = validMaskSet ? (int)GetMaxValue(signed,integerPlaces,decimalPlaces) : Convert.ToInt32(MaxValue);
					int min = validMaskSet ? (int)GetMinValue(signed,integerPlaces,decimalPlaces) : Convert.ToInt32(MinValue);
					// Out of range integer results are dropped and the value is left unchanged,
					// unlike the clamping used for doubles.
					if (currentVal >= min && currentVal <= max) 
					{
						Value = currentVal;
					}
				}
				else 
				{
					return false;
				}
			}
			catch{} // don't want to do anything in case of problems parsing input mask
			// True is also returned after an exception, or when the double mask is not valid, so
			// the base spin is suppressed in those cases as well.
			return true;
		}
	}
}
