namespace ROWStakingReport
{
    /// <summary>
    /// One point line of the input file, as read by GetPointDataFromFile.
    /// </summary>
    public class PointData
    {
        public string Name;
        public string Category;
        public string Type;
        public StationRegion StationRegion;
        public double Offset;
        public double X;
        public double Y;
    }
}
