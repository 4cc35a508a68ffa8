using System.Data;

namespace Zentevik.HeartStart.DataSDK.Data
{
    public partial class PeriodicVitalWithNbpDataTable
    {
        /// <summary>
        /// Turns the incident's blood-pressure events into the NBP columns: each event's values hold
        /// from its second (rounded up, as segment starts are) until the next event's second, over
        /// the rows the segments gave; no row is added, so FillGaps still finds the span at its ends.
        /// </summary>
        private void SynthesisNbpVitals(EventCollection events)
        {
            if (events == null)
                return;

            foreach (IncidentEvent ev in events)
            {
                NbpEvent nbp = ev as NbpEvent;
                if (nbp == null)
                    continue;

                int et = (nbp.Time + 999) / 1000;
                foreach (PeriodicVitalWithNbpDataRow r in Rows)
                {
                    if (r.ElapsedTime < et)
                        continue;
                    r.Nbps = (decimal)nbp.Systolic;
                    r.NbpsStatus = nbp.Status;
                    r.Nbpd = (decimal)nbp.Diastolic;
                    r.NbpdStatus = nbp.Status;
                    r.Nbpm = (decimal)nbp.Mean;
                    r.NbpmStatus = nbp.Status;
                }

                mNbpsColumn.ExtendedProperties["unit"] = MeasurementUnit.MMHG;
                mNbpdColumn.ExtendedProperties["unit"] = MeasurementUnit.MMHG;
                mNbpmColumn.ExtendedProperties["unit"] = MeasurementUnit.MMHG;
            }
        }
    }
}
