using System;
using System.Diagnostics;
using System.IO;
using RALBEREN.CodeData.Utilities.OggVorbis;
using Xunit;

// The .ogg is made by sox at test time: 0.5 s of two sines, stereo, 22050 Hz.
public class ConverterTests : IDisposable
{
	readonly string dir = Path.Combine( Path.GetTempPath(), "oggtests-" + Guid.NewGuid().ToString( "N" ) );
	readonly string ogg;

	public ConverterTests()
	{
		Directory.CreateDirectory( dir );
		ogg = Path.Combine( dir, "tone.ogg" );
		// The tone is made at test time; a lossy codec gives no fixed samples, so the decode is
		// compared with sox's own.
		Sox( "-n -r 22050 -c 2 " + ogg + " synth 0.5 sine 440 sine 660" );
	}

	public void Dispose() { Directory.Delete( dir, true ); }

	static void Sox( string args )
	{
		using ( var p = Process.Start( new ProcessStartInfo( "sox", args ) { UseShellExecute = false } ) )
		{
			p.WaitForExit();
			Assert.Equal( 0, p.ExitCode );
		}
	}

	static byte[] Convert( string path )
	{
		var output = new MemoryStream();
		path.ToWav( output );
		return output.ToArray();
	}

	[Fact]
	public void OggFileBecomesWavWithHeaderAndSamplesOfSoxDecode()
	{
		byte[] wav = Convert( ogg );
		string reference = Path.Combine( dir, "ref.raw" );
		// sox writes signed 16-bit little-endian raw samples, the same layout as the wav data
		// chunk.
		Sox( ogg + " -t raw -e signed-integer -b 16 -L " + reference );
		byte[] expected = File.ReadAllBytes( reference );

		Assert.Equal( "RIFF", System.Text.Encoding.ASCII.GetString( wav, 0, 4 ) );
		// The RIFF size counts everything after its own 8 bytes.
		Assert.Equal( wav.Length - 8, BitConverter.ToInt32( wav, 4 ) );
		Assert.Equal( "WAVEfmt ", System.Text.Encoding.ASCII.GetString( wav, 8, 8 ) );
		Assert.Equal( 1, BitConverter.ToInt16( wav, 20 ) );          // PCM
		Assert.Equal( 2, BitConverter.ToInt16( wav, 22 ) );          // channels
		Assert.Equal( 22050, BitConverter.ToInt32( wav, 24 ) );      // rate
		// 22050 frames a second x 4 bytes a frame (2 channels x 2 bytes) = 88200.
		Assert.Equal( 22050 * 4, BitConverter.ToInt32( wav, 28 ) );  // bytes per second
		Assert.Equal( 4, BitConverter.ToInt16( wav, 32 ) );          // block align
		Assert.Equal( 16, BitConverter.ToInt16( wav, 34 ) );         // bits
		Assert.Equal( "data", System.Text.Encoding.ASCII.GetString( wav, 36, 4 ) );
		Assert.Equal( 11025 * 4, BitConverter.ToInt32( wav, 40 ) );  // 0.5 s of 2 x 16 bit
		// The samples start after the 44-byte header.
		Assert.Equal( expected.Length, wav.Length - 44 );
		// Two decoders may round differently, so each sample may differ from sox's by one step.
		for ( int i = 0; i < expected.Length; i += 2 )
			Assert.InRange( BitConverter.ToInt16( wav, 44 + i ) - BitConverter.ToInt16( expected, i ), -1, 1 );
	}

	[Fact]
	public void OggStreamConvertsLikeTheFileAndOnlyItsTemporaryCopyIsDeleted()
	{
		var output = new MemoryStream();
		using ( var input = File.OpenRead( ogg ) )
			input.ToWav( output );
		Assert.Equal( Convert( ogg ), output.ToArray() );

		using ( var decoder = new Decoder() )
		using ( var input = File.OpenRead( ogg ) )
		{
			decoder.Open( input );
			// Opening a stream copies it to a temporary file; Close deletes that copy but never a
			// file the caller opened by path.
			string copy = decoder.InputFilePath;
			Assert.NotEqual( ogg, copy );
			Assert.True( File.Exists( copy ) );
			decoder.Close();
			Assert.False( File.Exists( copy ) );

			decoder.Open( ogg );
			decoder.Close();
			Assert.True( File.Exists( ogg ) );
		}
	}

	[Fact]
	public void InputThatIsNotOggRaisesTheDecoderError()
	{
		string text = Path.Combine( dir, "notes.ogg" );
		File.WriteAllText( text, "this is not an Ogg Vorbis file" );
		var ex = Assert.Throws<ApplicationException>( () => Convert( text ) );
		Assert.Equal( "Input does not appear to be an Ogg bitstream.", ex.Message );

		ex = Assert.Throws<ApplicationException>( () => Convert( Path.Combine( dir, "missing.ogg" ) ) );
		Assert.StartsWith( "Could not open", ex.Message );
	}
}
