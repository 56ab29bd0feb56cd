/*
	Images-Misc
*/

using System.IO;
using System.Text;

namespace MediaInfo.Images
{
	// https://wiki.multimedia.cx/index.php?title=Amiga_DeluxePaint_IFF_ILBM_BBM_Anim
	class DeluxePaint : ImageInfo
	{
		// Signature, PBM (planar) or ILBM (interleaved)
		// BMHD (bitmap header), height, width
		// 8-bit palette, 24-bit direct color (RGB)
		public override void Load( string Filename )
		{
			// Reads width, height, bit depth and compression from the BMHD chunk of an IFF FORM
			// file. Files whose form type is neither "ILBM" nor "PBM " are left unread.
			FileStream fileStream = File.OpenRead( Filename );
			BinaryReader binaryReader = new BinaryReader
			( fileStream, new System.Text.UTF7Encoding() );
			try
			{
				// Identifies as DeluxePaint image.
				string strFORM = new string( binaryReader.ReadChars( 4 ) );

				// Strongly suspect it's big endian for interchange format.
				// length = length of the rest of the data block, not including itself and the preceding 8 bytes (FORMsize)
				uint iChunkSize = FileUtils.SwapUInt32( binaryReader.ReadUInt32() );

				// PBM (planar) or ILBM (interleaved).
				string strILBM = new string( binaryReader.ReadChars( 4 ) );

				// Signature, PBM (planar) or ILBM (interleaved)
				if( strILBM != "ILBM" && strILBM != "PBM " )
				{
					binaryReader.Close();
					fileStream.Close();
					return;
				}

				// IFF values are big-endian, so each read is byte-swapped. IFF pads odd-sized chunks
				// to an even length, so the skip below adds that byte.
				while( fileStream.Position < fileStream.Length )
				{
					// Who knows what each of these blocks is.
					string strChunkID = new string( binaryReader.ReadChars( 4 ) );
					uint iChunkDataSize = FileUtils.SwapUInt32( binaryReader.ReadUInt32() );

					// BMHD (bitmap header).
					switch( strChunkID )
					{
						case "BMHD":
						{
							// Reads 20 bytes, the full BMHD layout; fields other than size, depth and
							// compression are read only to move past them.
							iWidth = FileUtils.SwapUInt16( binaryReader.ReadUInt16() );
							iHeight = FileUtils.SwapUInt16( binaryReader.ReadUInt16() );

							FileUtils.SwapUInt16( binaryReader.ReadUInt16() );
							FileUtils.SwapUInt16( binaryReader.ReadUInt16() );

							iBitsPerPixel = binaryReader.ReadByte();
							binaryReader.ReadByte();

							byte bCompression = binaryReader.ReadByte();
							binaryReader.ReadByte();
							FileUtils.SwapUInt16( binaryReader.ReadUInt16() );
							binaryReader.ReadByte();
							binaryReader.ReadByte();

							FileUtils.SwapUInt16( binaryReader.ReadUInt16() );
							FileUtils.SwapUInt16( binaryReader.ReadUInt16() );

							switch( bCompression )
							{
								case 0:
								strCompression = "None";
								break;

								case 1:
								strCompression = "RLE";
								break;

								default:
								strCompression = "Unknown";
								break;
							}
						}
						break;

						// Other chunks, like the color map, are skipped.
						default:
						// Skips the chunk body by the size given in its header, and its pad byte.
						fileStream.Seek( iChunkDataSize + ( iChunkDataSize & 1 ), SeekOrigin.Current );
						break;
					}
				}
			}
			finally
			{
				binaryReader.Close();
				fileStream.Close();
			}
		}
	}
}
