/*
 * Collects encoder counters for bytes, pages, blocks, packets and samples, all starting at zero,
 * and formats them as one line of text.
 */
namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	public class EncoderStatistics
	{
		/// <summary>
		/// Because these are fields, each one can be passed by ref, which is how WritePage's ref
		/// long parameters take them.
		/// </summary>
		public long BytesWritten;
		public long PagesWritten;
		public long BlocksAnalyzed;
		public long PacketsWritten;
		public long SamplesEncoded;

		public EncoderStatistics()
		{
			BytesWritten = 0;
			PagesWritten = 0;
			BlocksAnalyzed = 0;
			PacketsWritten = 0;
			SamplesEncoded = 0;
		}

		public override string ToString()
		{
			return string.Format(
				"Bytes written: {0}, Pages written: {1}, Blocks analyzed: {2}, Packets written: {3}, Samples encoded: {4}",
				BytesWritten, PagesWritten, BlocksAnalyzed, PacketsWritten, SamplesEncoded );
		}
	}
}
