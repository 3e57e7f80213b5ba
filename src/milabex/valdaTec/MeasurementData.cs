/*
 * Describes one measurement: its overall quantity, four component quantities with units, and the
 * BOQ items it feeds, each carrying its own quantity and operation sign. The constructor creates
 * the arrays and both lists, so they are not null on a new instance; CostOSBOQItems is not created
 * and starts null.
 */
using System.Collections.Generic;

namespace valdaTec
{
    public class MeasurementData
    {
        public MeasurementData()
        {
            Qnts = new double[4];
            // Each unit starts as an empty string, one per slot of Qnts.
            QntsUnits = new[] {"", "", "", ""};
            BOQItems = new List<BOQItemData>();
            BOQItemsAdded = new List<BOQItemData>();
        }

        public string ProjCode { get; set; }
        public System.Guid Id { get; set; }
        public string Description { get; set; }
        //1= Direct 2= Inverse
        //0= Neutral (used when multiple measurements are involved in matching with inverse meas.)
        public int Operation { get; set; } 
        public double Quantity { get; set; }
        public double[] Qnts { get; set; }
        public string[] QntsUnits { get; set; }
        public string Unit { get; set; }
        public List<BOQItemData> BOQItems { get; set; }
        public List<BOQItemData> BOQItemsAdded { get; set; }
        public BOQItemData[] CostOSBOQItems { get; set; }
        public string Category { get; set; }

        public string Notes { get; set; }
    }

    public class BOQItemData
    {
        public BOQItemData(int id, double qnt, int operation)
        {
            Id = id;
            Quantity = qnt;
            Operation = operation;
        }
        public int Id { get; set; } //BOQ Item ID
        public double Quantity { get; set; } //quantity of that item
        public int Operation { get; set; } //positive = add .. negative=substract
    }
}
