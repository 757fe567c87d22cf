/*
 * Converts a record of six numeric fields to and from bytes through the tsf4g_tdr_csharp buffers,
 * and renders it as labelled text. Each byte-array entry point checks the array, wraps it in a
 * TdrReadBuf or TdrWriteBuf, and hands off to the overload that does the field work. pack, unpack
 * and load move the fields in declared order and stop at the first failed read or write. load
 * differs from unpack only by calling disableEndian on its reader first. Every read and write path
 * first clamps the requested cut version into the range BASEVERSION to CURRVERSION.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
	/// <summary>
	/// FlightModeWeaponNpc
	///</summary>
	public class FlightModeWeaponNpc : tsf4g_csharp_interface
	{
		public FlightModeWeaponNpc()
		{
		}

		/// <summary>
		/// These are the lowest and highest cut versions that the read and write paths accept. Both
		/// are 1, so any cutVer passed in ends up as 1.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 1;
		public static readonly UInt32 CURRVERSION = 1;
		/// <summary>
		/// All six fields are 32-bit types and go on the wire in this declared order. Reordering or
		/// retyping them changes the byte layout for every reader.
		/// </summary>
		public UInt32	dwWeaponID;		/*  武器ID */
		public UInt32	dwLevel;		/*  武器等级 */
		public Int32	iBulletNum;		/*  弹丸数量 */
		public float	fFireRate;		/*  攻击波动 */
		public float	fDamage;		/*  伤害波动 */
		public UInt32	dwBulletShowLevel;		/*  弹丸显示等级 */
		//
		// member functions
		//
		public TdrError.ErrorType construct()
		{
			// Only reports success. It leaves the fields as they are, so it does not reset a
			// reused instance.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			return ret;
		}

		/// <summary>
		/// Rejects a null or empty array and a size larger than the array. On success it copies the
		/// writer's begin pointer back into buffer and the byte count into usedSize. On any error
		/// both keep the values the caller passed.
		/// </summary>
		public TdrError.ErrorType pack( ref byte[] buffer, int size, 
										ref int  usedSize, UInt32 cutVer)
		{
			if ( buffer == null || 
				 buffer.GetLength(0) == 0 || 
				 size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);

			TdrError.ErrorType ret = this.pack(ref destBuf, cutVer);
			if (ret == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}

			return ret;
		}

		/// <summary>
		/// Returns the first non-success code from the writer, so a failure partway leaves a partly
		/// written record in destBuf.
		/// </summary>
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			// Zero and anything above CURRVERSION mean current: cutVer 0 becomes 1, cutVer 7
			// becomes 1, and cutVer 1 stays 1.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			// Only a version still below BASEVERSION after the clamp fails here. With both
			// constants at 1, every value passes.
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = destBuf.writeUInt32( this.dwWeaponID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 			ret = destBuf.writeUInt32( this.dwLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 			ret = destBuf.writeInt32( this.iBulletNum);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 			ret = destBuf.writeFloat( this.fFireRate);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 			ret = destBuf.writeFloat( this.fDamage);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 			ret = destBuf.writeUInt32( this.dwBulletShowLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
 
			return ret;
		}

		/// <summary>
		/// Unlike pack, this sets usedSize even when reading fails, which shows how far the reader
		/// got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer, int size, 
										 ref int usedSize, UInt32 cutVer)
		{
			if (buffer == null || 
				buffer.GetLength(0) == 0 || 
				size > buffer.GetLength(0))
			{
				return  TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}

			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = this.unpack(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}

		/// <summary>
		/// Reads straight into the instance fields. On an early return, the fields read so far hold
		/// new values while the rest keep their old ones.
		/// </summary>
		public TdrError.ErrorType unpack( ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32( ref this.dwWeaponID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readUInt32( ref this.dwLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iBulletNum);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readFloat( ref this.fFireRate);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readFloat( ref this.fDamage);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readUInt32( ref this.dwBulletShowLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}
 
		/// <summary>
		/// Applies the same checks and usedSize handling as unpack, but routes to load.
		/// </summary>
		public TdrError.ErrorType 	load( ref byte[] buffer, int size, 
										  ref int  usedSize, UInt32 cutVer)
		{
			if ( buffer == null || 
				 buffer.GetLength(0) == 0 || 
				 size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = this.load(ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();

			return ret;
		}
 
		public TdrError.ErrorType 	load( ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			// Called before any read, so the setting covers every field below.
			srcBuf.disableEndian();
			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt32( ref this.dwWeaponID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readUInt32( ref this.dwLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readInt32( ref this.iBulletNum);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readFloat( ref this.fFireRate);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readFloat( ref this.fDamage);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


			ret = srcBuf.readUInt32( ref this.dwBulletShowLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}

			return ret;
		}

		/// <summary>
		/// The text is assigned to buffer even when a field fails to print, so a partial rendering
		/// can come back with an error code.
		/// </summary>
		public TdrError.ErrorType visualize( ref string buffer, int indent, char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			
			TdrError.ErrorType ret = this.visualize(ref destBuf, indent, separator);
			buffer = destBuf.getVisualBuf();

			return ret;
		}

		public TdrError.ErrorType visualize( ref TdrVisualBuf destBuf, int indent, char separator)
		{			
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;


			// Integers print with {0:d` and floats further down with {0:g}. Each line is labelled
			// with the bracketed field name.
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwWeaponID]", "{0:d}", this.dwWeaponID);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwLevel]", "{0:d}", this.dwLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iBulletNum]", "{0:d}", this.iBulletNum);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fFireRate]", "{0:g}", this.fFireRate);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[fDamage]", "{0:g}", this.fDamage);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}


 	   
			ret = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwBulletShowLevel]", "{0:d}", this.dwBulletShowLevel);
			if (ret !=  TdrError.ErrorType.TDR_NO_ERROR)
			{
				return ret;
			}
 
			return ret;
		}
	 
		public TdrError.ErrorType getSizeInfo(byte[] buffer, int size, ref UInt32 sizeInfo)
		{
			if ( buffer.GetLength(0) == 0 ||
			     size > buffer.GetLength(0) )
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType ret = this.getSizeInfo(srcBuf, ref sizeInfo);
			
			return ret;
		}
	  
		public TdrError.ErrorType getSizeInfo( TdrReadBuf srcBuf, ref UInt32 sizeInfo)
		{
			// Always returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing
			// sizeInfo, so callers cannot learn a record size from this type.
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
