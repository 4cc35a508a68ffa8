/*
 * Holds native helpers for the Ogg Vorbis encoder. WritePage copies one Ogg page's header and body
 * to a stream and updates the byte and page counters. Flush pushes every page still buffered in
 * the stream state through WritePage. TearDown releases the libogg and libvorbis states.
 */
using System.IO;
using RALBEREN.CodeData.Utilities.MixedMode;

namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	public static partial class Encoder
	{
		
		private static unsafe void TearDown( vorbis_info* vorbisInfo, vorbis_dsp_state* vorbisDspState, ogg_stream_state* oggStreamState,
			vorbis_block* vorbisBlock )
		{
			// vorbis_info is cleared last because the DSP state keeps a pointer to it in its vi
			// field.
			NativeVorbisFileInterface.ogg_stream_clear( oggStreamState );
			NativeVorbisFileInterface.vorbis_block_clear( vorbisBlock );
			NativeVorbisFileInterface.vorbis_dsp_clear( vorbisDspState );
			NativeVorbisFileInterface.vorbis_info_clear( vorbisInfo );
		}

		private static unsafe void Flush( Stream outputStream, ogg_stream_state* oggStreamState, ogg_page* oggPage, ref long bytesWritten,
			ref long pagesWritten )
		{
			// ogg_stream_flush returns nonzero each time it fills oggPage with a page, so the loop
			// writes pages until none remain.
			if ( NativeVorbisFileInterface.ogg_stream_flush( oggStreamState, oggPage ) != 0 )
			{
				do {
					WritePage( outputStream, oggPage, ref bytesWritten, ref pagesWritten );
				}
				while ( NativeVorbisFileInterface.ogg_stream_flush( oggStreamState, oggPage ) != 0 );
			}
		}

		/// <summary>
		/// Writes one page, header then body, and counts it.
		/// </summary>
		private static unsafe void WritePage( Stream outputStream, ogg_page* oggPage, ref long bytesWritten, ref long pagesWritten )
		{
			MixedModeHelpers.WriteBytesToStream( outputStream, (byte*)oggPage->header, &oggPage->header_len );
			MixedModeHelpers.WriteBytesToStream( outputStream, (byte*)oggPage->body, &oggPage->body_len );
			// e.g. a 27-byte header and a 4000-byte body add 4027 to bytesWritten.
			bytesWritten += oggPage->header_len + oggPage->body_len;
			pagesWritten++;
		}

	}
}
