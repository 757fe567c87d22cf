/*
 * Serializes one record (an int index, two NUL-terminated names held in 30-byte arrays, and 57
 * floats) to and from TDR buffers through the tsf4g_tdr_csharp library, and renders it as indented
 * text. Each wrapper overload taking a raw byte[] checks the array, wraps it in a TdrWriteBuf,
 * TdrReadBuf or TdrVisualBuf, and delegates to the overload that does the field-by-field work.
 * pack and unpack use one layout where each name carries a 4-byte size prefix, while load reads a
 * second layout with fixed 30-byte name blocks and no prefix. Every path visits the fields in
 * declaration order and stops at the first error code.
 */
using tsf4g_tdr_csharp;

namespace BrimeTra
{
	/// <summary>
	/// Every method reports failure through a TdrError.ErrorType return value rather than by
	/// throwing. Each step compares the result against TDR_NO_ERROR and returns the first failing
	/// code unchanged, so callers only ever see the code of the step that failed.
	/// </summary>
	public class DrifRaceCarParams : tsf4g_csharp_interface
	{
		
		/// <summary>
		/// Allocates both name arrays at 30 bytes. unpack bounds an incoming name size by
		/// GetLength(0) of these arrays, so assigning arrays of another length changes what unpack
		/// accepts. pack's 30 limit and load's 30-byte read are literals and do not follow the
		/// array length.
		/// </summary>
		public DrifRaceCarParams()
		{
			szModelPrefabName = new byte[30];
			szParamPrefabName = new byte[30];
		}
		
		/// <summary>
		/// Always the first value written and read by pack, unpack and load, and printed with the
		/// "{0:d}" format by visualize.
		/// </summary>
		public int iIndex;
		/// <summary>
		/// Treated as a C-style string: the text is the bytes before the first zero. pack rejects
		/// 30 or more such bytes, so at most 29 bytes of text plus the terminator fit the 30-byte
		/// array.
		/// </summary>
		public byte[] szModelPrefabName;
		/// <summary>
		/// Follows the same rules as szModelPrefabName and is always serialized immediately after
		/// it.
		/// </summary>
		public byte[] szParamPrefabName;
		/// <summary>
		/// The 57 float fields from here down to fCollisionCoef are written and read in exactly
		/// this order by pack, unpack and load. Adding, removing or reordering a field means
		/// changing all three methods, plus visualize, in the same way, or records written by one
		/// side will be misread by the other.
		/// </summary>
		public float fEnginePowerLevel;
		public float fForwardTopSpeedLevel;
		public float fOffsetAccelerationLevel;
		public float fOffsetMaxSpeedLevel;
		public float fWheelSideGripLevel;
		public float fDriftOffsetAccelerationLevel;
		public float fForwardTopSpeed;
		public float fAccAditionTopSpeed;
		public float fSmallBoostAditionTopSpeed;
		public float fBrakePowerValue;
		public float fOffsetMaxSpeedCoef;
		public float fOffsetDampTimeForward;
		public float fOffsetDampTimeTurn;
		public float fOffCenterAccCoef;
		public float fWheelFriction;
		public float fWheelSideGrip;
		public float fWheelRadius;
		public float fDriftStartSpeed;
		public float fDriftMaxSpeedCoef;
		public float fDriftSpeedDumpThreshold;
		public float fDriftBrakeTime;
		public float fDriftBrakeDeceleration;
		public float fDriftLeaveTime;
		public float fDriftLeaveAngle;
		public float fDriftOppSteerDuration;
		public float fDriftTurnDuration;
		public float fDriftOppTurnDuration;
		public float fSideChaseDetectorZ;
		public float fSideChaseDetectorX;
		public float fSideChaseDetectorY;
		public float fGoodLength;
		public float fGreatLength;
		public float fPerfectLength;
		public float fSideGoodAccValue;
		public float fSideGoodAccTime;
		public float fSideGoodN2oValue;
		public float fSideGreatAccValue;
		public float fSideGreatAccTime;
		public float fSideGreatN2oValue;
		public float fSidePerfectAccValue;
		public float fSidePerfectAccTime;
		public float fSidePerfectN2oValue;
		public float fMaxN2o;
		public float fInitN2oValue;
		public float fMinActiveValue;
		public float fSuperNo2DeltaMinTime;
		public float fSuperNo2DeltaMaxTime;
		public float fNo2AccValue;
		public float fSuperNo2AccValue;
		public float fPerfectNo2AccValue;
		public float fNo2CostSpeed;
		public float fSuperNo2CostSpeed;
		public float fPerfectNo2CostSpeed;
		public float fDriftCoef;
		public float fDriftCompensateNo2;
		public float fAutoCollectNo2Speed;
		public float fCollisionCoef; //碰撞系数 
		/// <summary>
		/// Both constants are 1. The pack, unpack and load overloads clamp the caller's cutVer
		/// against them before doing anything else.
		/// </summary>
		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 1;
		
		
		/// <summary>
		/// Performs no initialization and always returns TDR_NO_ERROR. Field values stay as the
		/// constructor or earlier calls left them.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		
		/// <summary>
		/// Byte-array entry point for pack. On success, buffer is replaced with
		/// destBuf.getBeginPtr() and usedSize receives the number of bytes written. On any error,
		/// both buffer and usedSize are left exactly as the caller passed them.
		/// </summary>
		public TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
		{
			// Rejects a null or zero-length array and a size larger than the array. A size of 0
			// with a non-empty array passes this check, and so does a negative size.
			if ((null == buffer) || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			// Only the first size bytes of buffer are handed to the writer.
			TdrWriteBuf destBuf =  new TdrWriteBuf(ref buffer,size);
			TdrError.ErrorType iRet = pack(ref destBuf,cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
			{
				buffer= destBuf.getBeginPtr();
				usedSize =destBuf.getUsedSize();
			}
			return iRet;
		}
		
		/// <summary>
		/// Appends the record to destBuf in this order: iIndex, each name as a 4-byte size followed
		/// by its bytes and a zero, then the 57 floats. Earlier fields are already in destBuf when
		/// a later step fails.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Normalizes the requested version before it is checked. For example, cutVer 0 becomes
			// CURRVERSION (1), cutVer 5 becomes 1, and cutVer 1 stays 1.
			if (0 == cutVer || CURRVERSION < cutVer )
				cutVer = CURRVERSION;
			
			// Rejects a normalized version below BASEVERSION with TDR_ERR_CUTVER_TOO_SMALL before
			// anything is written.
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			iRet = destBuf.writeInt32( iIndex);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Records the current write offset. The 4-byte slot reserved next sits at this offset,
			// and the name's size is written back into it once that size is known.
			int pos_szModelPrefabName = destBuf.getUsedSize(); //original size refer pos
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// The name's bytes begin here, after the reserved slot. The size stored later is
			// measured from this point, so it excludes the 4-byte slot itself.
			int pos_szModelPrefabName_len = destBuf.getUsedSize(); //original begin pos
			
			int len_szModelPrefabName;
			// Counts the bytes before the first zero. A 29-byte name passes the check, while a
			// name of 30 bytes, or a 30-byte array with no zero at all, returns
			// TDR_ERR_STR_LEN_TOO_BIG.
			len_szModelPrefabName = (int)TdrTypeUtil.cstrlen(szModelPrefabName);
			if (len_szModelPrefabName >= 30) //30
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			
			// Writes only the counted text bytes. The array's trailing zero padding is not copied.
			iRet = destBuf.writeCString(szModelPrefabName,len_szModelPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Appends the single terminating zero explicitly. unpack requires this byte to be the
			// last byte covered by the size prefix.
			iRet = destBuf.writeUInt8((byte)0); //'\0'
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			int size_szModelPrefabName;
			// For a 3-byte name the bytes written since pos_szModelPrefabName_len are 3 of text
			// plus 1 of terminator, giving 4. The field therefore occupies 8 bytes in total,
			// counting the 4-byte prefix.
			size_szModelPrefabName = destBuf.getUsedSize() - pos_szModelPrefabName_len;
			// Fills the slot reserved at pos_szModelPrefabName with the measured size. Because
			// unpack reads this prefix before the string, it must equal text length plus one.
			iRet = destBuf.writeUInt32((uint)size_szModelPrefabName,pos_szModelPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Repeats the reserve, write and back-patch sequence for the second name, so its
			// prefix slot starts right after the first name's terminator.
			int pos_szParamPrefabName = destBuf.getUsedSize(); //original size refer pos
			iRet = destBuf.reserve(4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			int pos_szParamPrefabName_len = destBuf.getUsedSize(); //original begin pos
			
			int len_szParamPrefabName;
			// Uses the same hard-coded limit as the first name: 29 text bytes at most, otherwise
			// TDR_ERR_STR_LEN_TOO_BIG.
			len_szParamPrefabName = (int)TdrTypeUtil.cstrlen(szParamPrefabName);
			if (len_szParamPrefabName >= 30) //30
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			
			iRet = destBuf.writeCString(szParamPrefabName,len_szParamPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt8((byte)0); //'\0'
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			int size_szParamPrefabName;
			// For an empty name this is 1, the terminator alone, which is the smallest size unpack
			// accepts.
			size_szParamPrefabName = destBuf.getUsedSize() - pos_szParamPrefabName_len;
			iRet = destBuf.writeUInt32((uint)size_szParamPrefabName,pos_szParamPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// From here on each float is written with no prefix or separator. The reader recovers
			// them purely by position, so order is the only thing tying bytes to fields.
			iRet = destBuf.writeFloat( fEnginePowerLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fForwardTopSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fOffsetMaxSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fWheelSideGripLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fForwardTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fAccAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSmallBoostAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fBrakePowerValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fOffsetMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fOffsetDampTimeForward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fOffsetDampTimeTurn);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fOffCenterAccCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fWheelFriction);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fWheelSideGrip);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fWheelRadius);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftStartSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftSpeedDumpThreshold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftBrakeTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftBrakeDeceleration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftLeaveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftLeaveAngle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftOppSteerDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftOppTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideChaseDetectorZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideChaseDetectorX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideChaseDetectorY);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fGoodLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fGreatLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fPerfectLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideGoodAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideGoodAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideGoodN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideGreatAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideGreatAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSideGreatN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSidePerfectAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSidePerfectAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSidePerfectN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fMaxN2o);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fInitN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fMinActiveValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSuperNo2DeltaMinTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSuperNo2DeltaMaxTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSuperNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fPerfectNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fSuperNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fPerfectNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fDriftCompensateNo2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeFloat( fAutoCollectNo2Speed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Last field of the record. After this write, destBuf's used size covers the whole
			// packed record.
			iRet = destBuf.writeFloat( fCollisionCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Reached only when every write succeeded, so iRet is TDR_NO_ERROR here.
			return iRet;
		}
		
		/// <summary>
		/// Byte-array entry point for unpack. Unlike the pack wrapper, it copies
		/// srcBuf.getUsedSize() into usedSize even when unpack fails, so on error usedSize reports
		/// how far reading got.
		/// </summary>
		public TdrError.ErrorType unpack(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
		{
			// Applies the same buffer checks as pack: a null or empty array, or a size beyond the
			// array length, returns TDR_ERR_INVALID_BUFFER_PARAMETER before anything is read.
			if ((null == buffer) || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = unpack( ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads the pack layout directly into this object's fields. Fields are overwritten as they
		/// are read, so after a failure the fields read before the failing step already hold new
		/// values while later ones keep their previous contents.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Uses the same normalization as pack, mapping 0 or any value above CURRVERSION to
			// CURRVERSION.
			if (0 == cutVer || CURRVERSION < cutVer  )
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			iRet = srcBuf.readInt32( ref iIndex);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// The 4-byte prefix written by pack's back-patch. It counts the text bytes plus the
			// terminator.
			uint szModelPrefabName_size = 0;
			iRet = srcBuf.readUInt32(ref szModelPrefabName_size);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Checks the declared size against the bytes still unread before any string bytes are
			// consumed. A prefix that claims more than remains returns TDR_ERR_SHORT_BUF_FOR_READ.
			if (szModelPrefabName_size > srcBuf.getLeftSize())
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			
			// The declared size may not exceed the target array, which is 30 bytes after
			// construction. A size of exactly 30, meaning 29 text bytes plus the terminator, is
			// accepted.
			if ((int)szModelPrefabName_size > szModelPrefabName.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			
			// A size of 0 is rejected. Even an empty name needs its 1-byte terminator.
			if (1 > szModelPrefabName_size)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			
			// Copies exactly the declared number of bytes into the front of the array. Bytes
			// beyond that count keep whatever the array held before.
			iRet = srcBuf.readCString(ref szModelPrefabName,(int)szModelPrefabName_size);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// The last byte covered by the prefix must be zero. For example, a size of 4 with
			// bytes "abcd" returns TDR_ERR_STR_LEN_CONFLICT.
			if (szModelPrefabName[szModelPrefabName_size -1] != 0) //'\0'
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			
			// Rejects a zero appearing before the final byte. For example, size 5 with bytes "ab",
			// 0, "c", 0 gives cstrlen 2, so 3 is compared with 5 and the read fails with
			// TDR_ERR_STR_LEN_CONFLICT.
			uint szModelPrefabName_strlen = (uint)TdrTypeUtil.cstrlen(szModelPrefabName) +1;
			if (szModelPrefabName_size != szModelPrefabName_strlen)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			
			// The second name's prefix follows directly after the first name's terminator,
			// matching the order pack wrote them.
			uint szParamPrefabName_size = 0;
			iRet = srcBuf.readUInt32(ref szParamPrefabName_size);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Same remaining-bytes check as for the first name, applied before the second name's
			// bytes are read.
			if (szParamPrefabName_size > srcBuf.getLeftSize())
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			
			// The bound is szParamPrefabName's own length, so the two names can be limited
			// independently if their arrays differ in size.
			if ((int)szParamPrefabName_size > szParamPrefabName.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			
			if (1 > szParamPrefabName_size)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			
			iRet = srcBuf.readCString(ref szParamPrefabName,(int)szParamPrefabName_size);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Same terminator rule as the first name: the final counted byte must be zero.
			if (szParamPrefabName[szParamPrefabName_size -1] != 0) //'\0'
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			
			// Same embedded-zero check: the prefix must equal the C-string length plus one.
			uint szParamPrefabName_strlen = (uint)TdrTypeUtil.cstrlen(szParamPrefabName) +1;
			if (szParamPrefabName_size != szParamPrefabName_strlen)
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			
			// The floats are read with no per-field validation, in the order pack wrote them. A
			// short buffer surfaces as the error code from whichever readFloat runs out first.
			iRet = srcBuf.readFloat( ref fEnginePowerLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fForwardTopSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetMaxSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelSideGripLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fForwardTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fAccAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSmallBoostAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fBrakePowerValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetDampTimeForward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetDampTimeTurn);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffCenterAccCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelFriction);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelSideGrip);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelRadius);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftStartSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftSpeedDumpThreshold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftBrakeTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftBrakeDeceleration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftLeaveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftLeaveAngle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftOppSteerDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftOppTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideChaseDetectorZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideChaseDetectorX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideChaseDetectorY);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fGoodLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fGreatLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fPerfectLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGoodAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGoodAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGoodN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGreatAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGreatAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGreatN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSidePerfectAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSidePerfectAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSidePerfectN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fMaxN2o);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fInitN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fMinActiveValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2DeltaMinTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2DeltaMaxTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fPerfectNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fPerfectNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftCompensateNo2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fAutoCollectNo2Speed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Final field. If this read succeeds, the whole pack-layout record has been consumed.
			iRet = srcBuf.readFloat( ref fCollisionCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Reached only when every read and check succeeded, so iRet is TDR_NO_ERROR here.
			return iRet;
		}
		
		/// <summary>
		/// Byte-array entry point for load. Like the unpack wrapper, it sets usedSize from the read
		/// buffer whether or not load succeeded.
		/// </summary>
		public TdrError.ErrorType load(ref byte[] buffer,int size, ref int usedSize, uint cutVer)
		{
			// Applies the same null, empty and size-against-length checks as the other wrappers.
			if ((null == buffer) || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = load(ref srcBuf,cutVer);
			usedSize = srcBuf.getUsedSize();
			return iRet;
		}
		
		/// <summary>
		/// Reads a different layout from unpack: iIndex, then each name as a fixed 30-byte block
		/// with no size prefix, then the 57 floats. No terminator or length consistency check is
		/// applied to the names, so a block with no zero byte is stored as is.
		/// </summary>
		public TdrError.ErrorType load(ref TdrReadBuf srcBuf,uint cutVer)
		{
			// Called before anything else in load, so every value read below, including iIndex,
			// goes through a buffer with disableEndian applied. unpack never makes this call.
			srcBuf.disableEndian();
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Uses the same normalization as pack and unpack: 0 or any value above CURRVERSION
			// becomes CURRVERSION.
			if (0 == cutVer || CURRVERSION < cutVer )
				cutVer = CURRVERSION;
			
			if (BASEVERSION > cutVer)
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			
			iRet = srcBuf.readInt32(ref iIndex);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Always consumes 30 bytes, whatever the text length, so the next field starts 30
			// bytes after this block's start.
			int size_szModelPrefabName = 30;
			iRet = srcBuf.readCString( ref szModelPrefabName, size_szModelPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// The second name also takes a full 30 bytes, making the two names together 60 bytes
			// in this layout.
			int size_szParamPrefabName = 30;
			iRet = srcBuf.readCString( ref szParamPrefabName, size_szParamPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// The floats follow in the same declaration order as in pack and unpack. Only the name
			// encoding differs between the two layouts.
			iRet = srcBuf.readFloat( ref fEnginePowerLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fForwardTopSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetMaxSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelSideGripLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fForwardTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fAccAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSmallBoostAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fBrakePowerValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetDampTimeForward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffsetDampTimeTurn);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fOffCenterAccCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelFriction);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelSideGrip);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fWheelRadius);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftStartSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftSpeedDumpThreshold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftBrakeTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftBrakeDeceleration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftLeaveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftLeaveAngle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftOppSteerDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftOppTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideChaseDetectorZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideChaseDetectorX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideChaseDetectorY);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fGoodLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fGreatLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fPerfectLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGoodAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGoodAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGoodN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGreatAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGreatAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSideGreatN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSidePerfectAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSidePerfectAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSidePerfectN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fMaxN2o);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fInitN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fMinActiveValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2DeltaMinTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2DeltaMaxTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fPerfectNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fSuperNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fPerfectNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fDriftCompensateNo2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readFloat( ref fAutoCollectNo2Speed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Final field of the load layout.
			iRet = srcBuf.readFloat( ref fCollisionCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Reached only when every read succeeded, so iRet is TDR_NO_ERROR here.
			return iRet;
		}
		
		/// <summary>
		/// String entry point for visualize. It assigns buffer from destBuf whether or not
		/// visualize succeeded, so on failure the caller's string is still replaced with the text
		/// produced so far.
		/// </summary>
		public TdrError.ErrorType visualize(ref string buffer,int indent,char separator)
		{
			TdrVisualBuf destBuf = new TdrVisualBuf();
			TdrError.ErrorType iRet = visualize(ref destBuf,indent,separator);
			buffer = destBuf.getVisualBuf();
			return iRet;
		}
		
		/// <summary>
		/// Appends one labeled line per field to destBuf, in the same order the serializers use,
		/// and stops at the first failing print. indent and separator are passed unchanged to every
		/// TdrBufUtil call.
		/// </summary>
		public TdrError.ErrorType visualize(ref TdrVisualBuf destBuf,int indent,char separator)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// The label is the field name in square brackets. The integer uses the "{0:d}" format
			// while floats use "{0:g}".
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[iIndex]","{0:d}",iIndex);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Names are printed through printString from their byte arrays rather than through
			// printVariable with a format string.
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szModelPrefabName]", szModelPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printString(ref destBuf,indent,separator,"[szParamPrefabName]", szParamPrefabName);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Every float below is printed with the "{0:g}" general format, one call per field.
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fEnginePowerLevel]","{0:g}",fEnginePowerLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fForwardTopSpeedLevel]","{0:g}",fForwardTopSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fOffsetAccelerationLevel]","{0:g}",fOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fOffsetMaxSpeedLevel]","{0:g}",fOffsetMaxSpeedLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fWheelSideGripLevel]","{0:g}",fWheelSideGripLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftOffsetAccelerationLevel]","{0:g}",fDriftOffsetAccelerationLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fForwardTopSpeed]","{0:g}",fForwardTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fAccAditionTopSpeed]","{0:g}",fAccAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSmallBoostAditionTopSpeed]","{0:g}",fSmallBoostAditionTopSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fBrakePowerValue]","{0:g}",fBrakePowerValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fOffsetMaxSpeedCoef]","{0:g}",fOffsetMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fOffsetDampTimeForward]","{0:g}",fOffsetDampTimeForward);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fOffsetDampTimeTurn]","{0:g}",fOffsetDampTimeTurn);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fOffCenterAccCoef]","{0:g}",fOffCenterAccCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fWheelFriction]","{0:g}",fWheelFriction);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fWheelSideGrip]","{0:g}",fWheelSideGrip);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fWheelRadius]","{0:g}",fWheelRadius);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftStartSpeed]","{0:g}",fDriftStartSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftMaxSpeedCoef]","{0:g}",fDriftMaxSpeedCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftSpeedDumpThreshold]","{0:g}",fDriftSpeedDumpThreshold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftBrakeTime]","{0:g}",fDriftBrakeTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftBrakeDeceleration]","{0:g}",fDriftBrakeDeceleration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftLeaveTime]","{0:g}",fDriftLeaveTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftLeaveAngle]","{0:g}",fDriftLeaveAngle);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftOppSteerDuration]","{0:g}",fDriftOppSteerDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftTurnDuration]","{0:g}",fDriftTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftOppTurnDuration]","{0:g}",fDriftOppTurnDuration);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideChaseDetectorZ]","{0:g}",fSideChaseDetectorZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideChaseDetectorX]","{0:g}",fSideChaseDetectorX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideChaseDetectorY]","{0:g}",fSideChaseDetectorY);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fGoodLength]","{0:g}",fGoodLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fGreatLength]","{0:g}",fGreatLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fPerfectLength]","{0:g}",fPerfectLength);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideGoodAccValue]","{0:g}",fSideGoodAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideGoodAccTime]","{0:g}",fSideGoodAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideGoodN2oValue]","{0:g}",fSideGoodN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideGreatAccValue]","{0:g}",fSideGreatAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideGreatAccTime]","{0:g}",fSideGreatAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSideGreatN2oValue]","{0:g}",fSideGreatN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSidePerfectAccValue]","{0:g}",fSidePerfectAccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSidePerfectAccTime]","{0:g}",fSidePerfectAccTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSidePerfectN2oValue]","{0:g}",fSidePerfectN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fMaxN2o]","{0:g}",fMaxN2o);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fInitN2oValue]","{0:g}",fInitN2oValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fMinActiveValue]","{0:g}",fMinActiveValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSuperNo2DeltaMinTime]","{0:g}",fSuperNo2DeltaMinTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSuperNo2DeltaMaxTime]","{0:g}",fSuperNo2DeltaMaxTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fNo2AccValue]","{0:g}",fNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSuperNo2AccValue]","{0:g}",fSuperNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fPerfectNo2AccValue]","{0:g}",fPerfectNo2AccValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fNo2CostSpeed]","{0:g}",fNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fSuperNo2CostSpeed]","{0:g}",fSuperNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fPerfectNo2CostSpeed]","{0:g}",fPerfectNo2CostSpeed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftCoef]","{0:g}",fDriftCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fDriftCompensateNo2]","{0:g}",fDriftCompensateNo2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fAutoCollectNo2Speed]","{0:g}",fAutoCollectNo2Speed);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Final line of the dump. Its error code, if any, is returned just like the earlier
			// ones.
			iRet = TdrBufUtil.printVariable(ref destBuf,indent,separator,"[fCollisionCoef]","{0:g}",fCollisionCoef);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			return iRet;
		}
		
		/// <summary>
		/// Validates the array the same way the other wrappers do. For an invalid array it returns
		/// TDR_ERR_INVALID_BUFFER_PARAMETER; otherwise the result comes from the TdrReadBuf
		/// overload.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(byte[] buffer,int size,ref uint sizeInfo)
		{
			if ((null == buffer) || buffer.GetLength(0) == 0 || size > buffer.GetLength(0))
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer,size);
			TdrError.ErrorType iRet = getSizeInfo(srcBuf,ref sizeInfo);
			return iRet;
		}
		
		/// <summary>
		/// Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or assigning sizeInfo.
		/// Every valid buffer passed through the wrapper therefore yields that code, and the
		/// caller's sizeInfo keeps its prior value.
		/// </summary>
		public TdrError.ErrorType getSizeInfo(TdrReadBuf srcBuf, ref uint sizeInfo)
		{
			return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
		}
	}
}
