using System;

namespace ROWStakingReport
{
    /// <summary>
    /// A station along an alignment and the region it lies in; Region -999 means the active
    /// alignment.
    /// </summary>
    public class StationRegion
    {
        public int Region;
        public double Station;

        /// <summary>
        /// Writes the station as the input file does, the inverse of StationRegionFromString:
        /// 1234.56 gives "12+34.56", and region 2 adds " R2".
        /// </summary>
        public string GetFormattedString()
        {
            // Rounded to hundredths first, so 1299.999 gives "13+00.00" rather than "12+100.00".
            long lngHundredths = (long)Math.Round(Station * 100);
            string strStaReg = (lngHundredths / 10000).ToString() + "+" + ((lngHundredths % 10000) / 100.0).ToString("00.00");
            if (Region != -999)
            {
                strStaReg += " R" + Region.ToString();
            }
            return strStaReg;
        }
    }
}
