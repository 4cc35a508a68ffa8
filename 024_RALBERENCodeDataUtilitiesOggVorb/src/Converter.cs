/*
 * Converts Ogg Vorbis input, given as a stream or a file path, into a WAV file on an output
 * stream. Each method writes a header with a data size of 0, decodes all the PCM after it, then
 * seeks back to the start and writes the header again with the decoder's real byte count, so the
 * output stream has to support seeking.
 */
using System.IO;
using RALBEREN.CodeData.Utilities.MixedMode;
using RALBEREN.CodeData.Utilities.Riff;

namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	public static class Converter
	{
		public static void ToWav( this Stream inputStream, Stream outputStream )
		{
			using ( Decoder decoder = new Decoder() )
			{
				decoder.Open(inputStream);
				WavFileWriter.WriteWavFileHeader(outputStream, 0, decoder.ChannelCount, decoder.SampleRate, decoder.BytesPerSample, AudioFormat.PCM);
				decoder.DecodeToPcmWav(outputStream);
				// Rewinding lets the second header call overwrite the placeholder written at the
				// start.
				MixedModeHelpers.StreamSeekFromBegin(outputStream, 0);
				// BytesWritten is BytesPerSample times SamplesWritten, e.g. 2 × 1,000,000 samples
				// = 2,000,000 bytes.
				WavFileWriter.WriteWavFileHeader(outputStream, (int)decoder.BytesWritten, decoder.ChannelCount, decoder.SampleRate, decoder.BytesPerSample, AudioFormat.PCM);

				decoder.Close();
			}
		}

		public static void ToWav( this string inputFile, Stream outputStream )
		{
			using ( Decoder decoder = new Decoder() )
			{
				decoder.Open(inputFile);
				WavFileWriter.WriteWavFileHeader(outputStream, 0, decoder.ChannelCount, decoder.SampleRate, decoder.BytesPerSample, AudioFormat.PCM);
				decoder.DecodeToPcmWav(outputStream);
				MixedModeHelpers.StreamSeekFromBegin(outputStream, 0);
				WavFileWriter.WriteWavFileHeader(outputStream, (int)decoder.BytesWritten, decoder.ChannelCount, decoder.SampleRate, decoder.BytesPerSample, AudioFormat.PCM);

				decoder.Close();
			}
		}
	}
}
