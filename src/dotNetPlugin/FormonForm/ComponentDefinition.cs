/*
 * Declares delegate types, signatures only, for callbacks on window events, main form focus,
 * measurement updates, drawing selection, BOQ creation, sync progress, garbage collection and
 * assembly parameter updates.
 */
namespace valdaTec
{
    public delegate bool WindowEventsCallback(string whichWindow, int doingWhat, WindowSpec wdwSpec);
    public delegate void FocusMainFormCallback();
    public delegate bool UpdateMeasurementCallback(MeasurementData msrmntDetails);
    public delegate void GetSelectedDrawingsCallback(string[] drawings);
    public delegate string[] CreateBOQsFromMeasurementsCallback(MeasurementData[] msrmnts);
    /// <summary>
    /// Reports progress as the current element against the total element count.
    /// </summary>
    public delegate void TrackSyncProgressCallback(int totElements, int curElement);
    public delegate void GarbageCollect();//garbage collection
    public delegate void UpdateAssemblyParametersValuesCallback(AssemblySpec assembly);//update calculation of parameters
}
