/*
 * Defines two fixed-layout vehicle jewel configuration records. Each is serialised through the
 * tsf4g TDR library as a run of single unsigned bytes in field order. Byte-array wrappers check
 * the array, wrap it in a TdrWriteBuf or TdrReadBuf, and delegate to the buffer overloads. Those
 * overloads clamp the requested cut version, then write or read each field, stopping at the first
 * error. pack, unpack and load must keep one field order, since a reader relies on position alone;
 * visualize renders the same fields as hex text, and neither record reports size information.
 */
namespace BrimeTra
{
using tsf4g_tdr_csharp;

/// <summary>
/// Vehicle quality paired with two byte flags about jewel holes; the record encodes as exactly 3
/// bytes.
/// </summary>
public class VehicleJewelParam : tsf4g_csharp_interface
{
	/// <summary>
	/// BASEVERSION and CURRVERSION bound the accepted cut version; both equal 1, so only one layout
	/// exists.
	/// </summary>
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public byte bCarRate;/* 车辆品质 */
	public byte bOwnHoleFlag;/* 原生孔宝石 */
	public byte bCanPunchFlag;/* 是否可打孔，1:可以 */

	/// <summary>
	/// Nothing is initialised here; fields keep their zero defaults and the result is always
	/// TDR_NO_ERROR.
	/// </summary>
	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		return terrno;
	}

	/// <summary>
	/// Rejects a null or empty array, or a size larger than the array, before wrapping; only the
	/// first size bytes are writable.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer,int size,ref int  usedSize,uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
		TdrError.ErrorType terrno = pack(ref destBuf,cutVer);
		// buffer and usedSize change only on success, so a failed pack leaves the caller's
		// usedSize as it was.
		if(TdrError.ErrorType.TDR_NO_ERROR == terrno)
		{
			// buffer is reassigned from the write buffer so the caller's reference follows the
			// array destBuf holds; usedSize counts the bytes written, 3 for this record.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return terrno;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		// A cutVer of 0 or above CURRVERSION becomes CURRVERSION: 0 and 5 both become 1, and 1
		// stays 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		// Rejects a cut version older than the oldest layout this record can produce.
		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Fields go out in declaration order, one byte each; unpack and load read them back in
		// this order, so reordering here breaks both.
		terrno = destBuf.writeUInt8(bCarRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = destBuf.writeUInt8(bOwnHoleFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = destBuf.writeUInt8(bCanPunchFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}
		
		return terrno;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int  usedSize, uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType terrno = unpack(ref srcBuf,cutVer);
        // usedSize is set even when unpack fails, showing how far reading got before the error.
        usedSize = srcBuf.getUsedSize();

        return terrno;
	}

	/// <summary>
	/// Fills the fields in place, so on a short buffer the fields read before the failure keep
	/// their new values and later ones keep their old values.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		terrno = srcBuf.readUInt8(ref bCarRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bOwnHoleFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}
		
		terrno = srcBuf.readUInt8(ref bCanPunchFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		return terrno;
	}

	/// <summary>
	/// Mirrors the unpack wrapper and differs only in delegating to the load overload.
	/// </summary>
	public TdrError.ErrorType load(ref byte[] buffer,int size,ref int  usedSize,uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType terrno = load(ref srcBuf,cutVer);
        usedSize = srcBuf.getUsedSize();

        return terrno;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Turns off endian handling on the source buffer before reading; every field here is one
		// byte, so byte order does not change the values read.
		srcBuf.disableEndian();
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		terrno = srcBuf.readUInt8(ref bCarRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bOwnHoleFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}
		
		terrno = srcBuf.readUInt8(ref bCanPunchFlag);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		return terrno;
	}

	/// <summary>
	/// Builds text in a fresh TdrVisualBuf and returns its contents even when a field failed to
	/// print, so a partial dump can come back with an error code.
	/// </summary>
	public TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
	{
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType terrno = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return terrno;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent,char separator)
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		// Each field prints under its bracketed name as two lower-case hex digits, so a quality of
		// 10 shows as 0x0a.
		terrno = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[bCarRate]","0x{0:x2}",bCarRate);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[bOwnHoleFlag]", "0x{0:x2}", bOwnHoleFlag);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}
		
		terrno = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[bCanPunchFlag]", "0x{0:x2}", bCanPunchFlag);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		return terrno;
	}

	/// <summary>
	/// Checks the array and wraps it, but the result always comes from the overload below.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
	{
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType terrno = getSizeInfo(srcBuf, ref sizeInfo);
		return terrno;
	}

	/// <summary>
	/// This record has no size field, so the call reports TDR_ERR_HAVE_NOT_SET_SIZEINFO and leaves
	/// sizeInfo unchanged.
	/// </summary>
	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
}

/// <summary>
/// For one vehicle quality, holds a byte-sized gem level limit for each of the C, B, A and S
/// grades; the record encodes as exactly 5 bytes.
/// </summary>
public class VehicleJewelLevelLimit : tsf4g_csharp_interface
{
	public static readonly uint BASEVERSION = 1;
	public static readonly uint CURRVERSION = 1;
	public byte bCarRate;/* 车辆品质 */
	public byte bRateCLvl;/* C级宝石等级限制，现在存的值，可镶嵌1、2、3级的宝石，值填2=（1+1表示范围限制）和3=(2+1表示范围限制)，默认不限制2，等于0表示不可镶嵌，值越大可镶嵌限制的宝石等级越高** */
	public byte bRateBLvl;/* B级*** */
	public byte bRateALvl;/* A级**** */
	public byte bRateSLvl;/* S级 */

	public TdrError.ErrorType construct()
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		return terrno;
	}

	/// <summary>
	/// Uses the same buffer checks as the other record; buffer and usedSize are updated only when
	/// the 5 bytes were all written.
	/// </summary>
	public TdrError.ErrorType pack(ref byte[] buffer, int size,ref int  usedSize, uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer,size);
		TdrError.ErrorType terrno = pack(ref destBuf,cutVer);
		if(TdrError.ErrorType.TDR_NO_ERROR == terrno)
		{
			// usedSize comes out as 5 here, one byte for quality and one for each grade limit.
			buffer = destBuf.getBeginPtr();
			usedSize = destBuf.getUsedSize();
		}

		return terrno;
	}

	public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		// Same clamp as the other record: with CURRVERSION at 1, a cutVer of 0, 1 or any larger
		// value is packed as version 1.
		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		// Quality goes first, then the C, B, A and S limits; the reads in unpack and load depend
		// on this exact order.
		terrno = destBuf.writeUInt8(bCarRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = destBuf.writeUInt8(bRateCLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = destBuf.writeUInt8(bRateBLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = destBuf.writeUInt8(bRateALvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = destBuf.writeUInt8(bRateSLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}
		
		return terrno;
	}

	public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int  usedSize, uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType terrno = unpack(ref srcBuf,cutVer);
        // usedSize is assigned whether or not unpack succeeded, so a caller must check the
        // returned code before trusting it.
        usedSize = srcBuf.getUsedSize();

        return terrno;
	}

	/// <summary>
	/// Reads five bytes into the fields in place; a failure partway leaves earlier fields
	/// overwritten and later ones untouched.
	/// </summary>
	public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		terrno = srcBuf.readUInt8(ref bCarRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateCLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateBLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateALvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateSLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		return terrno;
	}

	public TdrError.ErrorType load(ref byte[] buffer,int size,ref int  usedSize,uint cutVer)
	{
		if(null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
		TdrError.ErrorType terrno = load(ref srcBuf,cutVer);
        usedSize = srcBuf.getUsedSize();

        return terrno;
	}

	public TdrError.ErrorType load(ref TdrReadBuf srcBuf, uint cutVer)
	{
		// Endian handling is turned off as in the other record, which has no effect on these
		// single-byte reads.
		srcBuf.disableEndian();
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		if (0 == cutVer || CURRVERSION < cutVer)
		{
			cutVer = CURRVERSION;
		}

		if (BASEVERSION > cutVer)
		{
			return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		}

		terrno = srcBuf.readUInt8(ref bCarRate);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateCLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateBLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateALvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = srcBuf.readUInt8(ref bRateSLvl);
		if (TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		return terrno;
	}

	public TdrError.ErrorType visualize(ref string buffer, int indent,char separator)
	{
		// The text is returned even if printing stopped at a failing field.
		TdrVisualBuf destBuf = new TdrVisualBuf();
		TdrError.ErrorType terrno = visualize(ref destBuf, indent, separator);
		buffer = destBuf.getVisualBuf();
		return terrno;
	}

	public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf, int indent,char separator)
	{
		TdrError.ErrorType terrno = TdrError.ErrorType.TDR_NO_ERROR;

		// A C-grade limit of 3 prints as 0x03 under [bRateCLvl], and so on for each grade in wire
		// order.
		terrno = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[bCarRate]","0x{0:x2}",bCarRate);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[bRateCLvl]", "0x{0:x2}", bRateCLvl);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[bRateBLvl]", "0x{0:x2}", bRateBLvl);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[bRateALvl]", "0x{0:x2}", bRateALvl);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		terrno = TdrBufUtil.printVariable(ref destBuf, indent, separator,"[bRateSLvl]", "0x{0:x2}", bRateSLvl);
		if(TdrError.ErrorType.TDR_NO_ERROR != terrno)
		{
			return terrno;
		}

		return terrno;
	}

	public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
	{
		// Only validates and wraps the array; the outcome is fixed by the overload below.
		if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
		{
			return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
		}

		TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
		TdrError.ErrorType terrno = getSizeInfo(srcBuf, ref sizeInfo);
		return terrno;
	}

	public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
	{
		// Like the other record, this one declares no size field, so size information is always
		// reported as not set.
		return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
	}
}
}
