/*
 * Converts raw ADC readings into display text, and gives the scale endpoints for each sensor type
 * ID. GetScaledADCValue maps the raw value onto a fraction where raw 2768 is 0 and raw 62768 is 1.
 * It then chooses a multiplier, an offset, a number of decimals and a unit by sensor ID.
 * GetSpanAndZero returns, for the same IDs, the reading at fraction 0 as ScZero and the reading at
 * fraction 1 as ScSpan. Both methods look up IWCTTSpan by location for IDs 110 to 113, and neither
 * writes any field.
 */
using System;
using System.Windows.Forms;

namespace PCConfig
{
    public partial class IWRConsole : UserControl
    {
        /// <summary>
        /// Turns one raw reading into text such as "20.00 °C". The raw value is normalised once,
        /// then the switch on uiSensorID chooses the scaling. Location matters only for IDs 110 to
        /// 113. Any ID without a case, such as 70 or 74, falls to the default and is shown as a
        /// percentage. Every branch assigns return_str, so the result is never null.
        /// </summary>
        private string GetScaledADCValue(double fExtractedADCValue, uint uiSensorID, uint location)
        {
            string return_str;
            double fNormalisedADCValue;

            // Raw 2768 gives 0.0, raw 32768 gives 0.5 and raw 62768 gives 1.0. Nothing clamps the
            // result, so raws below 2768 give negative readings. Raws above 62768 read past full
            // scale, and every case passes these through unchanged.
            fNormalisedADCValue = (fExtractedADCValue - 2768) / 60000;

            // Each case computes fraction × multiplier + offset, where the multiplier is the
            // full-scale reading minus the zero reading. The number after N in the format sets the
            // decimal places.
            switch (uiSensorID)
            {
                case 1:
                    // ID 1 at fraction 0.5 gives 0.5 × 50 = 25, shown as "25.00 mbar g".
                    return_str = String.Format("{0:N2} mbar g", fNormalisedADCValue * 50);
                    break;
                case 2:
                    return_str = String.Format("{0:N2} mbar g", fNormalisedADCValue * 100);
                    break;
                case 3:
                    return_str = String.Format("{0:N1} mbar g", fNormalisedADCValue * 250);
                    break;
                case 4:
                    return_str = String.Format("{0:N1} mbar g", fNormalisedADCValue * 500);
                    break;
                case 5:
                    return_str = String.Format("{0:N1} mbar g", fNormalisedADCValue * 750);
                    break;
                case 6:
                    return_str = String.Format("{0:N1} mbar g", fNormalisedADCValue * 1000);
                    break;
                case 7:
                    return_str = String.Format("{0:N1} mbar Abs", fNormalisedADCValue * 500);
                    break;
                case 8:
                    return_str = String.Format("{0:N1} mbar Abs", fNormalisedADCValue * 750);
                    break;
                case 9:
                    return_str = String.Format("{0:N1} mbar Abs", fNormalisedADCValue * 1000);
                    break;
                case 10:
                    return_str = String.Format("{0:N3} Bar g", fNormalisedADCValue * 1);
                    break;
                case 11:
                    // Offset scale: fraction 0 reads -1 Bar and fraction 1 reads 24 Bar, matching
                    // ScZero -1 and ScSpan 24 in GetSpanAndZero.
                    return_str = String.Format("{0:N2} Bar g", fNormalisedADCValue * 25 - 1);
                    break;
                case 12:
                    return_str = String.Format("{0:N3} Bar g", fNormalisedADCValue * 6);
                    break;
                case 13:
                    // Fraction 0 reads -1 and fraction 1 reads 9, the range that GetSpanAndZero
                    // reports as ScZero -1 and ScSpan 9.
                    return_str = String.Format("{0:N3} Bar g", fNormalisedADCValue * 10 - 1);
                    break;
                case 14:
                    return_str = String.Format("{0:N3} Bar g", fNormalisedADCValue * 10);
                    break;
                case 15:
                    return_str = String.Format("{0:N2} Bar g", fNormalisedADCValue * 16);
                    break;
                case 16:
                    return_str = String.Format("{0:N2} Bar g", fNormalisedADCValue * 25);
                    break;
                case 17:
                    return_str = String.Format("{0:N2} Bar g", fNormalisedADCValue * 40);
                    break;
                case 18:
                    return_str = String.Format("{0:N2} Bar g", fNormalisedADCValue * 100);
                    break;
                case 19:
                    return_str = String.Format("{0:N1} Bar g", fNormalisedADCValue * 250);
                    break;
                case 20:
                    return_str = String.Format("{0:N1} Bar g", fNormalisedADCValue * 400);
                    break;
                case 21:
                    return_str = String.Format("{0:N2} psi g", fNormalisedADCValue * 15);
                    break;
                case 22:
                    return_str = String.Format("{0:N2} psi g", fNormalisedADCValue * 30);
                    break;
                case 23:
                    // The multiplier is 150 + 14.5, so fraction 0 reads -14.5 psi and fraction 1
                    // reads exactly 150 psi. Raw 14768 (fraction 0.2) gives 0.2 × 164.5 - 14.5 =
                    // 18.4, shown as "18.4 psi g".
                    return_str = String.Format("{0:N1} psi g", fNormalisedADCValue * (150 + 14.5) - 14.5);
                    break;
                case 24:
                    return_str = String.Format("{0:N2} psi g", fNormalisedADCValue * 75);
                    break;
                case 25:
                    return_str = String.Format("{0:N2} psi g", fNormalisedADCValue * 100);
                    break;
                case 26:
                    // Same pattern with a 350 psi top: fraction 0 reads -14.5 and fraction 1 reads
                    // 350.
                    return_str = String.Format("{0:N1} psi g", fNormalisedADCValue * (350 + 14.5) - 14.5);
                    break;
                case 27:
                    return_str = String.Format("{0:N1} psi g", fNormalisedADCValue * 150);
                    break;
                case 28:
                    return_str = String.Format("{0:N1} psi g", fNormalisedADCValue * 300);
                    break;
                case 29:
                    return_str = String.Format("{0:N1} psi g", fNormalisedADCValue * 750);
                    break;
                case 30:
                    // N0 rounds to whole psi and also inserts the current culture's group
                    // separators, so ID 32 at fraction 1 prints as "5,800 psi g" under an English
                    // culture.
                    return_str = String.Format("{0:N0} psi g", fNormalisedADCValue * 1500);
                    break;
                case 31:
                    return_str = String.Format("{0:N0} psi g", fNormalisedADCValue * 3600);
                    break;
                case 32:
                    return_str = String.Format("{0:N0} psi g", fNormalisedADCValue * 5800);
                    break;
                case 33:
                    return_str = String.Format("{0:N3} psi g", fNormalisedADCValue * 1);
                    break;
                case 34:
                    return_str = String.Format("{0:N3} psi g", fNormalisedADCValue * 2);
                    break;
                case 35:
                    return_str = String.Format("{0:N3} psi g", fNormalisedADCValue * 5);
                    break;
                case 36:
                    return_str = String.Format("{0:N3} psi g", fNormalisedADCValue * 8);
                    break;
                case 37:
                    return_str = String.Format("{0:N3} psi g", fNormalisedADCValue * 10);
                    break;
                case 38:
                    return_str = String.Format("{0:N2} psi g", fNormalisedADCValue * 15);
                    break;
                case 39:
                    return_str = String.Format("{0:N3} psi Abs", fNormalisedADCValue * 5);
                    break;
                case 40:
                    return_str = String.Format("{0:N3} psi Abs", fNormalisedADCValue * 10);
                    break;
                case 41:
                    return_str = String.Format("{0:N2} psi Abs", fNormalisedADCValue * 15);
                    break;
                case 42:
                    // Temperature with an offset: ID 42 runs from -40 °C at fraction 0 to 80 °C at
                    // fraction 1. Raw 32768 (fraction 0.5) gives 0.5 × 120 - 40 = 20, shown as
                    // "20.00 °C".
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 120 - 40);
                    break;
                case 43:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 160 - 40);
                    break;
                case 44:
                    return_str = String.Format("{0:N2} %RH", fNormalisedADCValue * 100);
                    break;
                case 45:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 500);
                    break;
                case 46:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 1200);
                    break;
                case 47:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 500);
                    break;
                case 48:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 1200);
                    break;
                case 49:
                    // Range -50 to 200 °C. Fraction 0.5 gives 0.5 × 250 - 50 = 75, shown as "75.00
                    // °C".
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 250 - 50);
                    break;
                case 50:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 1000 - 200);
                    break;
                case 51:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 500 - 100);
                    break;
                case 52:
                    return_str = String.Format("{0:N1} Bar g", fNormalisedADCValue * 160);
                    break;
                case 53:
                    // Live-zero current: fraction 0 reads 4 mA and fraction 1 reads 20 mA. Raw
                    // 32768 gives 0.5 × 16 + 4 = 12, shown as "12.000 mA".
                    return_str = String.Format("{0:N3} mA", fNormalisedADCValue * 16 + 4);
                    break;
                case 54:
                    return_str = String.Format("{0:N3} mA", fNormalisedADCValue * 20);
                    break;
                case 55:
                    return_str = String.Format("{0:N3} mA", fNormalisedADCValue * 10);
                    break;
                case 56:
                    return_str = String.Format("{0:N3} V", fNormalisedADCValue * 10);
                    break;
                case 57:
                    // Fraction 0 reads 1 V and fraction 1 reads 5 V, so fraction 0.5 gives 3.000
                    // V.
                    return_str = String.Format("{0:N3} V", fNormalisedADCValue * 4 + 1);
                    break;
                case 58:
                    return_str = String.Format("{0:N1} mV", fNormalisedADCValue * 1000);
                    break;
                case 59:
                    return_str = String.Format("{0:N3} V", fNormalisedADCValue * 5);
                    break;
                case 60:
                    return_str = String.Format("{0:N3} V", fNormalisedADCValue * 24);
                    break;
                case 61:
                    return_str = String.Format("{0:N1} mVac", fNormalisedADCValue * 200);
                    break;
                case 62:
                    return_str = String.Format("{0:N2} mVac", fNormalisedADCValue * 50);
                    break;
                case 63:
                    return_str = String.Format("{0:N1} mVac", fNormalisedADCValue * 330);
                    break;
                case 64:
                    return_str = String.Format("{0:N1} mVac", fNormalisedADCValue * 500);
                    break;
                // IDs 65 and 76 share one scale and label, as do 66 and 77 below. GetSpanAndZero
                // groups them the same way.
                case 65:
                case 76:
                    return_str = String.Format("{0:N3} mA sink", fNormalisedADCValue * 16 + 4);
                    break;
                case 66:
                case 77:
                    return_str = String.Format("{0:N3} mA sink", fNormalisedADCValue * 20);
                    break;
                case 67:
                    return_str = String.Format("{0:N3} mA sink", fNormalisedADCValue * 10);
                    break;
                case 68:
                    return_str = String.Format("{0:N3} V", fNormalisedADCValue * 27);
                    break;
                case 69:
                    return_str = String.Format("{0:N3} Bar Abs", fNormalisedADCValue * 2);
                    break;
                case 73:
                    // Pulse counts skip normalisation. The raw value is printed with default
                    // formatting and without the 2768 subtraction, so raw 150 gives "150 Pulses".
                    // GetSpanAndZero has no case for 73 and returns its default 100 and 0.
                    return_str = String.Format("{0} Pulses", fExtractedADCValue);
                    break;
                // IDs 75 and 93 repeat the -40 to 120 °C scale of ID 43.
                case 75:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 160 - 40);
                    break;
                case 93:
                    return_str = String.Format("{0:N2} °C", fNormalisedADCValue * 160 - 40);
                    break;
                // IDs 110 to 113 share one branch. Its full scale comes from IWCTTSpan and is
                // chosen by location rather than by the ID.
                case 113:
                case 111:
                case 112:
                case 110:
                    uint temp_rms_span = 0;

                    // Location is 1-based: location 1 reads IWCTTSpan[0] and location 5 reads
                    // IWCTTSpan[4]. Any other location, including 0, leaves temp_rms_span at 0.
                    // Only these five values ever reach the array.
                    if (location == 1) temp_rms_span = IWCTTSpan[0];
                    else if (location == 2) temp_rms_span = IWCTTSpan[1];
                    else if (location == 3) temp_rms_span = IWCTTSpan[2];
                    else if (location == 4) temp_rms_span = IWCTTSpan[3];
                    else if (location == 5) temp_rms_span = IWCTTSpan[4];

                    // A zero span, whether stored in IWCTTSpan or left by an unmatched location,
                    // produces the text "Unknown Arms" instead of a number.
                    if (temp_rms_span != 0)
                    {
                        // The uint span times the double fraction gives a double, which is then
                        // divided by 2.828427125. With a span of 100 and raw 62768 (fraction 1),
                        // the result is 100 / 2.828427125 ≈ 35.355, shown as "35.355 Arms".
                        return_str = String.Format("{0:N3} Arms", (temp_rms_span * fNormalisedADCValue) / 2.828427125);
                    }
                    else
                    {
                        return_str = "Unknown Arms";
                    }
                    break;

                // Unlisted IDs show the fraction as a percentage, so raw 32768 gives "50.00 %" and
                // raw 2000 gives a negative percentage.
                default:
                    return_str = String.Format("{0:N2} %", fNormalisedADCValue * 100);
                    break;
            }

            return return_str;
        }

        /// <summary>
        /// Reports the scale for a sensor ID as two numbers. ScZero is the reading at fraction 0
        /// (raw 2768) and ScSpan is the reading at fraction 1 (raw 62768). ScSpan is therefore the
        /// full-scale value, not the width of the range. For every ID except 73, and except an Arms
        /// ID with no span, these endpoints agree with the formula in GetScaledADCValue. Both out
        /// parameters are assigned on every path.
        /// </summary>
        private void GetSpanAndZero(out double ScSpan, out double ScZero, uint uiSensorID, uint location)
        {
            // An ID added to only one of the two switches gets the default 100 and 0 here, or a
            // percentage in GetScaledADCValue. The two methods then disagree for that ID.
            switch (uiSensorID)
            {
                case 1:
                    ScSpan = 50;
                    ScZero = 0;
                    break;
                case 2:
                    ScSpan = 100;
                    ScZero = 0;
                    break;
                case 3:
                    ScSpan = 250;
                    ScZero = 0;
                    break;
                case 4:
                    ScSpan = 500;
                    ScZero = 0;
                    break;
                case 5:
                    ScSpan = 750;
                    ScZero = 0;
                    break;
                case 6:
                    ScSpan = 1000;
                    ScZero = 0;
                    break;
                case 7:
                    ScSpan = 500;
                    ScZero = 0;
                    break;
                case 8:
                    ScSpan = 750;
                    ScZero = 0;
                    break;
                case 9:
                    ScSpan = 1000;
                    ScZero = 0;
                    break;
                case 10:
                    ScSpan = 1;
                    ScZero = 0;
                    break;
                case 11:
                    // Range -1 to 24. Its width, 24 - (-1) = 25, is the multiplier
                    // GetScaledADCValue uses for ID 11.
                    ScSpan = 24;
                    ScZero = -1;
                    break;
                case 12:
                    ScSpan = 6;
                    ScZero = 0;
                    break;
                case 13:
                    ScSpan = 9;
                    ScZero = -1;
                    break;
                case 14:
                    ScSpan = 10;
                    ScZero = 0;
                    break;
                case 15:
                    ScSpan = 16;
                    ScZero = 0;
                    break;
                case 16:
                    ScSpan = 25;
                    ScZero = 0;
                    break;
                case 17:
                    ScSpan = 40;
                    ScZero = 0;
                    break;
                case 18:
                    ScSpan = 100;
                    ScZero = 0;
                    break;
                case 19:
                    ScSpan = 250;
                    ScZero = 0;
                    break;
                case 20:
                    ScSpan = 400;
                    ScZero = 0;
                    break;
                case 21:
                    ScSpan = 15;
                    ScZero = 0;
                    break;
                case 22:
                    ScSpan = 30;
                    ScZero = 0;
                    break;
                case 23:
                    // ID 23 runs from -14.5 to 150, so its width, 164.5, is the multiplier used in
                    // GetScaledADCValue. ID 26 follows the same rule with a top of 350.
                    ScSpan = 150;
                    ScZero = -14.5;
                    break;
                case 24:
                    ScSpan = 75;
                    ScZero = 0;
                    break;
                case 25:
                    ScSpan = 100;
                    ScZero = 0;
                    break;
                case 26:
                    ScSpan = 350;
                    ScZero = -14.5;
                    break;
                case 27:
                    ScSpan = 150;
                    ScZero = 0;
                    break;
                case 28:
                    ScSpan = 300;
                    ScZero = 0;
                    break;
                case 29:
                    ScSpan = 750;
                    ScZero = 0;
                    break;
                case 30:
                    ScSpan = 1500;
                    ScZero = 0;
                    break;
                case 31:
                    ScSpan = 3600;
                    ScZero = 0;
                    break;
                case 32:
                    ScSpan = 5800;
                    ScZero = 0;
                    break;
                case 33:
                    ScSpan = 1;
                    ScZero = 0;
                    break;
                case 34:
                    ScSpan = 2;
                    ScZero = 0;
                    break;
                case 35:
                    ScSpan = 5;
                    ScZero = 0;
                    break;
                case 36:
                    ScSpan = 8;
                    ScZero = 0;
                    break;
                case 37:
                    ScSpan = 10;
                    ScZero = 0;
                    break;
                case 38:
                    ScSpan = 15;
                    ScZero = 0;
                    break;
                case 39:
                    ScSpan = 5;
                    ScZero = 0;
                    break;
                case 40:
                    ScSpan = 10;
                    ScZero = 0;
                    break;
                case 41:
                    ScSpan = 15;
                    ScZero = 0;
                    break;
                case 42:
                    // ScSpan 80 is the top of the -40 to 80 range. The width, 120, is ScSpan minus
                    // ScZero and matches the multiplier for ID 42.
                    ScSpan = 80;
                    ScZero = -40;
                    break;
                case 43:
                    ScSpan = 120;
                    ScZero = -40;
                    break;
                case 44:
                    ScSpan = 100;
                    ScZero = 0;
                    break;
                case 45:
                    ScSpan = 500;
                    ScZero = 0;
                    break;
                case 46:
                    ScSpan = 1200;
                    ScZero = 0;
                    break;
                case 47:
                    ScSpan = 500;
                    ScZero = 0;
                    break;
                case 48:
                    ScSpan = 1200;
                    ScZero = 0;
                    break;
                case 49:
                    ScSpan = 200;
                    ScZero = -50;
                    break;
                case 50:
                    ScSpan = 800;
                    ScZero = -200;
                    break;
                case 51:
                    ScSpan = 400;
                    ScZero = -100;
                    break;
                case 52:
                    ScSpan = 160;
                    ScZero = 0;
                    break;
                case 53:
                    // Range 4 to 20: ScSpan is 20, and the width 16 = ScSpan - ScZero is the
                    // multiplier GetScaledADCValue applies.
                    ScSpan = 20;
                    ScZero = 4;
                    break;
                case 54:
                    ScSpan = 20;
                    ScZero = 0;
                    break;
                case 55:
                    ScSpan = 10;
                    ScZero = 0;
                    break;
                case 56:
                    ScSpan = 10;
                    ScZero = 0;
                    break;
                case 57:
                    ScSpan = 5;
                    ScZero = 1;
                    break;
                case 58:
                    ScSpan = 1000;
                    ScZero = 0;
                    break;
                case 59:
                    ScSpan = 5;
                    ScZero = 0;
                    break;
                case 60:
                    ScSpan = 24;
                    ScZero = 0;
                    break;
                case 61:
                    ScSpan = 200;
                    ScZero = 0;
                    break;
                case 62:
                    ScSpan = 50;
                    ScZero = 0;
                    break;
                case 63:
                    ScSpan = 330;
                    ScZero = 0;
                    break;
                case 64:
                    ScSpan = 500;
                    ScZero = 0;
                    break;
                // IDs 65 and 76 share the 4 to 20 scale, and 66 and 77 share the 0 to 20 scale,
                // mirroring the grouping in GetScaledADCValue.
                case 65:
                case 76:
                    ScSpan = 20;
                    ScZero = 4;
                    break;
                case 66:
                case 77:
                    ScSpan = 20;
                    ScZero = 0;
                    break;
                case 67:
                    ScSpan = 10;
                    ScZero = 0;
                    break;
                case 68:
                    ScSpan = 27;
                    ScZero = 0;
                    break;
                case 69:
                    ScSpan = 2;
                    ScZero = 0;
                    break;
                // IDs 75 and 93 repeat the -40 to 120 endpoints of ID 43.
                case 75:
                    ScSpan = 120;
                    ScZero = -40;
                    break;
                case 93:
                    ScSpan = 120;
                    ScZero = -40;
                    break;
                // Same location lookup as in GetScaledADCValue. The location argument has an
                // effect only for these four IDs.
                case 113:
                case 111:
                case 112:
                case 110:
                    uint temp_rms_span = 0;

                    // Locations 1 to 5 map to IWCTTSpan[0] to IWCTTSpan[4]. Any other location
                    // keeps a span of 0.
                    if (location == 1) temp_rms_span = IWCTTSpan[0];
                    else if (location == 2) temp_rms_span = IWCTTSpan[1];
                    else if (location == 3) temp_rms_span = IWCTTSpan[2];
                    else if (location == 4) temp_rms_span = IWCTTSpan[3];
                    else if (location == 5) temp_rms_span = IWCTTSpan[4];

                    if (temp_rms_span != 0)
                    {
                        // A uint divided by a double literal is a floating division, so a span of
                        // 100 yields about 35.355. This matches the full-scale Arms value that
                        // GetScaledADCValue prints at fraction 1.
                        ScSpan = (temp_rms_span / 2.828427125);
                        ScZero = 0;
                    }
                    else
                    {
                        // With no span available, these IDs get the same 100 and 0 endpoints as
                        // the default. GetScaledADCValue shows "Unknown Arms" for the same inputs.
                        ScSpan = 100;
                        ScZero = 0;
                    }
                    break;

                // IDs with no case here, including 73 and gaps such as 70 to 72, get a 0 to 100
                // scale. For each of them except 73, this matches the percentage that
                // GetScaledADCValue shows.
                default:
                    ScSpan = 100;
                    ScZero = 0;
                    break;
            }
        }

    }
}
