/*
 * Plain data holders for assembly measurement summaries, per-measurement quantities, the
 * measurements and values tied to a BOQ item, and the mapping of a BOQ item's old ID to its new
 * one.
 */
namespace valdaTec {
    public class AssemblyMeasurementsInfo {
        public bool SingleMeasurement { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public System.Guid[] MeasurementIds { get; set; } //is also the number of measurements for this assembly
    }

    public class AssemblyParameterMeasurement {
        public AssemblyParameterMeasurement()
        {
            // Every new instance starts with four quantity slots, all zero.
            Qnts = new double[4];
        }

        public System.Guid MeasurementId { get; set; }

        public string Description { get; set; }

        public double[] Qnts { get; set; }

        public string Unit { get; set; }
    }

    public class BOQItemMeasurements {
        public int Id { get; set; }
        public System.Guid[] MeasurementIds { get; set; }
        public double[] Value { get; set; }
    }

    public class BOQItemUpdate {
        public int OldId { get; set; }
        public int NewId { get; set; }
    }
}
