/*
 * Declares C# mirrors of libogg, libvorbis and libvorbisfile structures, and the native entry
 * points that read and write them. Each struct uses sequential layout, so its field order and
 * field widths have to match the native definition exactly: native code reads the memory in place,
 * and a mismatch shifts every later field. Pointer fields are raw unmanaged addresses, and nested
 * structs are stored inline rather than by reference. The imports use the C calling convention and
 * load from separate vorbis, ogg, vorbisfile and C runtime libraries.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace RALBEREN.CodeData.Utilities.OggVorbis
{
	/// <summary>
	/// One compressed packet: a pointer to its bytes with a length, beginning- and end-of-stream
	/// flags, and its granule position and sequence number.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct ogg_packet
	{
		public sbyte* packet;
		public long bytes;
		public long b_o_s;
		public long e_o_s;
		public long granulepos;
		public long packetno;
	}

	/// <summary>
	/// One Ogg page held as two separate buffers; WritePage writes header_len bytes from header,
	/// then body_len bytes from body.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct ogg_page
	{
		public sbyte* header;
		public int header_len;
		public sbyte* body;
		public int body_len;
	}

	/// <summary>
	/// Per-stream packetizing state that ogg_stream_flush turns into pages and ogg_stream_clear
	/// releases.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct ogg_stream_state
	{
		public sbyte* body_data;
		public long body_storage;
		public long body_fill;
		public long body_returned;
		public int* lacing_vals;
		public long* granule_vals;
		public long lacing_storage;
		public long lacing_fill;
		public long lacing_packet;
		public long lacing_returned;
		/// <summary>
		/// The fixed buffer sits inline, so its 282 bytes add to the structure's size and move
		/// every field after it.
		/// </summary>
		public fixed sbyte header[282];
		public int header_fill;
		public int e_o_s;
		public int b_o_s;
		public long serialno;
		public long pageno;
		public long packetno;
		public long granulepos;
	}

	/// <summary>
	/// Working block for one analysis step; vorbis_block_clear releases what it holds.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct vorbis_block
	{
		public float** pcm;
		/// <summary>
		/// opb is embedded by value, so its fields count toward this structure's size.
		/// </summary>
		public oggpack_buffer opb;
		public long lW;
		public long W;
		public long nW;
		public int pcmend;
		public int mode;
		public int eofflag;
		public long granulepos;
		public long sequence;
		public vorbis_dsp_state* vd;
		public void* localstore;
		public long localtop;
		public long localalloc;
		public long totaluse;
		public alloc_chain* reap;
		public long glue_bits;
		public long time_bits;
		public long floor_bits;
		public long res_bits;
		/// <summary>
		/// The at sign lets the native field name internal, a C# keyword, be used as an identifier.
		/// </summary>
		public void* @internal;
	}

	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct oggpack_buffer
	{
		public long endbyte;
		public int endbit;
		public sbyte* buffer;
		public sbyte* ptr;
		public long storage;
	}

	/// <summary>
	/// Node of a linked list of native allocations, each node pointing to the next.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct alloc_chain
	{
		public void* ptr;
		public alloc_chain* next;
	}

	/// <summary>
	/// DSP state whose vi field points at a vorbis_info, which is why TearDown clears that info
	/// after this state.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct vorbis_dsp_state
	{
		public int analysisp;
		public vorbis_info* vi;
		public float** pcm;
		public float** pcmret;
		public int pcm_storage;
		public int pcm_current;
		public int pcm_returned;
		public int preextrapolate;
		public int eofflag;
		public long lW;
		public long W;
		public long nW;
		public long centerW;
		public long granulepos;
		public long sequence;
		public long glue_bits;
		public long time_bits;
		public long floor_bits;
		public long res_bits;
		public void* backend_state;
	}

	/// <summary>
	/// Full vorbisfile decoder state. Because oy, os, vd, vb and callbacks are embedded by value,
	/// sizeof(OggVorbis_File) covers all of them, and that total is what Decoder.Allocate reserves.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct OggVorbis_File
	{
		/// <summary>
		/// The FILE* from fopen, later passed to fclose.
		/// </summary>
		public void* datasource;
		public int seekable;
		public long offset;
		public long end;
		public ogg_sync_state oy;
		public int links;
		public long* offsets;
		public long* dataoffsets;
		public long* serialnos;
		public long* pcmlengths;
		public vorbis_info* vi;
		public vorbis_comment* vc;
		public long pcm_offset;
		public int ready_state;
		public long current_serialno;
		public int current_link;
		public double bittrack;
		public double samptrack;
		public ogg_stream_state os;
		public vorbis_dsp_state vd;
		public vorbis_block vb;
		/// <summary>
		/// The four callback pointers sit inline at the end of the structure; their size counts in
		/// the total passed to OperatorNew.
		/// </summary>
		public ov_callbacks callbacks;
	}

	/// <summary>
	/// Function pointers stored as IntPtr in read, seek, close and tell order, matching the native
	/// callback table; the whole struct is passed by value to ov_open_callbacks.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public struct ov_callbacks
	{
		public IntPtr read_func;
		public IntPtr seek_func;
		public IntPtr close_func;
		public IntPtr tell_func;
	}

	/// <summary>
	/// Sync state that buffers raw input while vorbisfile looks for page boundaries.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct ogg_sync_state
	{
		public sbyte* data;
		public int storage;
		public int fill;
		public int returned;
		public int unsynced;
		public int headerbytes;
		public int bodybytes;
	}

	/// <summary>
	/// Stream properties that Decoder.ToString reads through ov_info: channel count, rate in Hz and
	/// the lower, upper and nominal bit rates.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct vorbis_info
	{
		public int version;
		public int channels;
		public long rate;
		public long bitrate_upper;
		public long bitrate_nominal;
		public long bitrate_lower;
		public long bitrate_window;
		public void* codec_setup;
	}

	/// <summary>
	/// Comment header: user_comments holds comments entries, with their lengths in comment_lengths,
	/// plus the vendor string.
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	[SecurityCritical]
	public unsafe struct vorbis_comment
	{
		public sbyte** user_comments;
		public int* comment_lengths;
		public int comments;
		public sbyte* vendor;
	}

	/// <summary>
	/// A missing library or export shows up only when a method is first called, as
	/// DllNotFoundException or EntryPointNotFoundException.
	/// </summary>
	[SecurityCritical]
	internal static class NativeVorbisFileInterface
	{
		/// <summary>
		/// These clear functions release memory held inside the structure they are given, not the
		/// structure itself, which stays owned by the caller.
		/// </summary>
		[DllImport( "vorbis.dll", EntryPoint = "vorbis_block_clear", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe void vorbis_block_clear( vorbis_block* vb );

		[DllImport( "vorbis.dll", EntryPoint = "vorbis_dsp_clear", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe void vorbis_dsp_clear( vorbis_dsp_state* v );

		[DllImport( "vorbis.dll", EntryPoint = "vorbis_info_clear", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe void vorbis_info_clear( vorbis_info* vi );

		[DllImport( "ogg.dll", EntryPoint = "ogg_stream_clear", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe void ogg_stream_clear( ogg_stream_state* os );

		[DllImport( "ogg.dll", EntryPoint = "ogg_stream_flush", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe int ogg_stream_flush( ogg_stream_state* os, ogg_page* og );

		/// <summary>
		/// Releases everything vorbisfile holds for vf; Decoder.Close reads datasource before
		/// calling it.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe int ov_clear( OggVorbis_File* vf );

		/// <summary>
		/// Closes a FILE* from fopen; Decoder.Close passes it the saved datasource.
		/// </summary>
		[DllImport( "msvcrt.dll", EntryPoint = "fclose", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe int fclose( void* stream );

		[DllImport( "msvcrt.dll", EntryPoint = "fopen", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe void* fopen( sbyte* filename, sbyte* mode );

		/// <summary>
		/// Finds a C runtime function by name, for the callbacks that vorbisfile reads through.
		/// </summary>
		[DllImport( "libc.so.6", EntryPoint = "dlsym", CallingConvention = CallingConvention.Cdecl )]
		public static extern IntPtr dlsym( IntPtr handle, string symbol );

		/// <summary>
		/// The C++ runtime allocation operator, imported by its mangled name; memory from it has to
		/// be freed by that same runtime.
		/// </summary>
		[DllImport( "libstdc++.so.6", EntryPoint = "_Znwm", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe void* OperatorNew( ulong size );

		/// <summary>
		/// Opens a decoder on datasource using the given callbacks; initial and ibytes hand over
		/// bytes already read, and the result is 0 on success or a negative error code.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe int ov_open_callbacks( void* datasource, OggVorbis_File* vf, sbyte* initial, long ibytes, ov_callbacks callbacks );

		/// <summary>
		/// Decodes into buffer up to length bytes; bigendianp, word (bytes per sample) and sgned
		/// pick the PCM format, and bitstream receives the current logical stream index. The result
		/// is the number of bytes written, 0 at end of stream, or negative on error.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe long ov_read( OggVorbis_File* vf, byte* buffer, int length, int bigendianp, int word, int sgned, int* bitstream );

		/// <summary>
		/// Nonzero when the source supports seeking.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe long ov_seekable( OggVorbis_File* vf );

		/// <summary>
		/// Number of logical bitstreams chained in the file.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe long ov_streams( OggVorbis_File* vf );

		/// <summary>
		/// This gives compressed bytes, ov_time_total gives seconds and ov_pcm_total gives samples
		/// per sample channel; with i = -1 each gives the total over the whole file, which
		/// Decoder.ToString prints on its Entire line.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe long ov_raw_total( OggVorbis_File* vf, int i );

		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe double ov_time_total( OggVorbis_File* vf, int i );

		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe long ov_pcm_total( OggVorbis_File* vf, int i );

		/// <summary>
		/// Returns the vorbis_info of link i, with -1 asking for the current link.
		/// </summary>
		[DllImport( "vorbisfile.dll", CallingConvention = CallingConvention.Cdecl )]
		public static extern unsafe vorbis_info* ov_info( OggVorbis_File* vf, int i );
	}

}
