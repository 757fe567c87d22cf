/*
 * Defines fixed-layout record classes that write themselves to a TdrWriteBuf and read themselves
 * back from a TdrReadBuf. Each class's pack and unpack first clamp the requested cutVer into the
 * range [BASEVERSION, CURRVERSION], then handle fields in one fixed order, including a field only
 * when its VERSION_ constant is at or below cutVer. unpack sets excluded fields to zero. A count
 * byte placed before an array sets how many array entries follow, and the count is checked against
 * the array's capacity. RacerRandomSkillInfo calls pack and unpack on its RandomSkillBuffInfo
 * elements and passes its own clamped cutVer to them, so both sides must agree on cutVer for the
 * byte stream to line up.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{ 
	// 当前客户端信息
	public class CurRacerInfo
	{

		/// <summary>
		/// Fields are declared in wire order. dwCurDistance is the only field written at every
		/// accepted version; each later field is gated by the VERSION_ constant of the same name
		/// below.
		/// </summary>
		public UInt32	dwCurDistance;
		public UInt32	dwGameTime;
		public UInt32	dwMaxSpeed;
		public UInt32	dwWindAccelerateTime;
		public UInt32	dwCurInfoSeq;
		public UInt32	dwLastCheckDistance;
		public UInt32	dwLastCheckGameTime;
		public UInt32	dwMinSpeed;
		public UInt32	dwAvgSpeed;
		public Byte	bPickProbNum;
		public Byte	bUsePropNum;
		public Byte	bSkillNum;
		/// <summary>
		/// Holds at most three entries. Only the first bSkillNum entries go on the wire, and pack
		/// and unpack both reject a bSkillNum above 3.
		/// </summary>
		public Byte[]	szUseSkillNum;
		public UInt32	dwClientUpdateFrameNum;
		public UInt32	dwMaxFrameDistance;
		public UInt32	dwMinFrameDistance;
		public UInt32	dwPerFrameDeltaTime;
		
		public CurRacerInfo()
		{
			// The array is allocated up front so that unpack can read straight into its elements
			// by ref; its length of 3 matches the bound checked in pack and unpack.
			szUseSkillNum = new Byte[3];
		}

		/// <summary>
		/// A cutVer of 0, or one above CURRVERSION, is replaced by CURRVERSION; a value that is
		/// still below BASEVERSION is rejected. For example, 0 becomes 320 and 400 becomes 320,
		/// while 250 fails.
		/// </summary>
		public static readonly uint BASEVERSION = 273;
		public static readonly uint CURRVERSION = 320;

		/// <summary>
		/// Each VERSION_ value is the lowest cutVer at which its field appears. The values never
		/// decrease in field order, so a lower cutVer drops a trailing run of fields and never a
		/// field from the middle.
		/// </summary>
		public static readonly uint VERSION_dwGameTime = 293;
		public static readonly uint VERSION_dwMaxSpeed = 293;
		public static readonly uint VERSION_dwWindAccelerateTime = 293;
		public static readonly uint VERSION_dwCurInfoSeq = 293;
		public static readonly uint VERSION_dwLastCheckDistance = 293;
		public static readonly uint VERSION_dwLastCheckGameTime = 293;
		public static readonly uint VERSION_dwMinSpeed = 293;
		public static readonly uint VERSION_dwAvgSpeed = 293;
		public static readonly uint VERSION_bPickProbNum = 293;
		public static readonly uint VERSION_bUsePropNum = 304;
		public static readonly uint VERSION_bSkillNum = 304;
		public static readonly uint VERSION_szUseSkillNum = 304;
		public static readonly uint VERSION_dwClientUpdateFrameNum = 314;
		public static readonly uint VERSION_dwMaxFrameDistance = 314;
		public static readonly uint VERSION_dwMinFrameDistance = 314;
		public static readonly uint VERSION_dwPerFrameDeltaTime = 320;
		/// <summary>
		/// Returns TDR_NO_ERROR and does nothing else; no field is reset here.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		/// <summary>
		/// Writes fields in declaration order and returns at the first failed write. Whatever was
		/// written before the failure stays in destBuf.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Zero means "newest layout". Clamping keeps cutVer from ever passing a VERSION_
			// threshold that this class does not know about.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// After clamping, only cutVer values from 273 to 320 get past this point; anything
			// lower returns before a single byte is written.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Written unconditionally because it has existed since BASEVERSION.
			iRet = destBuf.writeUInt32(dwCurDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Worked case, cutVer 300: dwCurDistance and every field gated at 293 are written,
			// nine UInt32 fields and bPickProbNum in all, while the fields gated at 304, 314 and
			// 320 are skipped.
			if (VERSION_dwGameTime <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwGameTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwMaxSpeed <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwMaxSpeed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwWindAccelerateTime <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwWindAccelerateTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwCurInfoSeq <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwCurInfoSeq);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwLastCheckDistance <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwLastCheckDistance);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwLastCheckGameTime <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwLastCheckGameTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwMinSpeed <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwMinSpeed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwAvgSpeed <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwAvgSpeed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_bPickProbNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bPickProbNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_bUsePropNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bUsePropNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			// The count is written before the list so the reader knows how many skill bytes
			// follow.
			if (VERSION_bSkillNum <= cutVer)
			{
				iRet = destBuf.writeUInt8(bSkillNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_szUseSkillNum <= cutVer)
			{
				// The limit of 3 equals the capacity of szUseSkillNum, so the loop below cannot
				// index past the array.
				if (3 < bSkillNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				// Sends only the used prefix. With bSkillNum = 2, exactly two bytes are written
				// here and the third slot is never sent.
				for (int i = 0; i < bSkillNum; i++)
				{
					iRet = destBuf.writeUInt8(szUseSkillNum[i]);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
						return iRet;
				}
				
			}
			
			// These fields come after the variable-length skill list, so a reader has to consume
			// exactly bSkillNum bytes before it reaches them.
			if (VERSION_dwClientUpdateFrameNum <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwClientUpdateFrameNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwMaxFrameDistance <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwMaxFrameDistance);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwMinFrameDistance <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwMinFrameDistance);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwPerFrameDeltaTime <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwPerFrameDeltaTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			return iRet;
		}

		/// <summary>
		/// Reads fields in the same order and under the same version tests as pack. The cutVer
		/// given here must match the one used for packing, or every field after the first
		/// difference is read from the wrong offset.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads by ref straight into the instance, overwriting whatever it held.
			iRet = srcBuf.readUInt32(ref dwCurDistance);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			if (VERSION_dwGameTime <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwGameTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				// A field that is absent at this cutVer is set to zero rather than left alone, so
				// a reused instance does not carry values over from an earlier unpack.
				dwGameTime = 0;
			}
			
			
			if (VERSION_dwMaxSpeed <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwMaxSpeed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwMaxSpeed = 0;
			}
			
			
			if (VERSION_dwWindAccelerateTime <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwWindAccelerateTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwWindAccelerateTime = 0;
			}
			
			
			if (VERSION_dwCurInfoSeq <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwCurInfoSeq);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwCurInfoSeq = 0;
			}
			
			
			if (VERSION_dwLastCheckDistance <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwLastCheckDistance);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwLastCheckDistance = 0;
			}
			
			
			if (VERSION_dwLastCheckGameTime <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwLastCheckGameTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwLastCheckGameTime = 0;
			}
			
			
			if (VERSION_dwMinSpeed <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwMinSpeed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwMinSpeed = 0;
			}
			
			
			if (VERSION_dwAvgSpeed <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwAvgSpeed);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwAvgSpeed = 0;
			}
			
			
			if (VERSION_bPickProbNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bPickProbNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				bPickProbNum = 0;
			}
			
			
			if (VERSION_bUsePropNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bUsePropNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				bUsePropNum = 0;
			}
			
			
			if (VERSION_bSkillNum <= cutVer)
			{
				iRet = srcBuf.readUInt8(ref bSkillNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				bSkillNum = 0;
			}
			
			
			if (VERSION_szUseSkillNum <= cutVer)
			{
				// The count is checked before the loop so the index stays below 3. Slots at or
				// beyond bSkillNum are left untouched and keep any earlier values.
				if (3 < bSkillNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
				for (int i = 0; i < bSkillNum; i++)
				{
					iRet = srcBuf.readUInt8(ref szUseSkillNum[i]);
					if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
						return iRet;
				}
				
			}
			else
			{
				// bSkillNum has the same 304 threshold as the list, so in this branch it was
				// already set to 0 above and this check passes.
				if (3 < bSkillNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
			}
			
			if (VERSION_dwClientUpdateFrameNum <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwClientUpdateFrameNum);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwClientUpdateFrameNum = 0;
			}
			
			
			if (VERSION_dwMaxFrameDistance <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwMaxFrameDistance);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwMaxFrameDistance = 0;
			}
			
			
			if (VERSION_dwMinFrameDistance <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwMinFrameDistance);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwMinFrameDistance = 0;
			}
			
			
			if (VERSION_dwPerFrameDeltaTime <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwPerFrameDeltaTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwPerFrameDeltaTime = 0;
			}
			
			
			// Reaching this line means every read succeeded, so iRet is TDR_NO_ERROR.
			return iRet;
		}
		
	}
	

	// 卡丁车传输数据包
	public class irTransferPackage
	{
		/// <summary>
		/// Fields are declared in wire order. Everything except iPosY has been present since
		/// BASEVERSION; iPosY is written last, after the variable-length time list.
		/// </summary>
		public UInt16	wRacerState;
		public Int32	iPosX;
		public Int32	iPosZ;
		public Int32	iVecX;
		public Int32	iVecZ;
		public UInt32	dwTimeStamp;
		public Byte	bPlayersNum;
		/// <summary>
		/// Holds up to four entries. bPlayersNum tells how many are on the wire, and any value
		/// above 4 is rejected.
		/// </summary>
		public UInt32[]	LastReceivedTimeArray;
		public Int32	iPosY;
		
		public irTransferPackage()
		{
			// Allocated at full capacity so that unpack can read into elements by ref without a
			// null check.
			LastReceivedTimeArray = new UInt32[4];
		}

		public static readonly uint BASEVERSION = 273;
		/// <summary>
		/// CURRVERSION equals VERSION_iPosY, so the default cutVer of 0 clamps to 325 and includes
		/// iPosY.
		/// </summary>
		public static readonly uint CURRVERSION = 325;

		public static readonly uint VERSION_iPosY = 325;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The fixed header goes out as state, X and Z positions, X and Z velocity, timestamp,
			// then the player count.
			iRet = destBuf.writeUInt16(wRacerState);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeInt32(iPosX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeInt32(iPosZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeInt32(iVecX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeInt32(iVecZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwTimeStamp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt8(bPlayersNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The count byte has already been written before this check, so when the check fails
			// destBuf holds the header up to and including the count.
			if (4 < bPlayersNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// With bPlayersNum = 2, two UInt32 entries are written and then iPosY follows, if
			// cutVer allows it.
			for (int i = 0; i < bPlayersNum; i++)
			{
				iRet = destBuf.writeUInt32(LastReceivedTimeArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			// iPosY sits after the list and not beside iPosX and iPosZ, so its offset depends on
			// bPlayersNum.
			if (VERSION_iPosY <= cutVer)
			{
				iRet = destBuf.writeInt32(iPosY);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt16(ref wRacerState);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readInt32(ref iPosX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readInt32(ref iPosZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readInt32(ref iVecX);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readInt32(ref iVecZ);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwTimeStamp);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt8(ref bPlayersNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The same limit as in pack. If the check fails, the header fields read above have
			// already been overwritten.
			if (4 < bPlayersNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Entries at or beyond bPlayersNum are not cleared and keep any earlier values.
			for (int i = 0; i < bPlayersNum; i++)
			{
				iRet = srcBuf.readUInt32(ref LastReceivedTimeArray[i]);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_iPosY <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iPosY);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				// Data packed below 325 carries no Y coordinate, so iPosY reads as zero.
				iPosY = 0;
			}
			
			return iRet;
		}
		
	}
	

	// 技能信息
	public class RacerSkillInfo
	{
		/// <summary>
		/// bID, bLevel and iPara1 are written at every version. iPara2 and iPara3 join at 112,
		/// after iPara1.
		/// </summary>
		public Byte	bID;
		public Byte	bLevel;
		public Int32	iPara1;
		public Int32	iPara2;
		public Int32	iPara3;
		
		public RacerSkillInfo()
		{
		}

		public static readonly uint BASEVERSION = 1;
		public static readonly uint CURRVERSION = 112;

		public static readonly uint VERSION_iPara2 = 112;
		public static readonly uint VERSION_iPara3 = 112;
		/// <summary>
		/// Returns TDR_NO_ERROR and does nothing else.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt8(bID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt8(bLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeInt32(iPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// Worked case, cutVer 100: only bID, bLevel and iPara1 are written, and unpack at 100
			// sets iPara2 and iPara3 to zero.
			if (VERSION_iPara2 <= cutVer)
			{
				iRet = destBuf.writeInt32(iPara2);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_iPara3 <= cutVer)
			{
				iRet = destBuf.writeInt32(iPara3);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt8(ref bLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readInt32(ref iPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			if (VERSION_iPara2 <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iPara2);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				// Zeroed so that data in the pre-112 layout never leaves a stale value behind.
				iPara2 = 0;
			}
			
			
			if (VERSION_iPara3 <= cutVer)
			{
				iRet = srcBuf.readInt32(ref iPara3);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				iPara3 = 0;
			}
			
			
			return iRet;
		}
		
	}
	

	// 技能信息
	public class RacerDFSkillInfo
	{
		/// <summary>
		/// Same layout rule as RacerSkillInfo but with no level byte and with unsigned parameters.
		/// dwPara2 and dwPara3 are added at 112.
		/// </summary>
		public Byte	bID;
		public UInt32	dwPara1;
		public UInt32	dwPara2;
		public UInt32	dwPara3;
		
		public RacerDFSkillInfo()
		{
		}

		public static readonly uint BASEVERSION = 76;
		public static readonly uint CURRVERSION = 112;

		public static readonly uint VERSION_dwPara2 = 112;
		public static readonly uint VERSION_dwPara3 = 112;
		/// <summary>
		/// Returns TDR_NO_ERROR and does nothing else.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// After clamping, any cutVer from 1 to 75 ends here; for example, 50 returns
			// TDR_ERR_CUTVER_TOO_SMALL before anything is written.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt8(bID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			// With cutVer from 76 to 111, only bID and dwPara1 are written.
			if (VERSION_dwPara2 <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwPara2);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			if (VERSION_dwPara3 <= cutVer)
			{
				iRet = destBuf.writeUInt32(dwPara3);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt8(ref bID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			if (VERSION_dwPara2 <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwPara2);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				// Absent in the older layout, so set to zero rather than kept.
				dwPara2 = 0;
			}
			
			
			if (VERSION_dwPara3 <= cutVer)
			{
				iRet = srcBuf.readUInt32(ref dwPara3);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
					return iRet;
			}
			else
			{
				dwPara3 = 0;
			}
			
			
			return iRet;
		}
		
	}
	

	// 技能buff信息
	public class RandomSkillBuffInfo
	{
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 181, so this class has one layout and every field
		/// is written unconditionally.
		/// </summary>
		public Byte	bRandomSkillBuffID;
		public UInt32	dwPara1;
		public UInt32	dwBuffRandomNumLimit;
		public UInt32	dwBuffRandomWeight;
		
		public RandomSkillBuffInfo()
		{
		}

		public static readonly uint BASEVERSION = 181;
		public static readonly uint CURRVERSION = 181;

		/// <summary>
		/// Returns TDR_NO_ERROR and does nothing else.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// 0 and every value above 181 become 181; any other nonzero value below 181 is
			// rejected next.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Four fields in a fixed order: the ID byte followed by three UInt32 values.
			iRet = destBuf.writeUInt8(bRandomSkillBuffID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwBuffRandomNumLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwBuffRandomWeight);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads the same four fields in the same order that pack writes them.
			iRet = srcBuf.readUInt8(ref bRandomSkillBuffID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwBuffRandomNumLimit);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwBuffRandomWeight);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			return iRet;
		}
		
	}
	

	// 玩家持有的随机技能信息
	public class RacerRandomSkillInfo
	{
		/// <summary>
		/// dwSkillCDTime is followed by a count byte and then that many nested RandomSkillBuffInfo
		/// records.
		/// </summary>
		public UInt32	dwSkillCDTime;
		public Byte	bRandomSkillNum;	/*  技能的数量 */ 
		public RandomSkillBuffInfo[]	astRandomSkillInfo;
		
		public RacerRandomSkillInfo()
		{
			// Allocates all six elements up front so that unpack can call unpack on each one
			// directly; 6 is also the count limit checked in pack and unpack.
			astRandomSkillInfo = new RandomSkillBuffInfo[6];
			for (int i = 0; i < 6; i++)
			{
				astRandomSkillInfo[i] = new RandomSkillBuffInfo();
			}
		}

		public static readonly uint BASEVERSION = 181;
		public static readonly uint CURRVERSION = 181;

		/// <summary>
		/// Returns TDR_NO_ERROR and does nothing else.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = destBuf.writeUInt32(dwSkillCDTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt8(bRandomSkillNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// The limit of 6 equals the array length, so the loop below never indexes past the
			// array.
			if (6 < bRandomSkillNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < bRandomSkillNum; i++)
			{
				// Passes the already-clamped cutVer, which is always 181 here, so every nested
				// record uses the same single layout. A nested failure stops the loop and is
				// returned as is.
				iRet = astRandomSkillInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			iRet = srcBuf.readUInt32(ref dwSkillCDTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt8(ref bRandomSkillNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			// Checked before any element is touched. On failure, dwSkillCDTime and the count have
			// already been overwritten.
			if (6 < bRandomSkillNum)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < bRandomSkillNum; i++)
			{
				// Unpacks into the preallocated element at index i. Elements at or beyond
				// bRandomSkillNum keep whatever they held before.
				iRet = astRandomSkillInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			
			return iRet;
		}
		
	}
	

	// 技能信息
	public class RacerNpcToOilSkillInfo
	{
		/// <summary>
		/// One layout at version 508: an ID byte and then five UInt32 parameters, all written
		/// unconditionally in declaration order.
		/// </summary>
		public Byte	bID;
		public UInt32	dwPara1;
		public UInt32	dwPara2;
		public UInt32	dwPara3;
		public UInt32	dwPara4;
		public UInt32	dwPara5;
		
		public RacerNpcToOilSkillInfo()
		{
		}

		public static readonly uint BASEVERSION = 508;
		public static readonly uint CURRVERSION = 508;

		/// <summary>
		/// Returns TDR_NO_ERROR and does nothing else.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
			
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			// Clamps 0 and every value above 508 to 508.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			// Any nonzero cutVer from 1 to 507 is rejected here, because this record has no older
			// layout to fall back to.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Fields are written in declaration order, and the first failed write ends the method
			// with that error.
			iRet = destBuf.writeUInt8(bID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = destBuf.writeUInt32(dwPara5);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
	    {
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads the same six fields in the same order that pack writes them, overwriting the
			// instance field by field.
			iRet = srcBuf.readUInt8(ref bID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara1);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara2);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara3);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara4);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			iRet = srcBuf.readUInt32(ref dwPara5);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				return iRet;
			
			return iRet;
		}
		
	}
	
}
