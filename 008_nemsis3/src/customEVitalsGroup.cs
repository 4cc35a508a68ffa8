using nemsis334ems;

/// <summary>
/// This is a property holder only; nothing here checks or links IsPTA and PTANull.
/// </summary>
public class customEVitalsGroup
{
    public string TZString { get; set; }
    public YesNoValues IsPTA { get; set; }
    public string PTANull { get; set; }
}
