#if NEMSIS350
// The 3.5.0 assembly links this file too.
using nemsis350ems;
#else
using nemsis334ems;
#endif

/// <summary>
/// This is a property holder only; nothing here checks or links IsPTA and PTANull.
/// </summary>
public class customEVitalsGroup
{
    public string TZString { get; set; }
    public YesNoValues IsPTA { get; set; }
    public string PTANull { get; set; }
}
