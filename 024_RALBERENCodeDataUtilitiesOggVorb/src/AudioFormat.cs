namespace RALBEREN.CodeData.Utilities.Riff
{
	/// <summary>
	/// The format tag of a WAVE fmt chunk.
	/// </summary>
	public enum AudioFormat : short
	{
		PCM = 1
	}
}
