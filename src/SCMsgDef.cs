/*
 * Serializes the payloads of friend-related request (CSReq) and response (CSRes) messages: each
 * class writes its public fields into a TdrWriteBuf and reads them back from a TdrReadBuf in one
 * fixed order. Every pack and unpack first normalizes cutVer: 0 or anything above CURRVERSION
 * becomes CURRVERSION, and a result below BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL. Each
 * field is then handled in turn, and the first error stops the method at once, so the buffer may
 * already hold some of the fields. Response classes begin with a nested PromptInfo that receives
 * the same normalized cutVer. Fields tagged with a VERSION_ constant are only on the wire when
 * cutVer reaches that version. No version number is written into the buffer, so pack and unpack
 * must be called with the same cutVer.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Request whose whole body is the single byte bDuumyData, so a packed request is exactly one
	/// byte long.
	/// </summary>
	public class CSReqFriendGetInvitationInfoPara
	{
		public CSReqFriendGetInvitationInfoPara()
		{
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public byte bDuumyData;

		/// <summary>
		/// Returns TDR_NO_ERROR without touching any field, so bDuumyData keeps whatever value it
		/// already held.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			// BASEVERSION and CURRVERSION are both 1, so any cutVer (0, 1 or 5) becomes 1 here,
			// and the BASEVERSION check below cannot fail for this class.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			// Nothing is written past this byte; unpack must read exactly one byte to stay aligned
			// with the sender.
			iRet = destBuf.writeUInt8(bDuumyData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}



			// Reads straight into the field through ref; the method returns the buffer's error
			// code unchanged.
			iRet = srcBuf.readUInt8(ref bDuumyData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}


			return iRet;
		}
	}
	/// <summary>
	/// One award entry taking 8 bytes on the wire (1 + 2 + 4 + 1), used as the element type of the
	/// fixed array in CSResFriendGetInvitationInfoPara.
	/// </summary>
	public class FriendInvitationAwardInfo
	{
		public FriendInvitationAwardInfo()
		{
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public byte bAwardID;

		public ushort wTgtFriendNum;

		public uint dwAwardTrophyNum;

		public byte bAwardStatus;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			// The write order bAwardID, wTgtFriendNum, dwAwardTrophyNum, bAwardStatus must match
			// the read order in unpack; swapping any two would shift every later byte on the other
			// side.
			iRet = destBuf.writeUInt8(bAwardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt16(wTgtFriendNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt32(dwAwardTrophyNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt8(bAwardStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			// Each read is checked before the next, so a short buffer stops at the first field
			// that cannot be read and returns that error.
			iRet = srcBuf.readUInt8(ref bAwardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt16(ref wTgtFriendNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwAwardTrophyNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bAwardStatus);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Response carrying a PromptInfo, a friend count, and a counted list of up to 40 award entries
	/// held in a fixed-size array.
	/// </summary>
	public class CSResFriendGetInvitationInfoPara
	{
		public CSResFriendGetInvitationInfoPara()
		{
			stResultInfo = new PromptInfo();
			// All 40 entries are created up front, so pack can index them and unpack can fill them
			// in place without null checks; the 40 here is the same limit the count checks
			// enforce.
			astFriendInvitationAwardInfo = new FriendInvitationAwardInfo[40];
			for (int i = 0; i < 40; ++i)
			{
				astFriendInvitationAwardInfo[i] = new FriendInvitationAwardInfo();
			}
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public PromptInfo stResultInfo;

		public ushort wCurFriendNum;

		/// <summary>
		/// Number of leading entries of astFriendInvitationAwardInfo that are in use; pack and
		/// unpack reject values above 40.
		/// </summary>
		public byte bInfoNum;

		public FriendInvitationAwardInfo[] astFriendInvitationAwardInfo;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			// The nested PromptInfo is written first and is given the already normalized cutVer,
			// so it serializes at the same version as this message.
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt16(wCurFriendNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The count byte is written before the bound check, so for bInfoNum 41 to 255 the
			// method returns TDR_ERR_REFER_SURPASS_COUNT after the PromptInfo, wCurFriendNum and
			// count bytes are already in destBuf.
			iRet = destBuf.writeUInt8(bInfoNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		// Stopping here keeps the loop below inside the 40-element array; bInfoNum is a byte, so
		// without the check values up to 255 would reach the loop.
		if (40 < bInfoNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT ;
		}

			// Only the first bInfoNum entries are written. For example, bInfoNum 3 writes entries
			// 0 to 2, which is 24 bytes after the count; entries 3 to 39 are ignored.
			for (int i = 0; i < bInfoNum; ++i)
			{
				iRet = astFriendInvitationAwardInfo[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt16(ref wCurFriendNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt8(ref bInfoNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
		// The count comes from the incoming bytes, so it is checked before it is used as a loop
		// bound over the 40-element array.
		if (40 < bInfoNum)
		{
			return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT ;
		}

			// Only entries 0 to bInfoNum-1 are overwritten; later entries keep the values they had
			// from construction or an earlier unpack, so readers should stop at bInfoNum.
			for (int i = 0; i < bInfoNum; ++i)
			{
				iRet = astFriendInvitationAwardInfo[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			return iRet;
		}
	}
	/// <summary>
	/// Request whose whole body is the single byte bAwardID.
	/// </summary>
	public class CSReqFriendGetInvitationAwardPara
	{
		public CSReqFriendGetInvitationAwardPara()
		{
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public byte bAwardID;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = destBuf.writeUInt8(bAwardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = srcBuf.readUInt8(ref bAwardID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Response made of a PromptInfo followed by the 4-byte dwAwardTrophy.
	/// </summary>
	public class CSResFriendGetInvitationAwardPara
	{
		public CSResFriendGetInvitationAwardPara()
		{
			stResultInfo = new PromptInfo();
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public PromptInfo stResultInfo;

		public uint dwAwardTrophy;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			// The PromptInfo always comes first, and its encoded length decides where
			// dwAwardTrophy starts in the buffer.
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt32(dwAwardTrophy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwAwardTrophy);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Request with the same one-byte layout as CSReqFriendGetInvitationInfoPara: only bDuumyData
	/// is sent.
	/// </summary>
	public class CSReqFriendClearLastWeekRankPara
	{
		public CSReqFriendClearLastWeekRankPara()
		{
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public byte bDuumyData;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = destBuf.writeUInt8(bDuumyData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = srcBuf.readUInt8(ref bDuumyData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Response whose wire bytes are exactly the encoding of its PromptInfo and nothing else.
	/// </summary>
	public class CSResFriendClearLastWeekRankPara
	{
		public CSResFriendClearLastWeekRankPara()
		{
			stResultInfo = new PromptInfo();
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public PromptInfo stResultInfo;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Request whose body is the 4-byte dwFriendUID.
	/// </summary>
	public class CSReqFriendGetFundPara
	{
		public CSReqFriendGetFundPara()
		{
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public uint dwFriendUID;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = destBuf.writeUInt32(dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = srcBuf.readUInt32(ref dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Response made of a PromptInfo followed by three 4-byte values in the order dwFriendUID,
	/// dwAddGold, dwCurGold.
	/// </summary>
	public class CSResFriendGetFundPara
	{
		public CSResFriendGetFundPara()
		{
			stResultInfo = new PromptInfo();
		}
		public static readonly uint BASEVERSION = 1U;
		public static readonly uint CURRVERSION = 1U;

		public PromptInfo stResultInfo;

		public uint dwFriendUID;

		public uint dwAddGold;

		public uint dwCurGold;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// The three uint32 writes follow the same order as the reads in unpack; any reordering
			// must be made in both methods.
			iRet = destBuf.writeUInt32(dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt32(dwAddGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt32(dwCurGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwAddGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwCurGold);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
	/// <summary>
	/// Versioned request: dwFriendUID exists from version 71, wRelayTime from 73 and wMode from 74,
	/// and cutVer decides which of them go on the wire.
	/// </summary>
	public class CSReqFriendRelayBindPara
	{
		public CSReqFriendRelayBindPara()
		{
		}
		public static readonly uint BASEVERSION = 71U;
		public static readonly uint CURRVERSION = 74U;

		public uint dwFriendUID;

		public ushort wRelayTime;
		/// <summary>
		/// wRelayTime is only written or read when the normalized cutVer is at least 73.
		/// </summary>
		public static readonly uint VERSION_wRelayTime = 73U;

		public ushort wMode;
		/// <summary>
		/// wMode is only written or read when the normalized cutVer is at least 74.
		/// </summary>
		public static readonly uint VERSION_wMode = 74U;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			// Examples: cutVer 0 or 100 becomes 74 and writes 4 + 2 + 2 = 8 bytes; cutVer 73
			// writes 6 bytes; cutVer 72 writes only the 4-byte UID; cutVer 70 fails below.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = destBuf.writeUInt32(dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Below version 73 the field is simply left out, with no placeholder bytes, so the
			// reader must use the same cutVer to know it is missing.
			if (VERSION_wRelayTime <= cutVer)
			{
				iRet = destBuf.writeUInt16(wRelayTime);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			if (VERSION_wMode <= cutVer)
			{
				iRet = destBuf.writeUInt16(wMode);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}


			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = srcBuf.readUInt32(ref dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// When cutVer is below 73, nothing is read for this field and it is set to 0, so an
			// old value from an earlier unpack cannot remain.
			if (VERSION_wRelayTime <= cutVer)
			{
			iRet = srcBuf.readUInt16(ref wRelayTime);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			}
			else
			{
				wRelayTime = 0;
			}

			// The same rule applies to wMode at version 74: it is either read from the buffer or
			// set to 0.
			if (VERSION_wMode <= cutVer)
			{
			iRet = srcBuf.readUInt16(ref wMode);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			}
			else
			{
				wMode = 0;
			}


			return iRet;
		}
	}
	/// <summary>
	/// Versioned response in which stDFModeVisibleInfo is on the wire only when cutVer is at least
	/// 74 and bHasDFCar is exactly 1; the flag byte is written before it and marks whether it is
	/// present.
	/// </summary>
	public class CSResFriendRelayBindPara
	{
		public CSResFriendRelayBindPara()
		{
			stResultInfo = new PromptInfo();
			// Both nested objects are created here so that pack and unpack can call into them
			// without null checks.
			stDFModeVisibleInfo = new DFModeVisibleInfo();
		}
		public static readonly uint BASEVERSION = 71U;
		public static readonly uint CURRVERSION = 74U;

		public PromptInfo stResultInfo;

		public uint dwFriendUID;

		public uint dwTimeToNextBind;

		public byte bHasDFCar;
		public static readonly uint VERSION_bHasDFCar = 74U;

		public DFModeVisibleInfo stDFModeVisibleInfo;
		/// <summary>
		/// This shares version 74 with bHasDFCar, so whenever the nested block may be sent, the
		/// flag that controls it is on the wire too.
		/// </summary>
		public static readonly uint VERSION_stDFModeVisibleInfo = 74U;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = stResultInfo.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt32(dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = destBuf.writeUInt32(dwTimeToNextBind);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Below version 74 the flag is not written, and the nested block after it is skipped
			// as well.
			if (VERSION_bHasDFCar <= cutVer)
			{
				iRet = destBuf.writeUInt8(bHasDFCar);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}

			// Only the value 1 adds the nested block; 0, 2 or any other value leaves it out, so
			// the reader must see the same byte to know whether the block follows.
			if (VERSION_stDFModeVisibleInfo <= cutVer && 1 == bHasDFCar)
			{
				iRet = stDFModeVisibleInfo.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}


			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			iRet = stResultInfo.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwFriendUID);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			iRet = srcBuf.readUInt32(ref dwTimeToNextBind);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			// Below version 74 the flag is set to 0, which also keeps the nested block from being
			// read on the next step.
			if (VERSION_bHasDFCar <= cutVer)
			{
			iRet = srcBuf.readUInt8(ref bHasDFCar);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			}
			else
			{
				bHasDFCar = 0;
			}

			if (VERSION_stDFModeVisibleInfo <= cutVer)
			{
			// When the flag is not 1, nothing is read and stDFModeVisibleInfo keeps its earlier
			// contents; callers should check bHasDFCar before using it.
			if (1 == bHasDFCar)
			{
				iRet = stDFModeVisibleInfo.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			}
			else if (1 == bHasDFCar)
			{
				iRet = stDFModeVisibleInfo.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}


			return iRet;
		}
	}
	/// <summary>
	/// Request with a single dummy byte, whose version range is the single value 73.
	/// </summary>
	public class CSReqGetFriendRelayInfoPara
	{
		public CSReqGetFriendRelayInfoPara()
		{
		}
		public static readonly uint BASEVERSION = 73U;
		public static readonly uint CURRVERSION = 73U;

		public byte bDuumyData;

		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		

		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
		
			// With BASEVERSION and CURRVERSION both 73, cutVer 0 or 80 becomes 73, while cutVer 1
			// to 72 is left as is and fails the check below with TDR_ERR_CUTVER_TOO_SMALL.
			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}
		
			iRet = destBuf.writeUInt8(bDuumyData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

			if (0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
			}

			// The body is one byte, read the same way as the other dummy-byte requests in this
			// namespace.
			iRet = srcBuf.readUInt8(ref bDuumyData);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
}
