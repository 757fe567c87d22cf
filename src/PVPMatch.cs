/*
 * Serializes PVP match mail records to and from TDR buffers, trimming fields by version.
 * PVPMatchMailInfo writes its version block, an expiry value and a type byte. It then hands that
 * type byte to PVPMatchMailInfoUnion as a selector, which packs or unpacks one of three member
 * records, and finally writes a match ID. Each struct-level pack and unpack first clamps cutVer to
 * the type's CURRVERSION, where zero or a too-large value means current, and rejects anything
 * below BASEVERSION. Fields tagged with a later version move only when cutVer reaches it, and
 * every step returns the first non-success error code at once.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Result record for union selector 2: own car, racer, score and level, the rival's visible
	/// info and score, plus two 64-bit scores that exist only from version 684.
	/// </summary>
	public class PVPMatchMailResultInfo
	{
		public uint dwMyCarID;
		public uint dwMyRacerID;
		public uint dwMyScore;
		public byte bMyRacerLevel;
		/// <summary>
		/// Created in the constructor so pack and unpack can call into it without a null check.
		/// </summary>
		public PlayerVisibleBaseInfoForPVPMatch stRivalInfo;
		public uint dwRivalScore;
		/// <summary>
		/// On the wire only when the clamped cutVer is at least VERSION_ullEnlareMyScore.
		/// </summary>
		public ulong ullEnlareMyScore;
		public ulong ullEnlareRivalScore;
		public PVPMatchMailResultInfo()
		{
			this.stRivalInfo = new PlayerVisibleBaseInfoForPVPMatch();
		}
		/// <summary>
		/// BASEVERSION is the oldest cutVer this record accepts; CURRVERSION is what a zero or
		/// too-large cutVer is clamped to.
		/// </summary>
		public static readonly uint BASEVERSION = 49u;
		public static readonly uint CURRVERSION = 684u;
		/// <summary>
		/// Both equal CURRVERSION, so after clamping the two 64-bit scores are included only when
		/// cutVer ends up exactly 684; for cutVer 600 both are left out.
		/// </summary>
		public static readonly uint VERSION_ullEnlareMyScore = 684u;
		public static readonly uint VERSION_ullEnlareRivalScore = 684u;
		/// <summary>
		/// Leaves every field as it is and always reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Writes in a fixed order that unpack must mirror byte for byte: three 32-bit values and
		/// one byte (13 bytes), the rival info, the rival score, then the two 64-bit scores when
		/// the version allows.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			// Example: cutVer 0 or 900 becomes 684; cutVer 40 passes this step unchanged and is
			// then rejected below as under 49.
			if (cutVer == 0u || PVPMatchMailResultInfo.CURRVERSION < cutVer)
			{
				cutVer = PVPMatchMailResultInfo.CURRVERSION;
			}
			if (PVPMatchMailResultInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwMyCarID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwMyRacerID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwMyScore);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bMyRacerLevel);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The nested record gets the same clamped cutVer, so its own version-gated fields
			// follow the caller's version.
			errorType = this.stRivalInfo.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwRivalScore);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// At 684 this adds 16 bytes after dwRivalScore; for older targets the record ends
			// there.
			if (PVPMatchMailResultInfo.VERSION_ullEnlareMyScore <= cutVer)
			{
				errorType = destBuf.writeUInt64(this.ullEnlareMyScore);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (PVPMatchMailResultInfo.VERSION_ullEnlareRivalScore <= cutVer)
			{
				errorType = destBuf.writeUInt64(this.ullEnlareRivalScore);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		/// <summary>
		/// Reads in exactly the order pack writes; a failure midway leaves earlier fields
		/// overwritten and later ones unchanged.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || PVPMatchMailResultInfo.CURRVERSION < cutVer)
			{
				cutVer = PVPMatchMailResultInfo.CURRVERSION;
			}
			if (PVPMatchMailResultInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwMyCarID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMyRacerID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwMyScore);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bMyRacerLevel);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = this.stRivalInfo.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwRivalScore);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (PVPMatchMailResultInfo.VERSION_ullEnlareMyScore <= cutVer)
			{
				errorType = srcBuf.readUInt64(ref this.ullEnlareMyScore);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Before 684 the field is not in the stream, so it is zeroed rather than keeping a
				// value from an earlier unpack into this object.
				this.ullEnlareMyScore = 0uL;
			}
			if (PVPMatchMailResultInfo.VERSION_ullEnlareRivalScore <= cutVer)
			{
				errorType = srcBuf.readUInt64(ref this.ullEnlareRivalScore);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Zeroed for the same reason as ullEnlareMyScore when the stream is older than
				// 684.
				this.ullEnlareRivalScore = 0uL;
			}
			return errorType;
		}
	}
	/// <summary>
	/// Holds records chosen by an external selector that is never stored here; which member is
	/// meaningful depends on the caller, and PVPMatchMailInfo passes its bType.
	/// </summary>
	public class PVPMatchMailInfoUnion
	{
		public PVPMatchMailMyResultInfo stMyResultInfo;
		public PVPMatchMailRivalResultInfo stRivalResultInfo;
		public PVPMatchMailResultInfo stMatchResultInfo;
		/// <summary>
		/// All members start null; construct or unpack allocate only the one the selector names.
		/// </summary>
		public PVPMatchMailInfoUnion()
		{
			this.stMyResultInfo = null;
			this.stRivalResultInfo = null;
			this.stMatchResultInfo = null;
		}
		public static readonly uint BASEVERSION = 49u;
		public static readonly uint CURRVERSION = 684u;
		/// <summary>
		/// Selectors 0, 1 and 2 allocate, if needed, and construct stMyResultInfo,
		/// stRivalResultInfo and stMatchResultInfo respectively; any other selector does nothing
		/// and returns success.
		/// </summary>
		public TdrError.ErrorType construct(long selector)
		{
			TdrError.ErrorType result;
			if (selector == 0L)
			{
				if (this.stMyResultInfo == null)
				{
					this.stMyResultInfo = new PVPMatchMailMyResultInfo();
				}
				result = this.stMyResultInfo.construct();
				return result;
			}
			if (selector == 1L)
			{
				if (this.stRivalResultInfo == null)
				{
					this.stRivalResultInfo = new PVPMatchMailRivalResultInfo();
				}
				result = this.stRivalResultInfo.construct();
				return result;
			}
			if (selector == 2L)
			{
				if (this.stMatchResultInfo == null)
				{
					this.stMatchResultInfo = new PVPMatchMailResultInfo();
				}
				result = this.stMatchResultInfo.construct();
				return result;
			}
			result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// Wraps a raw byte array: rejects an empty array or a size larger than the array, packs
		/// into at most size bytes, and only on success reassigns buffer from getBeginPtr and sets
		/// usedSize to the bytes written.
		/// </summary>
		public TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
			TdrError.ErrorType errorType = this.pack(selector, ref destBuf, cutVer);
			if (errorType == TdrError.ErrorType.TDR_NO_ERROR)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			return errorType;
		}
		/// <summary>
		/// Pack does not allocate: the selected member must already exist, or TDR_ERR_ARG_IS_NULL
		/// is returned. A selector other than 0, 1 or 2 writes nothing and returns success, so the
		/// stream then has no union body.
		/// </summary>
		public TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer)
		{
			if (cutVer == 0u || PVPMatchMailInfoUnion.CURRVERSION < cutVer)
			{
				cutVer = PVPMatchMailInfoUnion.CURRVERSION;
			}
			if (PVPMatchMailInfoUnion.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			TdrError.ErrorType result;
			if (selector == 0L)
			{
				if (this.stMyResultInfo == null)
				{
					result = TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					return result;
				}
				errorType = this.stMyResultInfo.pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
					return result;
				}
			}
			else if (selector == 1L)
			{
				if (this.stRivalResultInfo == null)
				{
					result = TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					return result;
				}
				errorType = this.stRivalResultInfo.pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
					return result;
				}
			}
			else if (selector == 2L)
			{
				if (this.stMatchResultInfo == null)
				{
					result = TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
					return result;
				}
				errorType = this.stMatchResultInfo.pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
					return result;
				}
			}
			result = errorType;
			return result;
		}
		/// <summary>
		/// usedSize is set from the reader even when unpack fails, so it shows how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
			TdrError.ErrorType result = this.unpack(selector, ref srcBuf, cutVer);
			usedSize = srcBuf.getUsedSize();
			return result;
		}
		/// <summary>
		/// Allocates the selected member when null, so a fresh union can be unpacked directly;
		/// members for other selectors are left as they were, and unknown selectors consume no
		/// bytes.
		/// </summary>
		public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer)
		{
			if (cutVer == 0u || PVPMatchMailInfoUnion.CURRVERSION < cutVer)
			{
				cutVer = PVPMatchMailInfoUnion.CURRVERSION;
			}
			if (PVPMatchMailInfoUnion.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			TdrError.ErrorType result;
			if (selector == 0L)
			{
				if (this.stMyResultInfo == null)
				{
					this.stMyResultInfo = new PVPMatchMailMyResultInfo();
				}
				errorType = this.stMyResultInfo.unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
					return result;
				}
			}
			else if (selector == 1L)
			{
				if (this.stRivalResultInfo == null)
				{
					this.stRivalResultInfo = new PVPMatchMailRivalResultInfo();
				}
				errorType = this.stRivalResultInfo.unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
					return result;
				}
			}
			else if (selector == 2L)
			{
				if (this.stMatchResultInfo == null)
				{
					this.stMatchResultInfo = new PVPMatchMailResultInfo();
				}
				errorType = this.stMatchResultInfo.unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					result = errorType;
					return result;
				}
			}
			result = errorType;
			return result;
		}
	}
	/// <summary>
	/// Top-level mail entry; the bType byte on the wire decides which union member follows it.
	/// </summary>
	public class PVPMatchMailInfo
	{
		public DataVersion stMatchVersion;
		public uint dwOverdueTime;
		public byte bType;
		/// <summary>
		/// The union object is created once here; its members are created later by unpack or must
		/// be set before pack.
		/// </summary>
		public PVPMatchMailInfoUnion stInfo;
		public uint dwMatchID;
		public PVPMatchMailInfo()
		{
			this.stMatchVersion = new DataVersion();
			this.stInfo = new PVPMatchMailInfoUnion();
		}
		public static readonly uint BASEVERSION = 49u;
		public static readonly uint CURRVERSION = 684u;
		/// <summary>
		/// dwMatchID exists from version 52, so cutVer 49 to 51 produces a record without it.
		/// </summary>
		public static readonly uint VERSION_dwMatchID = 52u;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || PVPMatchMailInfo.CURRVERSION < cutVer)
			{
				cutVer = PVPMatchMailInfo.CURRVERSION;
			}
			if (PVPMatchMailInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = this.stMatchVersion.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwOverdueTime);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bType);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The byte is widened to long, so selectors range from 0 to 255 and only 0, 1 and 2
			// produce a body. bType is written before the union so a reader knows which member to
			// decode.
			long selector = (long)((ulong)this.bType);
			errorType = this.stInfo.pack(selector, ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (PVPMatchMailInfo.VERSION_dwMatchID <= cutVer)
			{
				errorType = destBuf.writeUInt32(this.dwMatchID);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || PVPMatchMailInfo.CURRVERSION < cutVer)
			{
				cutVer = PVPMatchMailInfo.CURRVERSION;
			}
			if (PVPMatchMailInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = this.stMatchVersion.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwOverdueTime);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bType);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// The selector comes from the byte just read, so the stream, not any earlier state of
			// this object, decides which member gets filled.
			long selector = (long)((ulong)this.bType);
			errorType = this.stInfo.unpack(selector, ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (PVPMatchMailInfo.VERSION_dwMatchID <= cutVer)
			{
				errorType = srcBuf.readUInt32(ref this.dwMatchID);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Streams older than version 52 carry no match ID, so it is reset to 0.
				this.dwMatchID = 0u;
			}
			return errorType;
		}
	}
}
