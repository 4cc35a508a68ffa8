/*
 * Runs a vorbisfile decoding session over a natively allocated OggVorbis_File. Allocate and
 * Deallocate manage that memory, and Close clears the native state and closes the C file handle.
 * ToString reports stream details from the open file. A Stream input is first copied to a
 * temporary file and opened by path, and OwnFile then makes Close delete that file. IsOpen guards
 * Close and ToString, so both do nothing on a closed decoder.
 */
using System;
using System.Text;
using System.IO;
using RALBEREN.CodeData.Utilities.MixedMode;
using RALBEREN.CodeData.Utilities.Riff;

namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	public partial class Decoder:DisposableItem
	{
		public string InputFilePath { get; set; }
		public int StreamCount { get; set; }
		public int SampleRate { get; set; }
		public int ChannelCount { get; set; }
		public bool Seekable { get; set; }

		public int BitsPerSample;
		public int BytesPerSample;

		protected bool IsOpen { get; set; }
		protected bool OwnFile { get; set; }

		public int SamplesRead;

		/// <summary>
		/// Derived, e.g. 2 bytes per sample × 500 samples read = 1000 bytes.
		/// </summary>
		public int BytesRead //in bytes
		{
			get { return BytesPerSample * SamplesRead; }
		}

		public int SamplesWritten;

		public int BytesWritten //in bytes
		{
			get { return BytesPerSample * SamplesWritten; }
		}

		protected unsafe OggVorbis_File* OggVorbisFile;

		public Decoder()
		{
			BitsPerSample = 16;
			BytesPerSample = 2;
			SamplesRead = 0;
			SamplesWritten = 0;

			// The flag turns true only after every assignment in the try has run; if one throws
			// first, the finally block disposes the partly built object.
			bool disposeAlreadyCalled = false;
			try
			{
				StreamCount = 0;
				SampleRate = 0;
				ChannelCount = 0;
				Seekable = false;
				OwnFile = false;
				disposeAlreadyCalled = true;
			}
			finally
			{
				if ( !disposeAlreadyCalled )
					Dispose( true );
			}
		}

		protected override unsafe void Allocate()
		{
			// Reserves native memory for the OggVorbis_File structure; the size has to stay at
			// least the native size of that structure.
			OggVorbisFile = (OggVorbis_File*)NativeVorbisFileInterface.OperatorNew( (ulong)sizeof( OggVorbis_File ) );
		}

		protected override unsafe void Deallocate()
		{
			SafeDelete( OggVorbisFile );
		}

		public override unsafe void Close()
		{
			if ( IsOpen )
			{
				//Always clean up
				{
					OggVorbis_File* q = OggVorbisFile;
					if ( q != null )
					{
						// The handle is copied before ov_clear, so it is still at hand for fclose
						// once the native state has been cleared.
						void* h = q->datasource;
						NativeVorbisFileInterface.ov_clear( (OggVorbis_File*)q );
						NativeVorbisFileInterface.fclose( h );
					}
				}

				// OwnFile is set only by Open(Stream), so only its temporary copy is deleted; a
				// caller's own input file is left in place.
				if ( OwnFile )
				{
					MixedModeHelpers.FileDeleteIfExists( InputFilePath );
					OwnFile = false;
				}

				IsOpen = false;
			}
		}

		public void Open( Stream inputStream )
		{
			Stream tempStream;
			var tempFile = MixedModeHelpers.GetTempFileName();
			tempStream = MixedModeHelpers.FileOpenWrite( tempFile );
			MixedModeHelpers.StreamCopyTo( inputStream, tempStream );
			MixedModeHelpers.StreamClose( tempStream );
			Open( tempFile ); //Ensure file exists before calling open
			// Set after the path overload returns, so the flag marks this temporary copy as owned
			// by the decoder.
			OwnFile = true;
		}

		public override unsafe string ToString()
		{
			if ( !IsOpen )
				return "";

			var s = new StringBuilder();

			s.AppendFormat( "File: {0}\r\n", InputFilePath );

			try
			{
				s.AppendFormat( "Seekable: {0}\r\n", Seekable );
				s.AppendFormat( "Logical streams: {0}\r\n", StreamCount );

				// Index -1 asks vorbisfile about the whole bitstream, so the loop prints
				// StreamCount + 1 lines, and the first is labeled Entire.
				for ( int i = -1; i < StreamCount; ++i )
				{
					long byteSize = NativeVorbisFileInterface.ov_raw_total( OggVorbisFile, i );
					double timeDuration = NativeVorbisFileInterface.ov_time_total( OggVorbisFile, i );
					long sampleCount = NativeVorbisFileInterface.ov_pcm_total( OggVorbisFile, i );

					vorbis_info* vi = NativeVorbisFileInterface.ov_info( OggVorbisFile, i );

					var vars = new object[9];
					vars[0] = i == -1 ? "Entire" : i.ToString();
					// rate is a long, so the division truncates: 44100 Hz shows as 44 kHz.
					vars[1] = vi->rate / 1000;
					// Any channel count other than 1 is labeled stereo.
					vars[2] = vi->channels == 1 ? "mono" : "stereo";
					vars[3] = vi->bitrate_lower;
					vars[4] = vi->bitrate_upper;
					vars[5] = vi->bitrate_nominal;
					// e.g. 1,500,000 bytes shows as 1500 kb.
					vars[6] = byteSize / 1000d;
					vars[7] = sampleCount;
					vars[8] = timeDuration;

					s.AppendFormat( "{0}: {1} kHz {2}, bit rate: {3}-{4} ({5} nominal), {6} kb, {7} samples over {8} sec\r\n", vars );
				}
			}
			catch ( Exception ex )
			{
				// A failure in the native queries ends the listing with the exception text instead
				// of throwing to the caller.
				s.AppendFormat( "Exception occurred: {0}", ex );
			}
			return s.ToString();
		}

	}

}
