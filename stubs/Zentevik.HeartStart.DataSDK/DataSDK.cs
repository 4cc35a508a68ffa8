// Stand-in for the HeartStart monitor data SDK (a device maker's SDK that can't be had here):
// only the members that Zentevik.HeartStart.DataSDK.Data calls, with an incident's vital data
// segments and events held in memory, built by the caller.
using System;
using System.Collections.Generic;

namespace Zentevik.HeartStart.DataSDK
{
    public enum VitalSampleStatus
    {
        VALID,
        INVALID
    }

    public enum MeasurementUnit
    {
        MILLIVOLT,
        MMHG,
        PERCENT,
        PER_MINUTE
    }

    public interface IIncidentCase
    {
        VitalDataSegmentCollection VitalDataSegments { get; }
        EventCollection Events { get; }
    }

    public interface IVitalDataSegment
    {
        int NSamples { get; }
        /// <summary>Milliseconds since the start of the incident.</summary>
        int StartTime { get; }
        int SourceLeadID { get; }
        MeasurementUnit Unit { get; }
        /// <summary>Copies samples from start_index on into data and status; returns how many.</summary>
        int GetData(int start_index, ref float[] data, ref VitalSampleStatus[] status);
    }

    public class VitalDataSegmentCollection : List<IVitalDataSegment>
    {
    }

    public class EventCollection : List<IncidentEvent>
    {
    }

    /// <summary>An event of the incident at Time milliseconds since its start.</summary>
    public class IncidentEvent
    {
        public int Time { get; set; }
    }

    /// <summary>A non-invasive blood pressure measurement.</summary>
    public class NbpEvent : IncidentEvent
    {
        public float Systolic { get; set; }
        public float Diastolic { get; set; }
        public float Mean { get; set; }
        public VitalSampleStatus Status { get; set; }
    }

    public class IncidentCase : IIncidentCase
    {
        public VitalDataSegmentCollection VitalDataSegments { get; } = new VitalDataSegmentCollection();
        public EventCollection Events { get; } = new EventCollection();
    }

    /// <summary>Samples of one lead, one a second from StartTime on.</summary>
    public class VitalDataSegment : IVitalDataSegment
    {
        private readonly float[] mData;
        private readonly VitalSampleStatus[] mStatus;

        public VitalDataSegment(string lead_name, MeasurementUnit unit, int start_time, float[] data, VitalSampleStatus[] status)
        {
            SourceLeadID = ECGLeadLUT.Lookup(lead_name);
            Unit = unit;
            StartTime = start_time;
            mData = data;
            mStatus = status;
        }

        public int NSamples { get { return mData.Length; } }
        public int StartTime { get; }
        public int SourceLeadID { get; }
        public MeasurementUnit Unit { get; }

        public int GetData(int start_index, ref float[] data, ref VitalSampleStatus[] status)
        {
            int n = Math.Max(0, Math.Min(mData.Length - start_index, Math.Min(data.Length, status.Length)));
            Array.Copy(mData, start_index, data, 0, n);
            Array.Copy(mStatus, start_index, status, 0, n);
            return n;
        }
    }

    /// <summary>Lead and trend names to source lead ids; -1 for a name it doesn't know.</summary>
    public static class ECGLeadLUT
    {
        private static readonly string[] mNames =
        {
            "etCO2", "awRR", "temp", "hR", "ibpP1s", "ibpP1d", "ibpP1m", "ibpP2s", "ibpP2d", "ibpP2m",
            "spO2", "pulse", "nbps", "nbpd", "nbpm"
        };

        public static int Lookup(string lead_name)
        {
            return Array.IndexOf(mNames, lead_name);
        }
    }
}
