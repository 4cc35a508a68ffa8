using System;
using System.IO;
using RALBEREN.CodeData.Utilities.OggVorbis;

// Converts an Ogg Vorbis file to a 16-bit PCM WAV: OggToWavExample.exe in.ogg out.wav
static class Program
{
	static void Main( string[] args )
	{
		using ( var output = File.Create( args[1] ) )
			args[0].ToWav( output );
		Console.WriteLine( "Wrote " + args[1] );
	}
}
