/*
 * Packs and unpacks multiplayer match results and friend request and response records through TDR
 * buffers. MulMatchMailInfo writes a player count byte and that many MulMathResult entries. Each
 * entry writes rank and interval values, an award count byte with up to three AwardInfo entries,
 * then version-gated racer time and a MulAnticheatResult block. ReqAddFriendInfo and
 * ResAddFriendInfo each write a PlayerID, a small payload (a length-prefixed message of up to 100
 * bytes, or an agree byte), then visible friend-list info from version 511. Every array is
 * preallocated to full capacity in a constructor, and only the counted prefix travels on the wire.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	/// <summary>
	/// Two 32-bit values with no version-gated fields, since BASEVERSION and CURRVERSION are both
	/// 319.
	/// </summary>
	public class MulAnticheatResult
	{
		public uint dwErrorID;
		public uint dwWeight;
		public MulAnticheatResult()
		{
		}
		public static readonly uint BASEVERSION = 319u;
		public static readonly uint CURRVERSION = 319u;
		/// <summary>
		/// Leaves dwErrorID and dwWeight untouched and reports success.
		/// </summary>
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		/// <summary>
		/// On success this writes 8 bytes: dwErrorID, then dwWeight.
		/// </summary>
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || MulAnticheatResult.CURRVERSION < cutVer)
			{
				cutVer = MulAnticheatResult.CURRVERSION;
			}
			if (MulAnticheatResult.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwErrorID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwWeight);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || MulAnticheatResult.CURRVERSION < cutVer)
			{
				cutVer = MulAnticheatResult.CURRVERSION;
			}
			if (MulAnticheatResult.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwErrorID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwWeight);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			return errorType;
		}
	}
	/// <summary>
	/// One per player inside MulMatchMailInfo.
	/// </summary>
	public class MulMathResult
	{
		public uint dwUID;
		public int iRank;
		public int iIntervalChange;
		public uint dwCurIntreval;
		public byte bAwardNum;
		/// <summary>
		/// Fixed capacity of 3; bAwardNum says how many leading entries are used.
		/// </summary>
		public AwardInfo[] astAwardInfo;
		public uint dwRacerTime;
		public MulAnticheatResult stMulAnticheatResult;
		public MulMathResult()
		{
			// Every slot is filled so unpack can write into astAwardInfo[i] without allocating.
			this.astAwardInfo = new AwardInfo[3];
			for (int i = 0; i < 3; i++)
			{
				this.astAwardInfo[i] = new AwardInfo();
			}
			this.stMulAnticheatResult = new MulAnticheatResult();
		}
		public static readonly uint BASEVERSION = 278u;
		public static readonly uint CURRVERSION = 319u;
		/// <summary>
		/// dwRacerTime is on the wire from 284 and the anticheat block from 319; for cutVer 300 the
		/// record carries racer time but no anticheat block.
		/// </summary>
		public static readonly uint VERSION_dwRacerTime = 284u;
		public static readonly uint VERSION_stMulAnticheatResult = 319u;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || MulMathResult.CURRVERSION < cutVer)
			{
				cutVer = MulMathResult.CURRVERSION;
			}
			if (MulMathResult.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt32(this.dwUID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// iRank and iIntervalChange are signed 32-bit values, so negative changes survive the
			// round trip.
			errorType = destBuf.writeInt32(this.iRank);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeInt32(this.iIntervalChange);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt32(this.dwCurIntreval);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bAwardNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Counts above 3 fail with TDR_ERR_REFER_SURPASS_COUNT, which also keeps the loop
			// inside the 3-slot array. Example: bAwardNum 2 packs astAwardInfo[0] and [1] only.
			if (this.bAwardNum > 3)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bAwardNum; i++)
			{
				errorType = this.astAwardInfo[i].pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (MulMathResult.VERSION_dwRacerTime <= cutVer)
			{
				errorType = destBuf.writeUInt32(this.dwRacerTime);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			// The nested block uses the same cutVer; at 319 it adds its 8 bytes after dwRacerTime.
			if (MulMathResult.VERSION_stMulAnticheatResult <= cutVer)
			{
				errorType = this.stMulAnticheatResult.pack(ref destBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
		/// <summary>
		/// Mirrors pack field for field; an error returns at once, with earlier fields already
		/// overwritten.
		/// </summary>
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || MulMathResult.CURRVERSION < cutVer)
			{
				cutVer = MulMathResult.CURRVERSION;
			}
			if (MulMathResult.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt32(ref this.dwUID);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iRank);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readInt32(ref this.iIntervalChange);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt32(ref this.dwCurIntreval);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bAwardNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Checked right after reading, so a stream count such as 5 is rejected before the loop
			// could index past slot 2.
			if (this.bAwardNum > 3)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bAwardNum; i++)
			{
				errorType = this.astAwardInfo[i].unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (MulMathResult.VERSION_dwRacerTime <= cutVer)
			{
				errorType = srcBuf.readUInt32(ref this.dwRacerTime);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Zeroed for streams older than 284 so no value from a previous unpack survives.
				this.dwRacerTime = 0u;
			}
			if (MulMathResult.VERSION_stMulAnticheatResult <= cutVer)
			{
				errorType = this.stMulAnticheatResult.unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Streams older than 319 have no anticheat block, so construct runs instead;
				// MulAnticheatResult.construct only reports success, so its previous values
				// remain.
				errorType = this.stMulAnticheatResult.construct();
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
	}
	/// <summary>
	/// Mail body for a multiplayer match holding up to four player results.
	/// </summary>
	public class MulMatchMailInfo
	{
		public byte bPlayerNum;
		public MulMathResult[] astMulMathResult;
		public MulMatchMailInfo()
		{
			// Four slots are preallocated; bPlayerNum selects the leading ones.
			this.astMulMathResult = new MulMathResult[4];
			for (int i = 0; i < 4; i++)
			{
				this.astMulMathResult[i] = new MulMathResult();
			}
		}
		public static readonly uint BASEVERSION = 278u;
		public static readonly uint CURRVERSION = 319u;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || MulMatchMailInfo.CURRVERSION < cutVer)
			{
				cutVer = MulMatchMailInfo.CURRVERSION;
			}
			if (MulMatchMailInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = destBuf.writeUInt8(this.bPlayerNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// A count above 4 returns TDR_ERR_REFER_SURPASS_COUNT. With bPlayerNum 3 and cutVer
			// 319, the body is the count byte followed by three full MulMathResult records.
			if (this.bPlayerNum > 4)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bPlayerNum; i++)
			{
				// Each entry gets the same clamped cutVer, so all players share one layout.
				errorType = this.astMulMathResult[i].pack(ref destBuf, cutVer);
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
			if (cutVer == 0u || MulMatchMailInfo.CURRVERSION < cutVer)
			{
				cutVer = MulMatchMailInfo.CURRVERSION;
			}
			if (MulMatchMailInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = srcBuf.readUInt8(ref this.bPlayerNum);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Rejects stream counts above 4 before indexing astMulMathResult; entries beyond the
			// count keep whatever they held.
			if (this.bPlayerNum > 4)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			for (int i = 0; i < (int)this.bPlayerNum; i++)
			{
				errorType = this.astMulMathResult[i].unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
	}
	/// <summary>
	/// Friend request: sender PlayerID, an attached message of bAttachMsgLen raw bytes and, from
	/// version 511, the sender's friend-list visible info.
	/// </summary>
	public class ReqAddFriendInfo
	{
		public PlayerID stReqSrcUID;
		public byte bAttachMsgLen;
		public byte[] szAttachMsg;
		public PlayerVisibleBaseInfoForFriendList stVisibleInfo;
		public ReqAddFriendInfo()
		{
			this.stReqSrcUID = new PlayerID();
			// 100-byte capacity; only the first bAttachMsgLen bytes are sent, and this code adds
			// no terminator.
			this.szAttachMsg = new byte[100];
			this.stVisibleInfo = new PlayerVisibleBaseInfoForFriendList();
		}
		public static readonly uint BASEVERSION = 500u;
		public static readonly uint CURRVERSION = 687u;
		/// <summary>
		/// Between versions 500 and 510 the record ends after the message bytes.
		/// </summary>
		public static readonly uint VERSION_stVisibleInfo = 511u;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || ReqAddFriendInfo.CURRVERSION < cutVer)
			{
				cutVer = ReqAddFriendInfo.CURRVERSION;
			}
			if (ReqAddFriendInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = this.stReqSrcUID.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = destBuf.writeUInt8(this.bAttachMsgLen);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// Lengths above 100 fail with TDR_ERR_REFER_SURPASS_COUNT; a length of 0 writes just
			// the length byte.
			if (this.bAttachMsgLen > 100)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Bytes go one at a time, so a 20-byte message costs 21 bytes including its length
			// prefix.
			for (int i = 0; i < (int)this.bAttachMsgLen; i++)
			{
				errorType = destBuf.writeUInt8(this.szAttachMsg[i]);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (ReqAddFriendInfo.VERSION_stVisibleInfo <= cutVer)
			{
				errorType = this.stVisibleInfo.pack(ref destBuf, cutVer);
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
			if (cutVer == 0u || ReqAddFriendInfo.CURRVERSION < cutVer)
			{
				cutVer = ReqAddFriendInfo.CURRVERSION;
			}
			if (ReqAddFriendInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = this.stReqSrcUID.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bAttachMsgLen);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (this.bAttachMsgLen > 100)
			{
				return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
			}
			// Fills only the first bAttachMsgLen slots; later slots keep earlier contents, so the
			// length, not the array, marks where the message ends.
			for (int i = 0; i < (int)this.bAttachMsgLen; i++)
			{
				errorType = srcBuf.readUInt8(ref this.szAttachMsg[i]);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			if (ReqAddFriendInfo.VERSION_stVisibleInfo <= cutVer)
			{
				errorType = this.stVisibleInfo.unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Streams older than 511 lack visible info, so it is set up with construct instead
				// of being read.
				errorType = this.stVisibleInfo.construct();
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
	}
	/// <summary>
	/// Friend reply: responding PlayerID, the bIsAgree byte and, from version 511, visible
	/// friend-list info.
	/// </summary>
	public class ResAddFriendInfo
	{
		public PlayerID stResDstUID;
		public byte bIsAgree;
		public PlayerVisibleBaseInfoForFriendList stVisibleInfo;
		public ResAddFriendInfo()
		{
			this.stResDstUID = new PlayerID();
			this.stVisibleInfo = new PlayerVisibleBaseInfoForFriendList();
		}
		public static readonly uint BASEVERSION = 500u;
		public static readonly uint CURRVERSION = 687u;
		public static readonly uint VERSION_stVisibleInfo = 511u;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType result = TdrError.ErrorType.TDR_NO_ERROR;
			return result;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType errorType = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0u || ResAddFriendInfo.CURRVERSION < cutVer)
			{
				cutVer = ResAddFriendInfo.CURRVERSION;
			}
			if (ResAddFriendInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			// PlayerID packs first with the same cutVer; its byte count comes from its own pack.
			errorType = this.stResDstUID.pack(ref destBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			// bIsAgree is written as a raw byte; this code gives no meaning to particular values.
			errorType = destBuf.writeUInt8(this.bIsAgree);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (ResAddFriendInfo.VERSION_stVisibleInfo <= cutVer)
			{
				errorType = this.stVisibleInfo.pack(ref destBuf, cutVer);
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
			if (cutVer == 0u || ResAddFriendInfo.CURRVERSION < cutVer)
			{
				cutVer = ResAddFriendInfo.CURRVERSION;
			}
			if (ResAddFriendInfo.BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			errorType = this.stResDstUID.unpack(ref srcBuf, cutVer);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			errorType = srcBuf.readUInt8(ref this.bIsAgree);
			if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
			{
				return errorType;
			}
			if (ResAddFriendInfo.VERSION_stVisibleInfo <= cutVer)
			{
				errorType = this.stVisibleInfo.unpack(ref srcBuf, cutVer);
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			else
			{
				// Same version rule as ReqAddFriendInfo: below 511 the visible info is constructed
				// rather than read.
				errorType = this.stVisibleInfo.construct();
				if (errorType != TdrError.ErrorType.TDR_NO_ERROR)
				{
					return errorType;
				}
			}
			return errorType;
		}
	}
}
