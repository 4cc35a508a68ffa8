/*
 * Carries the encoder's settings, with defaults set in the constructor, and formats them as one
 * line through ToString.
 */
namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	public class EncoderOptions
	{
		public int ChannelCount { get; set; }
		public int SampleRate { get; set; }
		public float Quality { get; set; }
		public int MaximumSamplesToAnalyzeAtOnce { get; set; }
		public long SamplesToEncode { get; set; }

		public EncoderOptions()
		{
			// Defaults are mono, 8000 Hz, quality 0.3 and at most 1024 samples per analysis pass.
			ChannelCount = 1;
			SampleRate = 8000;
			Quality = 0.3f;
			MaximumSamplesToAnalyzeAtOnce = 1024;
			SamplesToEncode = 0;

		}

		public override string ToString()
		{
			return string.Format( "Channel count: {0}, Sample rate: {1}, Quality: {2}, Maximum samples to analyze at once: {3}, Samples to encode: {4}",
								  ChannelCount, SampleRate, Quality, MaximumSamplesToAnalyzeAtOnce, SamplesToEncode );
		}

	}
}
