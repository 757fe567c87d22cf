/*
 * Defines guild records (log entries, full guild state, a GM member list, chat messages) and a
 * notification wrapper that carries one of them. Each record has pack and unpack methods that
 * stream its fields through TDR write and read buffers in a fixed order. Every pack or unpack
 * first clamps cutVer into [BASEVERSION, CURRVERSION] and passes the clamped value down to nested
 * records. GuildNtyMsg writes a type byte, then lets GuildNtyUnion use that byte to choose which
 * member to encode; unpack mirrors this. Each class's pack and unpack must therefore list the same
 * fields in the same order.
 */
using tsf4g_tdr_csharp;
namespace Protocol{
	public  class GuildLog{
		
		// 所有原子类型使用pc系统本字节序。 
		public uint dwCreateTime;	//时间戳 
		public byte bLogType;	//工会日志的类型GUILD_LOG_TYPE_T 
		public uint dwLogParam1;	//日志参数1 
		public uint dwLogParam2;	//日志参数2 
		public uint dwLogParam3;	//日志参数3 
		public uint dwSeq;	//日志顺序 
		
		public GuildLog(){
			
		}

		/// <summary>
		/// Layouts from 500 up are accepted, and dwSeq exists on the wire only from VERSION_dwSeq
		/// (501) onward.
		/// </summary>
		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 501;
		public static readonly uint VERSION_dwSeq = 501 ;

		public  TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, cutVer 0 or 900 becomes 501, 500 stays 500 and drops dwSeq, and 499
			// fails with TDR_ERR_CUTVER_TOO_SMALL.
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
					// This is a single-pass loop: a break skips all later fields and returns the
					// error of the step that failed.
					while(true)
			{
										error = destBuf.writeUInt32(dwCreateTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bLogType);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwLogParam1);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwLogParam2);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwLogParam3);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// Only layouts at 501 or later carry dwSeq, so a packet packed at
								// 500 ends after dwLogParam3.
								if( VERSION_dwSeq <= cutVer )
						{
					error = destBuf.writeUInt32(dwSeq);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
						break;
			}
			return error;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				while(true)
			{
										error = srcBuf.readUInt32(ref dwCreateTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bLogType);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwLogParam1);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwLogParam2);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwLogParam3);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// An older layout has no dwSeq on the wire, so the field is reset
								// to 0 instead of keeping a value from an earlier unpack.
								if( VERSION_dwSeq <= cutVer )
						{
					error = srcBuf.readUInt32(ref dwSeq);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
				}else{
					// This reset keeps a reused object from reporting a stale sequence number for
					// a 500-layout record.
					dwSeq = 0;
				}
					break;
			}
			return error;
		}
	} // class GuildLog
	public  class GuildInfo{
		
		// 所有原子类型使用pc系统本字节序。 
		public GuildBriefInfo stBriefInfo;	//工会简要信息 
		public uint dwJoinScore;	//加入工会需要的积分 
		public byte bJoinLevel;	//加入工会需要的级别 
		public byte bJoinFalg;	//加入工会需要申请审批标志GUILD_JOIN_FLAG_T 
		public uint dwVitalityLW;	//活跃度王:只点赞不宋花 
		public byte[] szNotice;	//长度为GUILD_NOTICE_MAX，utf-8编码 
		public uint dwCreateTime;	//工会创建时间 
		public uint dwLastModTime;	//工会统计信息（贡献，活跃度）最近修改时间 
		public uint dwTotalMilage;	//工会总里程 
		public uint dwMilageMTime;	//工会里程修改时间 
		public byte bMemberNum;	//工会成员个数 
		public GuildMember[] astMember;	//工会成员 
		public byte bLogNum;	//工会日志个数 
		public GuildLog[] astGuildLog;	//工会日志 
		public byte bApplyNum;	//工会申请列表的个数 
		public GuildApplyItem[] astApplyList;	//工会申请列表 
		
		/// <summary>
		/// Every slot of the fixed arrays is created up front, so unpack decodes into existing
		/// objects and never allocates. The sizes 256, 100, 30 and 100 match the limits that pack
		/// and unpack enforce.
		/// </summary>
		public GuildInfo(){
			stBriefInfo = new GuildBriefInfo();
			szNotice = new byte[256];
			astMember = new GuildMember[100];
			for (int i = 0; i < 100; ++i) {
				astMember[i] = new GuildMember();
			}
			astGuildLog = new GuildLog[30];
			for (int i = 0; i < 30; ++i) {
				astGuildLog[i] = new GuildLog();
			}
			astApplyList = new GuildApplyItem[100];
			for (int i = 0; i < 100; ++i) {
				astApplyList[i] = new GuildApplyItem();
			}
		}

		public static readonly uint BASEVERSION = 500;
		/// <summary>
		/// Once clamped, cutVer is handed unchanged to the nested records. A request at 694 reaches
		/// GuildLog, which lowers it again to its own 501, so each nested type ends up at its own
		/// newest layout.
		/// </summary>
		public static readonly uint CURRVERSION = 694;
		public  TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
					while(true)
			{
										// The nested brief info comes first on the wire, before
										// any of this class's own fields.
										error = stBriefInfo.pack(ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwJoinScore);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bJoinLevel);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bJoinFalg);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwVitalityLW);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// The notice is length-prefixed. A 4-byte slot is reserved here at
								// szNoticePos and filled at the end with the number of bytes
								// written after it.
								int szNoticePos = destBuf.getUsedSize();
				error = destBuf.reserve(4);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								int szNoticeUsedSize = destBuf.getUsedSize();
								// cstrlen counts the bytes before the first zero. A length of 256
								// or more would leave no room for the terminator in the 256-byte
								// field.
								int szNoticeLen = TdrTypeUtil.cstrlen(szNotice);
				if(szNoticeLen >= 256) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
																
				error = destBuf.writeCString(szNotice, szNoticeLen);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// The terminator is written explicitly, so the stored count is
								// length plus one: the notice "abc" writes 3 bytes, then a 0, then
								// the count 4.
								error = destBuf.writeUInt8(0);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								uint szNoticeCount = (uint)(destBuf.getUsedSize() - szNoticeUsedSize);
								// This goes back and fills the reserved slot at szNoticePos with
								// the count, without moving the current write position forward.
								error = destBuf.writeUInt32(szNoticeCount, szNoticePos);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwCreateTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwLastModTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwTotalMilage);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwMilageMTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bMemberNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// The count byte is already in the buffer when this bound is checked. At most 100
				// members fit the array, and only the first bMemberNum slots are packed.
				if(100 < bMemberNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int astMemberIdx;
				for (astMemberIdx = 0; astMemberIdx < bMemberNum; ++astMemberIdx)
				{
										error = astMember[astMemberIdx].pack(ref destBuf, cutVer);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
				}
				// The error is tested again because the inner break leaves only the for loop, not
				// the outer single-pass loop.
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bLogNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// The log list is capped at 30, the number of GuildLog slots the constructor
				// creates.
				if(30 < bLogNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int astGuildLogIdx;
				for (astGuildLogIdx = 0; astGuildLogIdx < bLogNum; ++astGuildLogIdx)
				{
										error = astGuildLog[astGuildLogIdx].pack(ref destBuf, cutVer);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bApplyNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// The apply list is capped at 100, matching the size of astApplyList.
				if(100 < bApplyNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int astApplyListIdx;
				for (astApplyListIdx = 0; astApplyListIdx < bApplyNum; ++astApplyListIdx)
				{
										error = astApplyList[astApplyListIdx].pack(ref destBuf, cutVer);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				while(true)
			{
										error = stBriefInfo.unpack(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwJoinScore);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bJoinLevel);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bJoinFalg);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwVitalityLW);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// The notice arrives as a 4-byte count followed by that many
								// bytes, the last of which must be zero.
								uint szNoticeCount = 0;
				error = srcBuf.readUInt32(ref szNoticeCount);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// These checks run in order. The count must fit in the unread bytes, must fit in
				// the 256-byte array, and must be at least 1 to hold the terminator.
				if(szNoticeCount > srcBuf.getLeftSize()) {
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (szNoticeCount > szNotice.GetLength(0)) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (szNoticeCount < 1) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
																
				error = srcBuf.readCString(ref szNotice, (int)szNoticeCount);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								
				// The last byte read must be the terminator.
				if (szNotice[szNoticeCount - 1] != 0) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				// No earlier byte may be zero: cstrlen plus 1 must equal the count. So "ab"
				// followed by a zero is valid only with count 3, and a zero inside the text fails.
				if (szNoticeCount != TdrTypeUtil.cstrlen(szNotice) + 1) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				error = srcBuf.readUInt32(ref dwCreateTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwLastModTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwTotalMilage);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwMilageMTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bMemberNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// A count above the array size is rejected before any element is decoded, so
				// indexing stays within the preallocated slots. Slots past the count keep their
				// previous contents.
				if(100 < bMemberNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int astMemberIdx;
				for (astMemberIdx = 0; astMemberIdx < bMemberNum; ++astMemberIdx)
				{
										error = astMember[astMemberIdx].unpack(ref srcBuf, cutVer);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bLogNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// This bound of 30 keeps astGuildLog indexing inside the array the constructor
				// built.
				if(30 < bLogNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int astGuildLogIdx;
				for (astGuildLogIdx = 0; astGuildLogIdx < bLogNum; ++astGuildLogIdx)
				{
										error = astGuildLog[astGuildLogIdx].unpack(ref srcBuf, cutVer);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bApplyNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// This bound of 100 keeps astApplyList indexing inside the array the constructor
				// built.
				if(100 < bApplyNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int astApplyListIdx;
				for (astApplyListIdx = 0; astApplyListIdx < bApplyNum; ++astApplyListIdx)
				{
										error = astApplyList[astApplyListIdx].unpack(ref srcBuf, cutVer);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
	} // class GuildInfo
	public  class GMGuildInfo{
		
		// 所有原子类型使用pc系统本字节序。 
		public GuildBriefInfo stBriefInfo;	// 工会简要信息 
		public byte bMemberNum;	// 工会成员个数相当于去掉了帮主/副帮主的工会成员人数 
		public uint[] UID;	// 工会成员UID 
		
		/// <summary>
		/// UID has room for 100 entries, the same bound enforced on bMemberNum in pack and unpack.
		/// </summary>
		public GMGuildInfo(){
			stBriefInfo = new GuildBriefInfo();
			UID = new uint[100];
		}

		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 554;
		public  TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
					while(true)
			{
										error = stBriefInfo.pack(ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(bMemberNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// A count over 100 fails after the count byte is written. Otherwise only the first
				// bMemberNum UIDs are written, in index order.
				if(100 < bMemberNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int UIDIdx;
				for (UIDIdx = 0; UIDIdx < bMemberNum; ++UIDIdx)
				{
										error = destBuf.writeUInt32(UID[UIDIdx]);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
				}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				while(true)
			{
										error = stBriefInfo.unpack(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt8(ref bMemberNum);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				if(100 < bMemberNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
								int UIDIdx;
				for (UIDIdx = 0; UIDIdx < bMemberNum; ++UIDIdx)
				{
										// Each value is read straight into its array slot by
										// reference. A failure stops the loop with the earlier
										// slots already filled.
										error = srcBuf.readUInt32(ref UID[UIDIdx]);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
	} // class GMGuildInfo
	public  class GuildChatMsg{
		
		// 所有原子类型使用pc系统本字节序。 
		public uint dwCreateTime;	//时间戳 
		public uint dwSendUID;	//发送者UID 
		public byte[] szChatMsg;	//聊天内容长度不得长度GUILD_CHAT_MSG_MAX utf-8编码,建议限制在45个以内 
		public uint dwSeq;	//日志顺序 
		
		/// <summary>
		/// The 128-byte chat buffer holds at most 127 text bytes plus the terminator.
		/// </summary>
		public GuildChatMsg(){
			szChatMsg = new byte[128];
		}

		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 501;
		public static readonly uint VERSION_dwSeq = 501 ;

		public  TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
					while(true)
			{
										error = destBuf.writeUInt32(dwCreateTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt32(dwSendUID);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// This uses the same length-prefix scheme as the notice: a 4-byte
								// slot is reserved now and filled after the text and its
								// terminator.
								int szChatMsgPos = destBuf.getUsedSize();
				error = destBuf.reserve(4);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								int szChatMsgUsedSize = destBuf.getUsedSize();
								int szChatMsgLen = TdrTypeUtil.cstrlen(szChatMsg);
				// Text of 128 bytes or more has no room for the terminator and is rejected before
				// anything is written for it.
				if(szChatMsgLen >= 128) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
																
				error = destBuf.writeCString(szChatMsg, szChatMsgLen);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = destBuf.writeUInt8(0);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								uint szChatMsgCount = (uint)(destBuf.getUsedSize() - szChatMsgUsedSize);
								// The count includes the terminator, so a 10-byte message stores
								// count 11.
								error = destBuf.writeUInt32(szChatMsgCount, szChatMsgPos);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								// dwSeq follows the text only for layouts at 501 or later.
								if( VERSION_dwSeq <= cutVer )
						{
					error = destBuf.writeUInt32(dwSeq);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
								}
						break;
			}
			return error;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				while(true)
			{
										error = srcBuf.readUInt32(ref dwCreateTime);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								error = srcBuf.readUInt32(ref dwSendUID);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								uint szChatMsgCount = 0;
				error = srcBuf.readUInt32(ref szChatMsgCount);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// The count must fit in the unread bytes, must fit the 128-byte array, and must be
				// at least 1.
				if(szChatMsgCount > srcBuf.getLeftSize()) {
					return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
				}
				if (szChatMsgCount > szChatMsg.GetLength(0)) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
				}
				if (szChatMsgCount < 1) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
				}
																
				error = srcBuf.readCString(ref szChatMsg, (int)szChatMsgCount);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								
				// The final byte must be zero, and no zero may come before it, or the count and
				// the text disagree.
				if (szChatMsg[szChatMsgCount - 1] != 0) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}
				
				if (szChatMsgCount != TdrTypeUtil.cstrlen(szChatMsg) + 1) {
					return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
				}	
				if( VERSION_dwSeq <= cutVer )
						{
					error = srcBuf.readUInt32(ref dwSeq);
					if( TdrError.ErrorType.TDR_NO_ERROR != error)
					{
						break;
					}
				}else{
					// For the 500 layout, dwSeq is cleared so that a reused message does not keep
					// an old sequence number.
					dwSeq = 0;
				}
					break;
			}
			return error;
		}
	} // class GuildChatMsg
	public  class GuildNtyUnion{
		
		// 所有原子类型使用pc系统本字节序。 
		public GuildChatMsg stGuildChatMsg;	//公会聊天消息 
		public GuildLog stGuildLog;	//公会日志 
		public byte bGuildUpdateFlag;	//推送公会升级信息0x01,推送公会首都迁移信息0x02 
		
		/// <summary>
		/// Both members start null. They come into being through construct, through unpack, or by
		/// direct assignment, and pack refuses to encode a selected member that is still null.
		/// </summary>
		public GuildNtyUnion(){
			stGuildChatMsg = null;
			stGuildLog = null;
		}

		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 501;
		/// <summary>
		/// Prepares only the member the selector names: 0 creates and initialises the chat message,
		/// 1 does the same for the log, and 2 zeroes the flag. Any other value changes nothing and
		/// returns success.
		/// </summary>
		public  TdrError.ErrorType construct(long selector) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if(selector == 0) {
				if (null == stGuildChatMsg) {
					stGuildChatMsg = new GuildChatMsg();
				}
				error = stGuildChatMsg.construct();
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}
			else if(selector == 1) {
				if (null == stGuildLog) {
					stGuildLog = new GuildLog();
				}
				error = stGuildLog.construct();
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}
			else if(selector == 2) {
				bGuildUpdateFlag = 0;
			}

			return error;
		}
		/// <summary>
		/// Rejects an empty buffer or a size larger than the buffer, then packs through a
		/// TdrWriteBuf wrapped around them. buffer and usedSize are updated only on success; after
		/// a failure, usedSize keeps the caller's value.
		/// </summary>
		public  TdrError.ErrorType pack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {				
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
				
			TdrError.ErrorType error = pack(selector, ref destBuf, cutVer);
				
			if( TdrError.ErrorType.TDR_NO_ERROR == error)
			{
				buffer = destBuf.getBeginPtr();
				usedSize = destBuf.getUsedSize();
			}
			
			return error;
		}
				/// <summary>
				/// Unlike the record classes, this has no single-pass loop; each failure returns at
				/// once. Selectors other than 0, 1 and 2 write nothing and still report success.
				/// </summary>
				public  TdrError.ErrorType pack(long selector, ref TdrWriteBuf destBuf, uint cutVer) {
			if(0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			if(selector == 0) {
				if (null == stGuildChatMsg) {
					return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				error = stGuildChatMsg.pack(ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}
			else if(selector == 1) {
				if (null == stGuildLog) {
					return TdrError.ErrorType.TDR_ERR_ARG_IS_NULL;
				}
				error = stGuildLog.pack(ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}
			else if(selector == 2) {
				// The update flag goes on the wire as a single byte with no version gate.
				error = destBuf.writeUInt8(bGuildUpdateFlag);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}

			return error;
		}		
		/// <summary>
		/// usedSize is set whether or not decoding succeeds, so after a failure it holds the read
		/// buffer's used size at the point decoding stopped.
		/// </summary>
		public TdrError.ErrorType unpack(long selector, ref byte[] buffer, int size, ref int usedSize, uint cutVer) {
			if (buffer.GetLength(0) == 0 || size > buffer.GetLength(0)) {				
				return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
			}
			
			TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
				
			TdrError.ErrorType error = unpack(selector, ref srcBuf, cutVer);
				
			usedSize = srcBuf.getUsedSize();
			
			return error;
		}
		public TdrError.ErrorType unpack(long selector, ref TdrReadBuf srcBuf, uint cutVer) {
			if (0 == cutVer || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;

			// unpack creates the chosen member if it is absent, so a freshly built union can
			// decode any of the three kinds.
			if(selector == 0) {
				if (null == stGuildChatMsg) {
					stGuildChatMsg = new GuildChatMsg();
				}
				error = stGuildChatMsg.unpack(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}
			else if(selector == 1) {
				if (null == stGuildLog) {
					stGuildLog = new GuildLog();
				}
				error = stGuildLog.unpack(ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}
			else if(selector == 2) {
				error = srcBuf.readUInt8(ref bGuildUpdateFlag);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					return error;
				}
							}

			return error;
		}
	} // class GuildNtyUnion
	public  class GuildNtyMsg{
		
		// 所有原子类型使用pc系统本字节序。 
		public byte bNtyType;	//GUILD_NTY_TYPE_T，通知类型 
		public GuildNtyUnion stNtyMsg;	//Nty消息 
		
		public GuildNtyMsg(){
			stNtyMsg = new GuildNtyUnion();
		}

		public static readonly uint BASEVERSION = 500;
		public static readonly uint CURRVERSION = 501;
		public  TdrError.ErrorType construct() {
			return TdrError.ErrorType.TDR_NO_ERROR;
		}
		public  TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
					while(true)
			{
										error = destBuf.writeUInt8(bNtyType);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// The type byte just written doubles as the union selector, so the member filled
				// in must match bNtyType: 0 for chat, 1 for log, 2 for the update flag. Any other
				// type produces only this one byte.
				long stNtyMsgSelector = (long)bNtyType;
								error = stNtyMsg.pack(stNtyMsgSelector, ref destBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {
			TdrError.ErrorType error = TdrError.ErrorType.TDR_NO_ERROR;
			if( 0 == cutVer || CURRVERSION < cutVer )
			{
				cutVer = CURRVERSION;
			}
			if(BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
				while(true)
			{
										error = srcBuf.readUInt8(ref bNtyType);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
				// Decoding depends on that same byte: the union member to fill is chosen from
				// bNtyType as it was read.
				long stNtyMsgSelector = (long)bNtyType;
								error = stNtyMsg.unpack(stNtyMsgSelector, ref srcBuf, cutVer);
				if( TdrError.ErrorType.TDR_NO_ERROR != error)
				{
					break;
				}
								break;
			}
			return error;
		}
	} // class GuildNtyMsg
} // namespace Protocol
