/*
 * Decodes one raw multimeter frame into a formatted reading, a signed numeric value, a value
 * scaled to the base unit, unit symbols and mode flags. The caller assigns inputBytes and then
 * calls UpdateResult, which throws if inputBytes is null. UpdateResult turns each byte it reads
 * into an eight-character, most-significant-bit-first binary string, takes a nibble or the whole
 * string, and passes it to one of the small lookup methods. Results are written to public fields,
 * which are reset at the start of every call, so each call reflects only the current frame.
 */
using System;
using System.Linq;

namespace ValdeZa
{
    /// <summary>
    /// Parses a byte array from the multimeter.
    /// </summary>
    public class Parser
    {
        /// <summary>
        /// Raw frame to decode; UpdateResult reads indexes 1 to 13, so it must hold at least 14
        /// bytes or indexing throws.
        /// </summary>
        public byte[] inputBytes;
        /// <summary>
        /// Display text: the digits formatted to the decoded number of decimal places, then a
        /// space, any prefix and the unit symbol, for example "1.23 mV".
        /// </summary>
        public string Value;
        /// <summary>
        /// Signed reading after decimal scaling but before any unit prefix is applied, so 1.23 mV
        /// is stored as 1.23.
        /// </summary>
        public double numValue;
        /// <summary>
        /// Reading converted to the base unit using the decoded prefix, so 1.23 mV becomes 0.00123.
        /// </summary>
        public double RectifiedValue;
        public bool IsAC;
        public bool IsDC;
        public bool IsMax;
        public bool IsMin;
        public bool IsRel;
        public bool IsHold;
        public bool IsOutOfRange;
        public bool IsAutoSub;
        /// <summary>
        /// Short unit symbol from ParseMode; empty when byte 9 matches none of its patterns.
        /// </summary>
        public string UnitOfMeasure;
        /// <summary>
        /// Spelled-out unit name; it stays empty when the unit symbol is not recognised.
        /// </summary>
        public string LongUnitOfMeasure;
        public string ACDC;

        /// <summary>
        /// Initializes an instance of Parser with default parameters
        /// </summary>
        public Parser()
        {
            // These defaults match the reset at the start of UpdateResult, so a fresh instance and
            // one whose frame decoded to nothing look the same.
            inputBytes = null;
            Value = ACDC = LongUnitOfMeasure = UnitOfMeasure = "";
            numValue = RectifiedValue = 0;

            IsAC = IsDC = IsAutoSub = IsHold = IsMax = IsMin = IsOutOfRange = IsRel = false;
        }

        /// <summary>
        /// Performs any byte parsing and updates result properties as needed.
        /// </summary>
        public void UpdateResult()
        {
            // A null frame skips all decoding and falls through to the ArgumentException at the
            // end.
            if(inputBytes != null)
            {
                //default values, then set via the Parse methods.
                Value = ACDC = LongUnitOfMeasure = UnitOfMeasure = "";
                numValue = RectifiedValue = 0;
                IsAC = IsDC = IsAutoSub = IsHold = IsMax = IsMin = IsOutOfRange = IsRel = false;

                string first, second, third, fourth;

                first = second = third = fourth = "";

                // Substring(0, 4) of the padded string is the high nibble; for example, byte 5
                // becomes "00000101", giving "0000". Each digit lookup receives such a nibble.
                first = Convert.ToString(inputBytes[7], 2).PadLeft(8, '0').Substring(0, 4);

                second = Convert.ToString(inputBytes[10], 2).PadLeft(8, '0').Substring(0, 4);

                third = Convert.ToString(inputBytes[4], 2).PadLeft(8, '0').Substring(0, 4);

                fourth = Convert.ToString(inputBytes[11], 2).PadLeft(8, '0').Substring(0, 4);

                // Digits are weighted from ones (byte 7) up to thousands (byte 11). For example,
                // 3, 2, 1 and 0 give 3 + 20 + 100 + 0 = 123. A tens result of 99 adds 990 here.
                numValue = Parse7(first) + Parse10(second) * 10 + Parse4(third) * 100 + Parse11(fourth) * 1000;

                // Characters 1 and 2 of byte 2 select the sign; only "01" makes the value
                // negative.
                numValue = numValue * ParseSign(Convert.ToString(inputBytes[2], 2).PadLeft(8, '0').Substring(1, 2));

                // The decoded decimal places divide the integer and set the format. For example,
                // 123 with 2 places becomes 1.23 and "1.23".
                int commapos = CommaPos(Convert.ToString(inputBytes[6], 2).PadLeft(8, '0').Substring(0, 4));

                if (commapos == 3)
                {
                    numValue = numValue / 1000;
                    // The "F" formats use the current culture, so the decimal separator in Value
                    // can be a comma on some systems.
                    Value = numValue.ToString("F3");
                }//3 decimal places
                else if (commapos == 2)
                {
                    numValue = numValue / 100;
                    Value = numValue.ToString("F2");
                }//2 dps
                else if (commapos == 1)
                {
                    numValue = numValue / 10;
                    Value = numValue.ToString("F1");
                }//1 dp
                else
                    Value = numValue.ToString("F0");//no dps

                // Only "m" and "μ" from byte 13 rescale here; for any other pattern RectifiedValue
                // equals numValue.
                RectifiedValue = numValue;
                if (ParseSub(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) == "m")
                    RectifiedValue = RectifiedValue / 1000;
                else if (ParseSub(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) == "μ")
                    RectifiedValue = RectifiedValue / 1000000;

                // Every later unit-specific branch depends on this symbol, so it must be set
                // before the Ω and F checks.
                UnitOfMeasure = ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0'));

                if (UnitOfMeasure == "Ω")
                {
                    // Byte 13 is read against a different table in ohm mode, so the same pattern
                    // that means "μ" elsewhere is not used here, and the prefix applied above is
                    // undone.
                    Value = Value + " " + ParseOhmMode(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) + "Ω";
                    RectifiedValue = numValue;

                    // In ohm mode, "k" multiplies by 1000 and "M" by 1000000, so 4.70 kΩ becomes
                    // 4700.
                    if (ParseOhmMode(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) == "k")
                        RectifiedValue = RectifiedValue * 1000;
                    else if(ParseOhmMode(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) == "M")
                        RectifiedValue = RectifiedValue * 1000000;
                }
                else if (UnitOfMeasure == "F")
                {
                    // When the high nibble of byte 3 marks nano, " nF" replaces the byte-13
                    // prefix, and the value already set above is divided by 1e9.
                    if (ParseNano(Convert.ToString(inputBytes[3], 2).PadLeft(8, '0').Substring(0, 4)))
                    {                        
                        Value += " nF";
                        RectifiedValue = RectifiedValue / 1000000000;
                    }
                    else
                        Value = Value + " " + ParseSub(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) + "F";
                }
                else
                    Value = Value + " " + ParseSub(Convert.ToString(inputBytes[13], 2).PadLeft(8, '0')) + UnitOfMeasure;

                // A tens nibble of "1011" decodes to 99, the value Parse10 reserves for an
                // over-range display.
                if(Parse10(Convert.ToString(inputBytes[10], 2).PadLeft(8, '0').Substring(0, 4)) == 99)
                        IsOutOfRange = true;

                // AC and DC are decoded only for current and voltage; other units keep both flags
                // false from the reset. Because character 4 is always "1" or "0", one branch
                // always fires.
                if (UnitOfMeasure == "A" || UnitOfMeasure == "V")
                {
                    if (ParseACDC(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')) == "AC")
                    {
                        IsAC = true;
                        IsDC = false;
                    }
                    else if (ParseACDC(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')) == "DC")
                    {
                        IsDC = true;
                        IsAC = false;
                    }
                }
                // Character 5 of byte 1 is the auto-range bit.
                if (IsAuto(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')))
                    IsAutoSub = true;
                else
                    IsAutoSub = false;

                // IsRel must be set first, because the hold logic below reads it.
                IsRel = ParseRel(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0'));

                // These four branches set IsHold to ParseHold XOR IsRel. For example, a hold bit
                // with relative mode off gives true, both set give false, and relative mode alone
                // gives true.
                if (ParseHold(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')) && !IsRel)
                    IsHold = true;
                else if (ParseHold(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')) && IsRel)
                    IsHold = false;
                else if (!ParseHold(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')) && IsRel)
                    IsHold = true;
                else if (!ParseHold(Convert.ToString(inputBytes[1], 2).PadLeft(8, '0')) && !IsRel)
                    IsHold = false;

                // This overwrites the earlier assignment using the same test, so the flag ends up
                // true exactly when the tens nibble is "1011".
                if (Parse10(Convert.ToString(inputBytes[10], 2).PadLeft(8, '0').Substring(0, 4)) == 99)
                    IsOutOfRange = true;
                else
                    IsOutOfRange = false;

                // The mode byte is decoded again here. Any pattern not listed, including an empty
                // symbol, leaves the long name as the empty string.
                if (ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "A")
                {
                    LongUnitOfMeasure = "Amperes";
                }
                else if(ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "V")
                {
                    LongUnitOfMeasure = "Volts";
                }
                else if (ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "°C")
                {
                    LongUnitOfMeasure = "Celsius Degrees";
                }
                else if (ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "°F")
                {
                    LongUnitOfMeasure = "Fahrenheit Degrees";
                }
                else if (ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "Hz")
                {
                    LongUnitOfMeasure = "Hertz";
                }
                else if (ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "F")
                {
                    LongUnitOfMeasure = "Farad";
                }
                else if (ParseMode(Convert.ToString(inputBytes[9], 2).PadLeft(8, '0')) == "Ω")
                {
                    LongUnitOfMeasure = "Ohm";
                }

                // The low nibble of byte 3 (Substring(4, 4)) carries the max/min state, so at most
                // one of the two flags is ever true.
                if (ParseMaxMin(Convert.ToString(inputBytes[3], 2).PadLeft(8, '0').Substring(4, 4)) == 1)
                {
                    IsMax = true;
                    IsMin = false;
                }
                else if (ParseMaxMin(Convert.ToString(inputBytes[3], 2).PadLeft(8, '0').Substring(4, 4)) == 2)
                {
                    IsMax = false;
                    IsMin = true;
                }
                else
                {
                    IsMax = false;
                    IsMin = false;
                }
            }
            else
            {
                throw new ArgumentException("You must first set data to process through the inputBytes Byte[] variable", "inputBytes");
            }
        }

        /// <summary>
        /// Parses the first 7 segment.
        /// </summary>
        /// <param name="input">First 4 bits of byte array</param>
        /// <returns>Number from segment.</returns>
        public int Parse7(string input)
        {
            // Any pattern not in this table returns 0, the same as a real zero, so an unrecognised
            // segment reads as digit 0.
            if (input == "1000") //0
            {
                return 0;
            }
            else if (input == "0000") //1
            {
                return 1;
            }
            else if (input == "1100") //2
            {
                return 2;
            }
            else if (input == "0100") //3
            {
                return 3;
            }
            else if (input == "1010") //4
            {
                return 4;
            }
            else if (input == "0010") //5
            {
                return 5;
            }
            else if (input == "1110") //6
            {
                return 6;
            }
            else if (input == "0110") //7
            {
                return 7;
            }
            else if (input == "1001") //8
            {
                return 8;
            }
            else if (input == "0001") //9
            {
                return 9;
            }
            else
                return 0;
        }

        /// <summary>
        /// Parses the second 7 segment
        /// </summary>
        /// <param name="input">First 4 bits of the 2nd byte.</param>
        /// <returns>Number from segment.</returns>
        public int Parse10(string input)
        {
            // The tens position uses its own table. It differs from Parse7 for the same nibble, so
            // the two lookups cannot be swapped.
            if (input == "0110") //0
            {
                return 0;
            }
            else if (input == "1110") //1
            {
                return 1;
            }
            else if (input == "1010") //2
            {
                return 2;
            }
            else if (input == "0010") //3
            {
                return 3;
            }
            else if (input == "1000") //4
            {
                return 4;
            }
            else if (input == "0000") //5
            {
                return 5;
            }
            else if (input == "1100") //6
            {
                return 6;
            }
            else if (input == "0100") //7
            {
                return 7;
            }
            else if (input == "0111") //8
            {
                return 8;
            }
            else if (input == "1111") //9
            {
                return 9;
            }
            else if (input == "1011")
            {
                // UpdateResult compares against 99 to set IsOutOfRange, but it also adds 99 × 10
                // into numValue.
                return 99;//reserved for OUT OF RANGE
            }
            else
                return 0;
        }

        /// <summary>
        /// Parses the 3rd 7 segment.
        /// </summary>
        /// <param name="input">First 4 bits of third byte.</param>
        /// <returns>Number from segment.</returns>
        public int Parse4(string input)
        {
            // Parse4 and Parse11 share the same patterns for digits 0 to 4; only Parse4 goes on to
            // decode 5 to 9.
            if (input == "0111") //0
            {
                return 0;
            }
            else if (input == "1111") //1
            {
                return 1;
            }
            else if (input == "1011") //2
            {
                return 2;
            }
            else if (input == "0011") //3
            {
                return 3;
            }
            else if (input == "1001") //4
            {
                return 4;
            }
            else if (input == "0001") //5
            {
                return 5;
            }
            else if (input == "1101") //6
            {
                return 6;
            }
            else if (input == "0101") //7
            {
                return 7;
            }
            else if (input == "1000") //8
            {
                return 8;
            }
            else if (input == "0000") //9
            {
                return 9;
            }
            else
                return 0;
        }

        /// <summary>
        /// Parses the last 7 segment
        /// </summary>
        /// <param name="input">First 4 bits of last byte.</param>
        /// <returns>Number from segment.</returns>
        public int Parse11(string input)
        {
            // The thousands digit is decoded only up to 4. Every other pattern contributes 0.
            if (input == "0111") //0
            {
                return 0;
            }
            else if (input == "1111") //1
            {
                return 1;
            }
            else if (input == "1011") //2
            {
                return 2;
            }
            else if (input == "0011") //3
            {
                return 3;
            }
            else if (input == "1001") //4
            {
                return 4;
            }
            else
                return 0;
        }

        /// <summary>
        /// Returns and integer that specifies the position of the comma.
        /// </summary>
        /// <param name="input">First 4 bits of byte 6.</param>
        /// <returns>The position of the comma as an integer, aligned from the right hand side.</returns>
        public int CommaPos(string input)
        {
            // The result is the number of digits after the decimal point. An unlisted pattern
            // means a whole number.
            if (input == "0000") // 3 dps
            {
                return 3;
            }
            else if (input == "1100")//2 dps
            {
                return 2;
            }
            else if (input == "1010")//1 dp
            {
                return 1;
            }
            else//0 dps
                return 0;
        }

        /// <summary>
        /// Returns a double that contains the sign.
        /// </summary>
        /// <param name="input">Bits 2 and 3 of byte 2.</param>
        /// <returns>-1 if negative or +1 if positive, as a double.</returns>
        public double ParseSign(string input)
        {
            // The input is two characters; any value other than "01", including "00" and "11", is
            // treated as positive.
            if (input == "01")
            {
                return -1;
            }
            else
                return 1;
        }

        /// <summary>
        /// Parses submultiple to returns a string representation.
        /// </summary>
        /// <param name="input">Bits 0-7 of the 13th byte.</param>
        /// <returns>String containing the submultiple.</returns>
        public string ParseSub(string input)
        {
            // The whole eight-character byte must match, not just a nibble. An unmatched byte
            // gives an empty prefix, so Value shows no prefix.
            if (input == "01101010")
            {
                return "μ";
            }
            else  if (input == "01101011")
            {
                return "m";
            }
            else
                 return "";
        }

        /// <summary>
        /// Parses the instrument mode.
        /// </summary>
        /// <param name="input">Bits 0-7 of the 9th byte.</param>
        /// <returns>String representation of the mode</returns>
        public string ParseMode(string input)
        {
            // Seven whole-byte patterns map to unit symbols; anything else returns "", which
            // UpdateResult treats as an unknown unit.
            if (input == "01101010")
            {
                return "V";
            }
            else if (input == "01101011")
            {
                return "A";
            }
            else if (input == "10101001")
            {
                return "°C";
            }
            else if (input == "11101001")
            {
                return "°F";
            }
            else if (input == "01111001")
            {
                return "Hz";
            }
            else if (input == "10001001")
            {
                return "F";
            }
            else  if (input == "01101101")
            {
                return "Ω";
            }
            else
                return "";
        }

        /// <summary>
        /// Parses AC or DC Mode.
        /// </summary>
        /// <param name="input">Bits 0-7 of the 2nd byte.</param>
        /// <returns>String containing AC or DC, representing the respective modes.</returns>
        public string ParseACDC(string input)
        {
            // Character 4 is always "0" or "1" for a padded byte string, so the empty-string
            // return is never reached from UpdateResult.
            if (input.Substring(4, 1) == "1")
                return "AC";
            else if (input.Substring(4, 1) == "0")
                return "DC";
            else
                return "";
        }

        /// <summary>
        /// Parses the hold mode bool.
        /// </summary>
        /// <param name="input">Bit 7 of 2nd byte</param>
        /// <returns>If hold mode is on, true. Otherwise, false.</returns>
        public bool ParseHold(string input)
        {
            // The bit is inverted: a "0" at character 1 means hold is active.
            if (input.Substring(1, 1) == "1")
                return false;
            else if (input.Substring(1, 1) == "0")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Parses if the instrument is in auto range mode.
        /// </summary>
        /// <param name="input">Bits 0-7 of the 2nd byte.</param>
        /// <returns>True if in auto range mode otherwise false.</returns>
        public bool IsAuto(string input)
        {
            // Only character 5 is examined; all other bits of the byte are ignored.
            if (input.Substring(5, 1) == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Parses the ohm submultiple
        /// </summary>
        /// <param name="input">0-7 bits of byte 13.</param>
        /// <returns>The ohm submultiple.</returns>
        public string ParseOhmMode(string input)
        {
            // Used only in ohm mode, in place of ParseSub, to read byte 13 as a multiplier prefix.
            if (input == "01101101")
                return "k";
            else if (input == "01110001")
                return "M";
            else
                return "";
        }

        public bool ParseNano(string input)
        {
            // Only the high nibble "1010" means nano; UpdateResult consults this only in farad
            // mode.
            if(input == "1010")
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Parses max/min mode
        /// </summary>
        /// <param name="input">Bits 0-3 of byte 3.</param>
        /// <returns>1 = max, 2 = min, 0 = neither</returns>
        public int ParseMaxMin(string input)
        {
            // Exactly two low-nibble patterns are recognised; all others mean neither max nor min.
            if (input == "1000")
                return 1;
            else if (input == "1100")
                return 2;
            else
                return 0;
        }

        public bool ParseRel(string input)
        {
            // Like ParseHold, the bit is inverted: a "0" at character 2 means relative mode is on.
            if (input.Substring(2, 1) == "0")
                return true;
            else
                return false;
        }
    }
}
