using System.IO;

namespace RALBEREN.CodeData.Utilities.Riff
{
	public static class WavFileWriter
	{
		/// <summary>
		/// Writes the 44-byte RIFF WAVE header at the stream's position and leaves the stream just
		/// after it, where the sample data goes.
		/// </summary>
		public static void WriteWavFileHeader( Stream outputStream, int dataSize, int channelCount, int sampleRate, int bytesPerSample,
			AudioFormat audioFormat )
		{
			var writer = new BinaryWriter( outputStream );
			writer.Write( "RIFF".ToCharArray() );
			writer.Write( 36 + dataSize );
			writer.Write( "WAVEfmt ".ToCharArray() );
			writer.Write( 16 );
			writer.Write( (short)audioFormat );
			writer.Write( (short)channelCount );
			writer.Write( sampleRate );
			writer.Write( sampleRate * channelCount * bytesPerSample );
			writer.Write( (short)( channelCount * bytesPerSample ) );
			writer.Write( (short)( 8 * bytesPerSample ) );
			writer.Write( "data".ToCharArray() );
			writer.Write( dataSize );
			writer.Flush();
		}
	}
}
