using System;
using System.IO;
using RALBEREN.CodeData.Utilities.MixedMode;

namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	public partial class Decoder
	{
		public unsafe void Open( string inputFilePath )
		{
			InputFilePath = inputFilePath;

			void* file;
			using ( var path = new StringHolder( inputFilePath ) )
			using ( var mode = new StringHolder( "rb" ) )
				file = NativeVorbisFileInterface.fopen( path.Value, mode.Value );
			if ( file == null )
				MixedModeHelpers.ThrowException( "Could not open " + inputFilePath );

			// vorbisfile reads through the C runtime's own functions and leaves the file open
			// (no close callback), because Close closes it after ov_clear.
			var callbacks = new ov_callbacks();
			callbacks.read_func = NativeVorbisFileInterface.dlsym( IntPtr.Zero, "fread" );
			callbacks.seek_func = NativeVorbisFileInterface.dlsym( IntPtr.Zero, "fseek" );
			callbacks.tell_func = NativeVorbisFileInterface.dlsym( IntPtr.Zero, "ftell" );
			if ( NativeVorbisFileInterface.ov_open_callbacks( file, OggVorbisFile, null, 0, callbacks ) < 0 )
			{
				NativeVorbisFileInterface.fclose( file );
				MixedModeHelpers.ThrowException( "Input does not appear to be an Ogg bitstream." );
			}
			IsOpen = true;

			Seekable = NativeVorbisFileInterface.ov_seekable( OggVorbisFile ) != 0;
			StreamCount = (int)NativeVorbisFileInterface.ov_streams( OggVorbisFile );
			vorbis_info* vi = NativeVorbisFileInterface.ov_info( OggVorbisFile, -1 );
			SampleRate = (int)vi->rate;
			ChannelCount = vi->channels;
		}

		/// <summary>
		/// Writes the whole stream as little-endian signed PCM of BytesPerSample bytes, from the
		/// current position on.
		/// </summary>
		public unsafe void DecodeToPcmWav( Stream outputStream )
		{
			const int OV_HOLE = -3;
			byte* buffer = stackalloc byte[4096];
			int currentSection;
			while ( true )
			{
				int count = (int)NativeVorbisFileInterface.ov_read( OggVorbisFile, buffer, 4096, 0, BytesPerSample, 1, &currentSection );
				if ( count == 0 )
					break;
				// A hole is a gap in the data, not an error: decoding goes on after it.
				if ( count == OV_HOLE )
					continue;
				if ( count < 0 )
					MixedModeHelpers.ThrowException( "Corrupt bitstream section." );

				MixedModeHelpers.WriteBytesToStream( outputStream, buffer, &count );
				SamplesRead += count / BytesPerSample;
				SamplesWritten += count / BytesPerSample;
			}
		}
	}
}
