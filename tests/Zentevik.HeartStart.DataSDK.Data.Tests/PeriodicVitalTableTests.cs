using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Zentevik.HeartStart.DataSDK;
using Zentevik.HeartStart.DataSDK.Data;

public class PeriodicVitalTableTests
{
    const VitalSampleStatus OK = VitalSampleStatus.VALID, BAD = VitalSampleStatus.INVALID;

    /// <summary>
    /// Builds one segment of n samples, where sample i has value(i). From the tests, sample i falls
    /// at second start_ms/1000 + i. bad_at marks the one sample at that index INVALID; the default
    /// -1 matches no index, so every sample is VALID.
    /// </summary>
    static VitalDataSegment Seg(string lead, MeasurementUnit unit, int start_ms, int n, Func<int, float> value, int bad_at = -1)
    {
        return new VitalDataSegment(lead, unit, start_ms, Enumerable.Range(0, n).Select(value).ToArray(),
            Enumerable.Range(0, n).Select(i => i == bad_at ? BAD : OK).ToArray());
    }

    // A minute of HR, SpO2 and EtCO2 with no data from second 30 to 39, and two blood pressures.
    static IncidentCase Incident()
    {
        IncidentCase c = new IncidentCase();
        // Seconds 0 to 29 hold 60 + i, so second 1 is 61. Sample 5 is invalid, which is why second
        // 5 is BAD and second 6 is OK.
        c.VitalDataSegments.Add(Seg("hR", MeasurementUnit.PER_MINUTE, 0, 30, i => 60 + i, bad_at: 5));
        // The 28 samples starting at 1500 ms land on seconds 2 to 29, so second 1 has no SpO2.
        c.VitalDataSegments.Add(Seg("spO2", MeasurementUnit.PERCENT, 1500, 28, i => 95));
        c.VitalDataSegments.Add(Seg("etCO2", MeasurementUnit.MMHG, 0, 30, i => 35.5f));
        // Lead II covers seconds 30 to 39, yet those seconds get no row, so this segment alone
        // never makes a row.
        c.VitalDataSegments.Add(Seg("II", MeasurementUnit.MILLIVOLT, 30000, 10, i => 1));
        // Seconds 40 to 59 hold 100 + i: second 41 is 101 and second 59 is 119.
        c.VitalDataSegments.Add(Seg("hR", MeasurementUnit.PER_MINUTE, 40000, 20, i => 100 + i));
        c.VitalDataSegments.Add(Seg("spO2", MeasurementUnit.PERCENT, 40000, 20, i => 97));
        c.VitalDataSegments.Add(Seg("etCO2", MeasurementUnit.MMHG, 40000, 20, i => 38));
        // This one invalid sample comes after the first HR segment, so second 10 ends up 200 and
        // BAD instead of 70 and OK.
        c.VitalDataSegments.Add(Seg("hR", MeasurementUnit.PER_MINUTE, 10000, 1, i => 200, bad_at: 0));
        c.Events.Add(new NbpEvent { Time = 20000, Systolic = 120, Diastolic = 80, Mean = 93, Status = OK });
        // This is not a blood pressure event, so the NBP columns ignore it.
        c.Events.Add(new IncidentEvent { Time = 30000 });
        // The reading at 44.2 s is marked invalid. It takes effect from second 45 and carries BAD
        // to the end of the table.
        c.Events.Add(new NbpEvent { Time = 44200, Systolic = 131, Diastolic = 85, Mean = 100, Status = BAD });
        return c;
    }

    /// <summary>
    /// ToDictionary throws on a repeated ElapsedTime, so every test using this also checks there is
    /// one row per second.
    /// </summary>
    static Dictionary<int, T> BySecond<T>(IEnumerable<T> rows) where T : PeriodicVitalDataRow
    {
        return rows.ToDictionary(r => r.ElapsedTime);
    }

    [Fact]
    public void OneRowASecondWithTheSegmentsValuesAndStatuses_SkippingSecondsWithNoData()
    {
        PeriodicVitalDataTable table = PeriodicVitalDataTable.Create(Incident());
        var rows = BySecond(table);

        Assert.Equal(Enumerable.Range(0, 30).Concat(Enumerable.Range(40, 20)), rows.Keys.OrderBy(k => k));
        Assert.Equal(61m, rows[1].Hr);
        Assert.Equal(BAD, rows[5].HrStatus);
        Assert.Equal(OK, rows[6].HrStatus);
        Assert.Equal(119m, rows[59].Hr);
        Assert.Equal(35.5m, rows[12].EtCO2);
        // SpO2 starts at 1.5 s, so its first sample is second 2.
        Assert.Equal(0m, rows[1].SpO2);
        Assert.Equal(95m, rows[2].SpO2);
        Assert.Equal(95m, rows[29].SpO2);
        // The later segment for second 10 overwrites the first.
        Assert.Equal(200m, rows[10].Hr);
        Assert.Equal(BAD, rows[10].HrStatus);
        // DataTable.GetChanges returns null when nothing is pending. Either null or zero rows
        // means Create accepted its rows.
        Assert.Equal(0, table.GetChanges() == null ? 0 : table.GetChanges().Rows.Count);
    }

    [Fact]
    public void KeepingSecondsWithNoDataFillsTheGapWithDefaults()
    {
        PeriodicVitalDataTable table = PeriodicVitalDataTable.Create(Incident(), false);
        var rows = BySecond(table);

        Assert.Equal(Enumerable.Range(0, 60), rows.Keys.OrderBy(k => k));
        // A second added for the gap has 0 for its value and VALID for its status.
        Assert.Equal(0m, rows[35].Hr);
        Assert.Equal(OK, rows[35].HrStatus);
        Assert.Equal(100m, rows[40].Hr);
    }

    [Fact]
    public void NbpColumnsHoldEachBloodPressureFromItsSecondUntilTheNext()
    {
        var skipped = BySecond(PeriodicVitalWithNbpDataTable.Create(Incident()));
        Assert.Equal(50, skipped.Count);
        Assert.Equal(0m, skipped[19].Nbps);
        Assert.Equal(120m, skipped[20].Nbps);
        Assert.Equal(80m, skipped[29].Nbpd);
        Assert.Equal(93m, skipped[29].Nbpm);
        Assert.Equal(OK, skipped[29].NbpsStatus);
        // The second reading, at 44.2 s, starts at second 45.
        Assert.Equal(120m, skipped[44].Nbps);
        Assert.Equal(131m, skipped[45].Nbps);
        Assert.Equal(85m, skipped[59].Nbpd);
        Assert.Equal(100m, skipped[59].Nbpm);
        Assert.Equal(BAD, skipped[59].NbpmStatus);
        Assert.Equal(101m, skipped[41].Hr);

        // Seconds added for the gap come after the NBP readings and keep the defaults.
        var kept = BySecond(PeriodicVitalWithNbpDataTable.Create(Incident(), false));
        Assert.Equal(60, kept.Count);
        Assert.Equal(0m, kept[35].Nbps);
        Assert.Equal(120m, kept[40].Nbps);
    }

    [Fact]
    public void NoIncidentGivesNoTableAndAnEmptyIncidentAnEmptyTable()
    {
        Assert.Null(PeriodicVitalDataTable.Create(null));
        Assert.Null(PeriodicVitalWithNbpDataTable.Create(null));
        IncidentCase empty = new IncidentCase();
        // Even with empty seconds kept, an NBP event with no vital segments gives no rows.
        empty.Events.Add(new NbpEvent { Time = 1000, Systolic = 120 });
        Assert.Empty(PeriodicVitalDataTable.Create(empty, false));
        Assert.Empty(PeriodicVitalWithNbpDataTable.Create(empty, false));
    }

    [Fact]
    public void ColumnsKnowTheirUnitAndTheirPartner()
    {
        PeriodicVitalWithNbpDataTable table = PeriodicVitalWithNbpDataTable.Create(Incident());

        Assert.Equal(MeasurementUnit.PERCENT, table.DataUnit("SpO2"));
        Assert.Equal(MeasurementUnit.MMHG, table.DataUnit("Nbps"));
        // No segment for the trend: the default unit.
        Assert.Equal(MeasurementUnit.MILLIVOLT, table.DataUnit("Temp"));
        Assert.Throws<KeyNotFoundException>(() => table.DataUnit("NoSuchColumn"));
        Assert.Throws<ArgumentNullException>(() => table.DataUnit((string)null));

        var hr = table.Columns["Hr"];
        var hrStatus = table.Columns["HrStatus"];
        Assert.True(PeriodicVitalDataTable.IsValueColumn(hr));
        Assert.False(PeriodicVitalDataTable.IsStatusColumn(hr));
        Assert.True(PeriodicVitalDataTable.IsStatusColumn(hrStatus));
        Assert.False(PeriodicVitalDataTable.IsValueColumn(table.Columns["ElapsedTime"]));
        Assert.Same(hrStatus, PeriodicVitalDataTable.GetCorrespondingStatusColumn(hr));
        Assert.Same(hr, PeriodicVitalDataTable.GetCorrespondingValueColumn(hrStatus));
        // A value column has no partner value column, so this returns null.
        Assert.Null(PeriodicVitalDataTable.GetCorrespondingValueColumn(hr));
    }
}
