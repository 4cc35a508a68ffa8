using System;
using Zentevik.HeartStart.DataSDK;
using Zentevik.HeartStart.DataSDK.Data;

// Builds a short incident (heart rate and SpO2, a gap, one blood pressure) and prints the
// per-second table; pass "skip" to leave out the seconds with no data.
class Program
{
    static void Main(string[] args)
    {
        IncidentCase incident = new IncidentCase();
        VitalSampleStatus ok = VitalSampleStatus.VALID, bad = VitalSampleStatus.INVALID;
        incident.VitalDataSegments.Add(new VitalDataSegment("hR", MeasurementUnit.PER_MINUTE, 1000,
            new float[] { 80, 82, 85 }, new[] { ok, ok, bad }));
        incident.VitalDataSegments.Add(new VitalDataSegment("hR", MeasurementUnit.PER_MINUTE, 6000,
            new float[] { 90, 91 }, new[] { ok, ok }));
        incident.VitalDataSegments.Add(new VitalDataSegment("spO2", MeasurementUnit.PERCENT, 1000,
            new float[] { 97, 96, 96 }, new[] { ok, ok, ok }));
        incident.Events.Add(new NbpEvent { Time = 2500, Systolic = 128, Diastolic = 84, Mean = 99, Status = ok });

        bool skip = args.Length > 0 && args[0] == "skip";
        PeriodicVitalWithNbpDataTable table = PeriodicVitalWithNbpDataTable.Create(incident, skip);
        Console.WriteLine("sec  HR  status   SpO2  NBP");
        foreach (PeriodicVitalWithNbpDataRow r in table.Select(null, "ElapsedTime"))
        {
            Console.WriteLine("{0,3} {1,4} {2,-8} {3,4}  {4}/{5} ({6})", r.ElapsedTime, r.Hr, r.HrStatus, r.SpO2,
                r.Nbps, r.Nbpd, r.Nbpm);
        }
    }
}
