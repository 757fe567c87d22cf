/*
 * Five stat records are serialized here to and from TDR byte buffers, and each class can trim its
 * layout to an older protocol version. In every class, pack writes the fields one after another in
 * a fixed order, and unpack reads them back in the same order, so the two methods must always
 * change together. Both methods first normalize cutVer: 0 or anything above CURRVERSION becomes
 * CURRVERSION, and anything still below BASEVERSION is rejected. A field tagged with a VERSION_
 * constant goes on the wire only when that constant is at or below cutVer; when unpack skips such
 * a field, it sets it to zero. TCarStatInfo holds count-prefixed arrays and nests
 * TCarSkillStatInfo records, passing its own normalized cutVer down to them.
 */
using ErrorType = tsf4g_tdr_csharp.TdrError.ErrorType;

namespace Protocol
{
	/// <summary>
	/// Holds coin and distance statistics for an award stage; the layout has grown across versions
	/// 347 to 350, and each later field is gated by its own VERSION_ constant.
	/// </summary>
	public class AwardStageStatInfo
	{
		/// <summary>
		/// The seven fields through wTotalPickASBigCoinNum appear in every accepted version and are
		/// written without any version check.
		/// </summary>
		public ushort wTotalGenTrackCoinNum;	
		public ushort wTotalPickTrackCoinNum;	
		public uint dwAwardConTime;	
		public ushort wTotalGenASSmallCoinNum;	
		public ushort wTotalPickASSmallCoinNum;	
		public ushort wTotalGenASBigCoinNum;	
		public ushort wTotalPickASBigCoinNum;	
		/// <summary>
		/// From here on, every field carries a VERSION_ constant and is present only when cutVer
		/// reaches it.
		/// </summary>
		public byte bEnterCheckPoint;	
		public uint dwAwardStageMiles;	
		public uint dwSingleCoinScoreMax;	
		public uint dwSingleCoinScoreMin;	
		public uint dwTotalCoinScore;	
		public uint dwBeforeAwardStageFlyTime;	
		public uint dwBeforeAwardStageFlyMiles;	
		public uint dwAfterAwardStageFlyTime;	
		public uint dwAfterAwardStageFlyMiles;
		/// <summary>
		/// BASEVERSION is the oldest layout that pack and unpack accept, and CURRVERSION is the
		/// newest; a cutVer outside this range is either clamped down or refused.
		/// </summary>
		public static readonly uint BASEVERSION = 347;
		public static readonly uint CURRVERSION = 350;
		/// <summary>
		/// A field's VERSION_ value is the first protocol version that includes it; fields that
		/// share a value are added or dropped together.
		/// </summary>
		public static readonly uint VERSION_bEnterCheckPoint = 348;	
		public static readonly uint VERSION_dwAwardStageMiles = 348;	
		public static readonly uint VERSION_dwSingleCoinScoreMax = 349;	
		public static readonly uint VERSION_dwSingleCoinScoreMin = 349;	
		public static readonly uint VERSION_dwTotalCoinScore = 349;	
		public static readonly uint VERSION_dwBeforeAwardStageFlyTime = 350;	
		public static readonly uint VERSION_dwBeforeAwardStageFlyMiles = 350;	
		public static readonly uint VERSION_dwAfterAwardStageFlyTime = 350;	
		public static readonly uint VERSION_dwAfterAwardStageFlyMiles = 350;
		/// <summary>
		/// Returns success and changes no field; the defaults come from the field initializers, or
		/// from the constructor in TCarStatInfo.
		/// </summary>
		public ErrorType construct()
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Appends the fields to destBuf in wire order and stops at the first failed write,
		/// returning that error code; bytes already written stay in the buffer. For example, cutVer
		/// 348 writes 9 fields, 349 writes 12, and 350 or 0 writes all 16.
		/// </summary>
		public ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			// Here 0 means "latest", so cutVer 0 or 400 both become 350 before any field is
			// written.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			// Any cutVer from 1 to 346 fails here before anything is written.
			if (BASEVERSION> cutVer)
			                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			 
			ret = destBuf.writeUInt16(wTotalGenTrackCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wTotalPickTrackCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwAwardConTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wTotalGenASSmallCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wTotalPickASSmallCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wTotalGenASBigCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wTotalPickASBigCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			// Each optional block compares its own constant with cutVer, so a caller targeting
			// version 349 gets the 348 and 349 fields but none of the 350 fields.
			if (VERSION_bEnterCheckPoint <= cutVer) 
			{ 
				ret = destBuf.writeUInt8(bEnterCheckPoint);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwAwardStageMiles <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwAwardStageMiles);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwSingleCoinScoreMax <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwSingleCoinScoreMax);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwSingleCoinScoreMin <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwSingleCoinScoreMin);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwTotalCoinScore <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwTotalCoinScore);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwBeforeAwardStageFlyTime <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwBeforeAwardStageFlyTime);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwBeforeAwardStageFlyMiles <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwBeforeAwardStageFlyMiles);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwAfterAwardStageFlyTime <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwAfterAwardStageFlyTime);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwAfterAwardStageFlyMiles <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwAfterAwardStageFlyMiles);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			// When every write succeeds, ret still holds TDR_NO_ERROR.
			return ret;
		}
        /// <summary>
        /// Reads the fields from srcBuf into this instance in the same order pack wrote them, so
        /// both sides must use the same cutVer. A failed read returns at once, which leaves earlier
        /// fields updated and later fields holding their old values.
        /// </summary>
        public ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			// This is the same clamping as in pack, so an unpack with cutVer 0 expects the full
			// 350 layout.
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret = srcBuf.readUInt16(ref wTotalGenTrackCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wTotalPickTrackCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwAwardConTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wTotalGenASSmallCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wTotalPickASSmallCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wTotalGenASBigCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wTotalPickASBigCoinNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			// When cutVer is below 348, the stream holds no byte for this field, so the read is
			// skipped and nothing is consumed.
			if (VERSION_bEnterCheckPoint <= cutVer) 
			{ 
				ret = srcBuf.readUInt8(ref bEnterCheckPoint);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				// Zeroing the absent fields means a reused instance never keeps a value left over
				// from an earlier, newer message.
				bEnterCheckPoint = 0;
			}

			if (VERSION_dwAwardStageMiles <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwAwardStageMiles);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwAwardStageMiles = 0;
			}

			if (VERSION_dwSingleCoinScoreMax <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwSingleCoinScoreMax);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwSingleCoinScoreMax = 0;
			}

			if (VERSION_dwSingleCoinScoreMin <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwSingleCoinScoreMin);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwSingleCoinScoreMin = 0;
			}

			if (VERSION_dwTotalCoinScore <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwTotalCoinScore);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwTotalCoinScore = 0;
			}

			if (VERSION_dwBeforeAwardStageFlyTime <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwBeforeAwardStageFlyTime);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwBeforeAwardStageFlyTime = 0;
			}

			if (VERSION_dwBeforeAwardStageFlyMiles <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwBeforeAwardStageFlyMiles);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwBeforeAwardStageFlyMiles = 0;
			}

			if (VERSION_dwAfterAwardStageFlyTime <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwAfterAwardStageFlyTime);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwAfterAwardStageFlyTime = 0;
			}

			if (VERSION_dwAfterAwardStageFlyMiles <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwAfterAwardStageFlyMiles);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwAfterAwardStageFlyMiles = 0;
			}

			// Returns TDR_NO_ERROR only when every read that the version called for has succeeded.
			return ret;
		}
	}
	/// <summary>
	/// Three uint counters for one skill record, with a single layout at version 539.
	/// </summary>
	public class RCarAccEnergySkill
	{
		public uint dwRCarAccEnergyMaxBuffTime;	
		public uint dwRCarAccEnergyTotalBuffTime;	
		public uint dwRCarAccEnergyTriggerTimes;
		/// <summary>
		/// Because BASEVERSION equals CURRVERSION, there are no optional fields, and every accepted
		/// cutVer ends up as 539.
		/// </summary>
		public static readonly uint BASEVERSION = 539;
		public static readonly uint CURRVERSION = 539;
		public ErrorType construct()
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Writes the three counters in declaration order, and the method returns on the first
		/// write error.
		/// </summary>
		public ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			// Every cutVer from 1 to 538 is refused, so a parent that passes an older version
			// cannot include this record.
			if (BASEVERSION> cutVer)
			                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			 
			ret = destBuf.writeUInt32(dwRCarAccEnergyMaxBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarAccEnergyTotalBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarAccEnergyTriggerTimes);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
        /// <summary>
        /// Reads the three counters back in the same order; this record has no version-gated
        /// fields, so nothing is zeroed.
        /// </summary>
        public ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret = srcBuf.readUInt32(ref dwRCarAccEnergyMaxBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarAccEnergyTotalBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarAccEnergyTriggerTimes);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
	}
	/// <summary>
	/// Holds four uint counters for another skill record, using one fixed layout at version 539.
	/// </summary>
	public class RCarCrazyPassingSkill
	{
		public uint dwRCarCrazyPassingMaxBuffTime;	
		public uint dwRCarCrazyPassingTotalBuffTime;	
		public uint dwRCarCrazyPassingTriggerTimes;	
		public uint dwRCarCrazyPassingEnergyPointNum;
		public static readonly uint BASEVERSION = 539;
		public static readonly uint CURRVERSION = 539;
		public ErrorType construct()
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Writes the four counters in declaration order, and the method stops at the first write
		/// that fails.
		/// </summary>
		public ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
			                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			 
			ret = destBuf.writeUInt32(dwRCarCrazyPassingMaxBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarCrazyPassingTotalBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarCrazyPassingTriggerTimes);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarCrazyPassingEnergyPointNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
		/// <summary>
		/// Mirrors pack field for field; if a read fails partway, the earlier counters have already
		/// been overwritten.
		/// </summary>
		public ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret = srcBuf.readUInt32(ref dwRCarCrazyPassingMaxBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarCrazyPassingTotalBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarCrazyPassingTriggerTimes);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarCrazyPassingEnergyPointNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
	}
	/// <summary>
	/// Holds five uint counters with a fixed layout at version 541, so any cutVer from 1 to 540 is
	/// rejected.
	/// </summary>
	public class RCarNpcToPennySkill
	{
		public uint dwRCarNpcToPennyMaxBuffTime;	
		public uint dwRCarNpcToPennyTotalBuffTime;	
		public uint dwRCarNpcToPennyTriggerTimes;	
		public uint dwRCarNpcToPennyPickGoldNum;	
		public uint dwRCarNpcToPennyTotalComboNum;
		public static readonly uint BASEVERSION = 541;
		public static readonly uint CURRVERSION = 541;
		public ErrorType construct()
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Writes the five counters in declaration order; the normalized cutVer is only checked
		/// against BASEVERSION, because no field is optional.
		/// </summary>
		public ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
			                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			 
			ret = destBuf.writeUInt32(dwRCarNpcToPennyMaxBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarNpcToPennyTotalBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarNpcToPennyTriggerTimes);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarNpcToPennyPickGoldNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwRCarNpcToPennyTotalComboNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
		/// <summary>
		/// Reads the five counters in the order pack wrote them and returns the first read error it
		/// hits.
		/// </summary>
		public ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret = srcBuf.readUInt32(ref dwRCarNpcToPennyMaxBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarNpcToPennyTotalBuffTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarNpcToPennyTriggerTimes);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarNpcToPennyPickGoldNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwRCarNpcToPennyTotalComboNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
	}
	/// <summary>
	/// One per-skill entry inside TCarStatInfo: two ushorts followed by five uints, with a fixed
	/// layout at version 560.
	/// </summary>
	public class TCarSkillStatInfo
	{
		public ushort wSkillID;	
		public ushort wUsedCount;	
		public uint dwSkillTime;	
		public uint dwParam1;	
		public uint dwParam2;	
		public uint dwParam3;	
		public uint dwParam4;
		public static readonly uint BASEVERSION = 560;
		public static readonly uint CURRVERSION = 560;
		public ErrorType construct()
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Writes wSkillID and wUsedCount as 16-bit values, then the five 32-bit values, and
		/// returns the first error.
		/// </summary>
		public ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
			                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			 
			ret = destBuf.writeUInt16(wSkillID);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wUsedCount);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwSkillTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwParam1);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwParam2);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwParam3);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwParam4);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
		/// <summary>
		/// Reads back into the same instance; TCarStatInfo calls this method on its
		/// already-allocated array slots.
		/// </summary>
		public ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret = srcBuf.readUInt16(ref wSkillID);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wUsedCount);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwSkillTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwParam1);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwParam2);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwParam3);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwParam4);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			return ret;
		}
	}
	/// <summary>
	/// Statistics with two bounded, count-prefixed arrays and six trailing fields that were added
	/// in version 570.
	/// </summary>
	public class TCarStatInfo
	{
		/// <summary>
		/// This is the number of valid entries at the start of EnergyValue; pack and unpack reject
		/// any count above 8.
		/// </summary>
		public byte bEnergyNum;	
		/// <summary>
		/// The array is allocated with room for 8 entries, but only the first bEnergyNum are
		/// written or read, and later slots keep whatever they held.
		/// </summary>
		public uint[] EnergyValue;	
		public uint dwConsumeEnergy;	
		public ushort wTransfromNum;	
		public uint dwTotalTransTime;	
		public uint dwDecEnergyTransTime;	
		public uint dwKeepEnergyTransTime;	
		public byte bSkillNum;	
		/// <summary>
		/// Has six slots, filled by the constructor; only the first bSkillNum are serialized.
		/// </summary>
		public TCarSkillStatInfo[] astTCarSkillStatInfo;	
		public uint dwMaxTransformTime;	
		public uint dwMinTransformTime;	
		public uint dwAddTransformEnergyCnt;	
		public uint dwMaxAddTransformEnergy;	
		public uint dwMinAddTransformEnergy;	
		public uint dwTransformConeringCount;

		/// <summary>
		/// Pre-allocates both arrays at their maximum sizes and creates all six skill entries, so
		/// that unpack can fill the elements in place without allocating.
		/// </summary>
		public TCarStatInfo()
		{
			EnergyValue = new uint[8];
			astTCarSkillStatInfo = new TCarSkillStatInfo[6];
			for (int i = 0; i < 6; ++i)
			{
				astTCarSkillStatInfo[i] = new TCarSkillStatInfo();
			}
		}

		/// <summary>
		/// The layout ranges from 560 to 570, and every versioned field here is gated at 570, so a
		/// cutVer from 560 to 569 yields the shorter layout.
		/// </summary>
		public static readonly uint BASEVERSION = 560;
		public static readonly uint CURRVERSION = 570;
		public static readonly uint VERSION_dwMaxTransformTime = 570;	
		public static readonly uint VERSION_dwMinTransformTime = 570;	
		public static readonly uint VERSION_dwAddTransformEnergyCnt = 570;	
		public static readonly uint VERSION_dwMaxAddTransformEnergy = 570;	
		public static readonly uint VERSION_dwMinAddTransformEnergy = 570;	
		public static readonly uint VERSION_dwTransformConeringCount = 570;
		
		public ErrorType construct()
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			return ret;
		}
		/// <summary>
		/// Writes each count before its array entries, then the nested skill records, then the
		/// fields gated by version. With cutVer 565, the six trailing fields are left out, while
		/// each skill entry still gets 565, which is within its own range.
		/// </summary>
		public ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
			                return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			 
			// The count byte is written before it is checked against the bound, so a count of 9
			// returns an error after this byte has already gone into destBuf.
			ret = destBuf.writeUInt8(bEnergyNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;

			// This check keeps the loop inside the 8-slot array; for example, a count of 8 writes
			// EnergyValue[0] through EnergyValue[7].
			if (8 < bEnergyNum)
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			// The bound is bEnergyNum, not the array length, so a count of 0 writes no entries at
			// all.
			for (int i0 = 0; i0 < bEnergyNum; ++i0)
			  
			{ 
				ret = destBuf.writeUInt32(EnergyValue[i0]);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			} 

			ret = destBuf.writeUInt32(dwConsumeEnergy);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt16(wTransfromNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwTotalTransTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwDecEnergyTransTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt32(dwKeepEnergyTransTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = destBuf.writeUInt8(bSkillNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;

			if (6 < bSkillNum)
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			for (int i0 = 0; i0 < bSkillNum; ++i0)
			  
			{ 
				// Each nested record gets this method's normalized cutVer; when that value is 570,
				// TCarSkillStatInfo clamps it to its own CURRVERSION of 560.
				ret = astTCarSkillStatInfo[i0].pack( ref destBuf, cutVer);
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;

			} 

			 
			// The six blocks below share version 570, so they are either all written or all left
			// out.
			if (VERSION_dwMaxTransformTime <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwMaxTransformTime);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwMinTransformTime <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwMinTransformTime);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwAddTransformEnergyCnt <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwAddTransformEnergyCnt);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwMaxAddTransformEnergy <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwMaxAddTransformEnergy);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwMinAddTransformEnergy <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwMinAddTransformEnergy);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			if (VERSION_dwTransformConeringCount <= cutVer) 
			{ 
				ret = destBuf.writeUInt32(dwTransformConeringCount);
				if ( ret != ErrorType.TDR_NO_ERROR )
				                return ret;
			} 

			return ret;
		}

        /// <summary>
        /// Reads in the same order pack writes, and it checks each count byte before using it as a
        /// loop bound over the fixed arrays.
        /// </summary>
        public ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			ErrorType ret = ErrorType.TDR_NO_ERROR;
			if ((cutVer == 0) || (CURRVERSION < cutVer))
				cutVer = CURRVERSION;
			if (BASEVERSION> cutVer)
				return ErrorType.TDR_ERR_CUTVER_TOO_SMALL;

			ret = srcBuf.readUInt8(ref bEnergyNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;

			// A count byte above 8 in the stream stops the unpack before any array entry is read.
			// By this point, bEnergyNum already holds the rejected value.
			if (8 < bEnergyNum)
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			// Only slots 0 to bEnergyNum−1 are overwritten; if the previous message carried more
			// entries, the higher slots keep those stale values.
			for (int i0 = 0; i0 < bEnergyNum; ++i0)
			  
			{ 
				ret = srcBuf.readUInt32(ref EnergyValue[i0]);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			} 

			ret = srcBuf.readUInt32(ref dwConsumeEnergy);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt16(ref wTransfromNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwTotalTransTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwDecEnergyTransTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt32(ref dwKeepEnergyTransTime);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;
			 
			ret = srcBuf.readUInt8(ref bSkillNum);
			 
			if (ret != ErrorType.TDR_NO_ERROR)
			                return ret;

			if (6 < bSkillNum)
				return ErrorType.TDR_ERR_REFER_SURPASS_COUNT;

			for (int i0 = 0; i0 < bSkillNum; ++i0)
			  
			{ 
				// Each element was created by the constructor, so the record is filled in place;
				// the same cutVer must match the one the sender used for the nested records.
				ret = astTCarSkillStatInfo[i0].unpack(ref srcBuf, cutVer);
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;

			} 

			 
			if (VERSION_dwMaxTransformTime <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwMaxTransformTime);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				// When the stream is older than 570, it carries none of the six trailing fields,
				// so each one is zeroed instead of being read.
				dwMaxTransformTime = 0;
			}

			if (VERSION_dwMinTransformTime <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwMinTransformTime);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwMinTransformTime = 0;
			}

			if (VERSION_dwAddTransformEnergyCnt <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwAddTransformEnergyCnt);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwAddTransformEnergyCnt = 0;
			}

			if (VERSION_dwMaxAddTransformEnergy <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwMaxAddTransformEnergy);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwMaxAddTransformEnergy = 0;
			}

			if (VERSION_dwMinAddTransformEnergy <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwMinAddTransformEnergy);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwMinAddTransformEnergy = 0;
			}

			if (VERSION_dwTransformConeringCount <= cutVer) 
			{ 
				ret = srcBuf.readUInt32(ref dwTransformConeringCount);
				 
				if (ret != ErrorType.TDR_NO_ERROR)
				                return ret;
			}
			else
			{
				dwTransformConeringCount = 0;
			}

			// Success is returned only after the counts, arrays, nested records and
			// version-appropriate trailing fields have all been read.
			return ret;
		}
	}
}
