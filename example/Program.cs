/*
 * Prices one measurement against a three-item BOQ table by passing it to a
 * CreateBOQsFromMeasurementsCallback lambda, which prints one line per linked BOQ item.
 */
using System;
using System.Linq;
using valdaTec;

//the host's BOQ table: position in the table is the item's Id
var boq = new[]
{
    new BOQItem(0, -1, 0, "01", "Structure", "", 0),
    new BOQItem(1, 0, 1, "01.01", "Concrete C25/30", "m3", 95.50),
    new BOQItem(2, 0, 1, "01.02", "Reinforcement steel", "kg", 1.20)
};

var msrmnt = new MeasurementData { Id = Guid.NewGuid(), Description = "Slab level 1", Quantity = 12.5, Unit = "m3" };
msrmnt.BOQItems.Add(new BOQItemData(1, 12.5, 1));
msrmnt.BOQItems.Add(new BOQItemData(2, 1250, 1));

// Each link's Id indexes boq directly, so Ids must equal table positions; link 1 prints 12.5 m3 x
// 95.50 = 1193.75.
CreateBOQsFromMeasurementsCallback createBOQs = msrmnts => msrmnts
    .SelectMany(m => m.BOQItems)
    .Select(l => { var item = boq[l.Id]; return $"{item.Code} {item.Description}: {l.Quantity} {item.Unit} x {item.Price:0.00} = {l.Quantity * item.Price:0.00}"; })
    .ToArray();

foreach (var line in createBOQs(new[] { msrmnt }))
    Console.WriteLine(line);
