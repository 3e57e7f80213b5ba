/*
 * Runs xUnit facts on the valdaTec records and callback delegates by invoking them directly. The
 * first fact binds a lambda to each callback type and calls them in a fixed order that fills one
 * shared log list, so its expected array depends on that order. The other facts check constructor
 * defaults and that passed values come back unchanged.
 */
using System;
using Xunit;

namespace valdaTec
{
    public class RecordsTests
    {
        [Fact]
        public void HostCallbacksGetTheRecordsAndAnswer()
        {
            var log = new System.Collections.Generic.List<string>();
            // Logs every window title but answers true only when doing is 2, so "Take-off" yields
            // true and "Drawings" yields false.
            WindowEventsCallback windowEvents = (which, doing, wdwSpec) => { log.Add(wdwSpec.WdwTitle); return doing == 2; };
            Assert.True(windowEvents("main", 2, new WindowSpec("Take-off")));
            Assert.False(windowEvents("main", 1, new WindowSpec("Drawings")));

            UpdateMeasurementCallback update = m => m.Description == "Wall";
            Assert.True(update(new MeasurementData { Description = "Wall" }));
            CreateBOQsFromMeasurementsCallback createBOQs = ms => Array.ConvertAll(ms, m => m.Description);
            Assert.Equal(new[] { "Slab" }, createBOQs(new[] { new MeasurementData { Description = "Slab" } }));

            TrackSyncProgressCallback track = (tot, cur) => log.Add(cur + "/" + tot);
            GetSelectedDrawingsCallback getDrawings = d => log.AddRange(d);
            FocusMainFormCallback focus = () => log.Add("focus");
            GarbageCollect collect = () => log.Add("collect");
            track(10, 3);
            getDrawings(new[] { "A-101", "A-102" });
            focus();
            collect();
            // Entries follow call order: both titles, then "3/10" because track prints cur before
            // tot, then both drawing names, focus and collect.
            Assert.Equal(new[] { "Take-off", "Drawings", "3/10", "A-101", "A-102", "focus", "collect" }, log);
        }

        [Fact]
        public void NewMeasurementHasEmptyQuantitiesAndOwnLists()
        {
            var msrmnt = new MeasurementData();
            Assert.Equal(new double[4], msrmnt.Qnts);
            Assert.Equal(new[] { "", "", "", "" }, msrmnt.QntsUnits);
            Assert.Empty(msrmnt.BOQItems);
            Assert.Empty(msrmnt.BOQItemsAdded);
            // A new measurement must start with four zero quantities, four empty unit strings and
            // two distinct empty lists, so adding to one list never shows in the other.
            Assert.NotSame(msrmnt.BOQItems, msrmnt.BOQItemsAdded);

            var link = new BOQItemData(7, 12.5, -1);
            Assert.Equal(7, link.Id);
            Assert.Equal(12.5, link.Quantity);
            Assert.Equal(-1, link.Operation);
        }

        [Fact]
        public void BOQItemKeepsEachArgumentInItsProperty()
        {
            var item = new BOQItem(3, 1, 2, "01.02", "Concrete", "m3", 95.5);
            Assert.Equal(3, item.Id);
            Assert.Equal(1, item.ParentId);
            Assert.Equal(2, item.ItemType);
            Assert.Equal("01.02", item.Code);
            Assert.Equal("Concrete", item.Description);
            Assert.Equal("m3", item.Unit);
            Assert.Equal(95.5, item.Price);
        }

        [Fact]
        public void AssemblyRecordsPassToTheHost()
        {
            Assert.Equal(new double[4], new AssemblyParameterMeasurement().Qnts);

            var assembly = new AssemblySpec();
            AssemblySpec received = null;
            UpdateAssemblyParametersValuesCallback updateParameters = a => received = a;
            updateParameters(assembly);
            // Assert.Same requires the callback to receive the very instance passed in.
            Assert.Same(assembly, received);
        }
    }
}
