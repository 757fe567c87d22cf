/*
 * Holds the fields of multiplayer game messages and converts each to and from TDR buffers:
 * cancelling matching, a TCP hello, a start-game failure notice, and picking, using and applying
 * props. Every class follows one pattern. pack writes the fields in declaration order to a
 * TdrWriteBuf, and unpack reads them back in that same order from a TdrReadBuf, so the two methods
 * must stay in step. Both methods first normalize cutVer and reject versions below BASEVERSION.
 * Nested structs receive the normalized cutVer, and the first read or write that fails ends the
 * call with its error code.
 */
using System;
using System.Xml.Serialization;
using tsf4g_tdr_csharp;

namespace Protocol {
/// <summary>
/// Request body that consists only of a DataVersion, so its wire form is exactly what
/// DataVersion.pack produces for the given cutVer.
/// </summary>
public class CSReqMulCancleMatchingPara
{
		/// <summary>
		/// Created in the constructor so that pack and unpack can call into it straight away;
		/// unpack fills this existing instance rather than allocating a new one.
		/// </summary>
		public DataVersion	stReqVersion;	/* dr_select: dr_entry stReqVersion;*/ 
		public CSReqMulCancleMatchingPara()
		{
			stReqVersion = new DataVersion();
		}

		/// <summary>
		/// Both bounds are 273, so after clamping only one version is valid. For example, cutVer 0
		/// or 300 becomes 273 and proceeds, while cutVer 100 returns TDR_ERR_CUTVER_TOO_SMALL
		/// before anything is written.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 273;
		public static readonly UInt32 CURRVERSION = 273;
		/// <summary>
		/// Performs no work and returns TDR_NO_ERROR, leaving the fields at their constructor
		/// values.
		/// </summary>
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// A cutVer of 0 means "use the newest layout", and a request for a version newer than
			// this class knows is lowered to the newest one it can produce.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			// This runs after the clamp, so only a nonzero cutVer below 273 can fail here; nothing
			// reaches destBuf in that case.
			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// The nested struct receives the clamped cutVer, not the caller's original value, so a
			// caller passing 0 gets version 273 all the way down.
			ret = stReqVersion.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		/// <summary>
		/// Mirrors pack step for step. Callers must pass the same cutVer the sender used, or the
		/// byte positions will not line up.
		/// </summary>
		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads into the DataVersion created by the constructor; on failure the error is
			// returned and the object may be only partly filled.
			ret = stReqVersion.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

}

/// <summary>
/// Response body: a PromptInfo followed by a DataVersion. unpack reads them in this same order, so
/// reordering the fields in one method requires the same change in the other.
/// </summary>
public class CSResMulCancleMatchingPara
{
		public PromptInfo	stResultInfo;	/* dr_select: dr_entry stResultInfo;*/ 
		public DataVersion	stReqVersion;	/* dr_select: dr_entry stReqVersion;*/ 
		public CSResMulCancleMatchingPara()
		{
			stResultInfo = new PromptInfo();
			stReqVersion = new DataVersion();
		}

		public static readonly UInt32 BASEVERSION = 273;
		public static readonly UInt32 CURRVERSION = 273;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// If this write fails, the method returns before stReqVersion is written, and pack
			// does not remove bytes already placed in destBuf.
			ret = stResultInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = stReqVersion.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// A failure here leaves stReqVersion untouched from whatever it held before the call.
			ret = stResultInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = stReqVersion.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

}

/// <summary>
/// Hello request whose whole wire form is the single byte bDummyData, written with writeUInt8 and
/// read with readUInt8.
/// </summary>
public class CSReqMulTcpHelloPara
{
		public byte	bDummyData;	/* 没有用处的数据 */
		public CSReqMulTcpHelloPara()
		{
		}

		public static readonly UInt32 BASEVERSION = 273;
		public static readonly UInt32 CURRVERSION = 273;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// The byte's value is written exactly as stored; it is not checked against anything.
			ret = destBuf.writeUInt8(bDummyData);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// The byte is stored back into bDummyData, so after a successful unpack the field
			// holds whatever the sender wrote.
			ret = srcBuf.readUInt8(ref bDummyData);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}


			return ret;
		}

}

/// <summary>
/// Hello response made up only of a PromptInfo, packed at the normalized cutVer.
/// </summary>
public class CSResMulTcpHelloPara
{
		public PromptInfo	stResultInfo;	/* dr_select: dr_entry stResultInfo;*/ 
		public CSResMulTcpHelloPara()
		{
			stResultInfo = new PromptInfo();
		}

		public static readonly UInt32 BASEVERSION = 273;
		public static readonly UInt32 CURRVERSION = 273;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = stResultInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Reads into the PromptInfo created by the constructor; any error code from PromptInfo
			// is passed straight through to the caller.
			ret = stResultInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

}

/// <summary>
/// Uses version 278, not 273. For example, cutVer 275 is valid for the cancel-matching and hello
/// types but returns TDR_ERR_CUTVER_TOO_SMALL here.
/// </summary>
public class CSNtyMulStartGameFailPara
{
		public byte	bDummyData;	/* 没有用处的数据 */
		public CSNtyMulStartGameFailPara()
		{
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 278;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// The only field, so the message body is this single byte.
			ret = destBuf.writeUInt8(bDummyData);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref bDummyData);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}


			return ret;
		}

}

/// <summary>
/// Pick-prop request written as bCurRank, then dwCurDistance, then bIndex. The mix of 8-bit and
/// 32-bit writes means the reader must use the same widths in the same order.
/// </summary>
public class CSReqMulPickPropPara
{
		public byte	bCurRank;	/* 自己当前道具图标，0是没有道具图标 */
		public uint	dwCurDistance;	/* 自己已经奔跑的距离 */
		public byte	bIndex;	/* 抢道具的索引 */
		public CSReqMulPickPropPara()
		{
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 278;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		/// <summary>
		/// With BASEVERSION and CURRVERSION both 278, any nonzero cutVer below 278 is rejected, and
		/// 0 or anything above 278 packs as 278.
		/// </summary>
		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = destBuf.writeUInt8(bCurRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// The distance travelled is sent as an unsigned 32-bit value, so it cannot be
			// negative.
			ret = destBuf.writeUInt32(dwCurDistance);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// The index is written after the distance and is not range-checked.
			ret = destBuf.writeUInt8(bIndex);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Read order matches pack exactly; swapping the two byte fields would not be caught,
			// because both are one byte wide.
			ret = srcBuf.readUInt8(ref bCurRank);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwCurDistance);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt8(ref bIndex);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}


			return ret;
		}

}

/// <summary>
/// Pick-prop response: a PromptInfo, then the prop ID, then the index the request used.
/// </summary>
public class CSResMulPickPropPara
{
		public PromptInfo	stResultInfo;	/* dr_select: dr_entry stResultInfo;*/ 
		public byte	bPropID;	/* 抢到的道具ID */
		public byte	bIndex;	/* 抢道具的索引 */
		public CSResMulPickPropPara()
		{
			stResultInfo = new PromptInfo();
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 278;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// The PromptInfo comes first, so a failure in it stops the method before bPropID or
			// bIndex is written.
			ret = stResultInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt8(bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt8(bIndex);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// Once this nested unpack succeeds, the two byte fields follow it directly in the
			// buffer.
			ret = stResultInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt8(ref bIndex);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}


			return ret;
		}

}

/// <summary>
/// Use-prop request whose newest layout is 300 but which still accepts 278 through 299. The
/// bIsSkillProp byte exists only from version 300 onward.
/// </summary>
public class CSReqMulUsePropPara
{
		public byte	bPropID;	/* 道具ID */
		public uint	dwSrcUID;	/* 该道具的使用者UID */
		public uint	dwDstUID;	/* 该道具的受用者UID */
		public byte	bIsSkillProp;	/* 是否为技能道具，0表示否 */
		public CSReqMulUsePropPara()
		{
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 300;
		/// <summary>
		/// Threshold compared with the normalized cutVer in both pack and unpack. At cutVer 290 the
		/// body is bPropID, dwSrcUID and dwDstUID only; at cutVer 0 or 300 and above, cutVer
		/// becomes 300 and the flag byte is appended.
		/// </summary>
		public static readonly UInt32 VERSION_bIsSkillProp = 300;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// The clamp happens before the version gate below, so a cutVer of 0 always includes
			// bIsSkillProp.
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = destBuf.writeUInt8(bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwDstUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// Skipped entirely for versions 278 through 299, so those versions produce a body one
			// byte shorter.
			if (VERSION_bIsSkillProp <= cutVer) {
				ret = destBuf.writeUInt8(bIsSkillProp);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return  ret;
				}
			}





			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwDstUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// Must use the same threshold as pack. Otherwise unpack would read a byte the sender
			// never wrote, or leave one unread.
			if (VERSION_bIsSkillProp <= cutVer) {
				ret = srcBuf.readUInt8(ref bIsSkillProp);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return  ret;
				}
			}
			else{
				// Set to 0 explicitly, so an instance reused across several unpack calls does not
				// keep a flag from an earlier, newer message.
				bIsSkillProp = 0;
			}

			return ret;
		}

}

/// <summary>
/// Use-prop response with the same fields as the request plus a leading PromptInfo. Its versions
/// differ from the request's, with the newest layout and the skill-flag threshold both at 306.
/// </summary>
public class CSResMulUsePropPara
{
		public PromptInfo	stResultInfo;	/* dr_select: dr_entry stResultInfo;*/ 
		public byte	bPropID;	/* 道具ID */
		public uint	dwSrcUID;	/* 该道具的使用者UID */
		public uint	dwDstUID;	/* 该道具的受用者UID */
		public byte	bIsSkillProp;	/* 是否为技能道具，0表示否 */
		public CSResMulUsePropPara()
		{
			stResultInfo = new PromptInfo();
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 306;
		/// <summary>
		/// Because the threshold here is 306 rather than 300, a shared cutVer of 300 includes the
		/// flag in the request but omits it from this response, and unpack then sets it to 0.
		/// </summary>
		public static readonly UInt32 VERSION_bIsSkillProp = 306;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			// PromptInfo is packed at the normalized cutVer too, so its own version checks see the
			// same value as this class.
			ret = stResultInfo.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt8(bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwDstUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// Applies to cutVer 306 and above, or 0; for 278 through 305 the body ends after
			// dwDstUID.
			if (VERSION_bIsSkillProp <= cutVer) {
				ret = destBuf.writeUInt8(bIsSkillProp);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return  ret;
				}
			}





			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = stResultInfo.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}
			ret = srcBuf.readUInt8(ref bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwDstUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			if (VERSION_bIsSkillProp <= cutVer) {
				ret = srcBuf.readUInt8(ref bIsSkillProp);
				if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
					return  ret;
				}
			}
			else{
				// Gives a defined value when the sender's version has no flag, the same as in the
				// request type.
				bIsSkillProp = 0;
			}

			return ret;
		}

}

/// <summary>
/// Use-prop notification: the prop ID, the two UIDs, then a nested PropParam packed at the same
/// cutVer. Only versions 278 and above are accepted.
/// </summary>
public class CSNtyMulUsePropPara
{
		public byte	bPropID;	/* 道具ID */
		public uint	dwSrcUID;	/* 该道具的使用者UID */
		public uint	dwDstUID;	/* 该道具的受用者UID */
		/// <summary>
		/// Created in the constructor and filled in place by unpack; it is always the last item in
		/// the body.
		/// </summary>
		public PropParam	stPropParam;	/* dr_select: dr_entry stPropParam;*/ 
		public CSNtyMulUsePropPara()
		{
			stPropParam = new PropParam();
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 278;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = destBuf.writeUInt8(bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwDstUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// The nested struct goes last, so its length, whatever PropParam writes, does not
			// shift the positions of the fixed-width fields before it.
			ret = stPropParam.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwDstUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// Runs only if all three scalar reads succeeded. An error from PropParam is returned
			// as is, with the scalars already overwritten.
			ret = stPropParam.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

}

/// <summary>
/// Prop-effect notification: bPropID, dwUID, dwSrcUID, bResult, then PropParam. Here the affected
/// player's UID comes before the source UID, the reverse of the use-prop types, where dwSrcUID
/// comes first.
/// </summary>
public class CSNtyMulPropEffectPara
{
		public byte	bPropID;	/* 吃到道具的ID */
		public uint	dwUID;	/* 吃道具者的UID */
		public uint	dwSrcUID;	/* 发道具者的UID */
		public byte	bResult;	/* 道具发送结果 */
		public PropParam	stPropParam;	/* dr_select: dr_entry stPropParam;*/ 
		public CSNtyMulPropEffectPara()
		{
			stPropParam = new PropParam();
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 278;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = destBuf.writeUInt8(bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// bResult is written between the UIDs and the nested struct, so unpack must read it in
			// the same position.
			ret = destBuf.writeUInt8(bResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = stPropParam.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt8(ref bResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// The read order is the same as in pack: one byte, two 32-bit values, one byte, then
			// the nested PropParam.
			ret = stPropParam.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

}

/// <summary>
/// Its fields, versions and read/write order are the same as those of the prop-effect notification,
/// so the packed bytes of the two types cannot be told apart by content alone.
/// </summary>
public class CSNtyMulOtherPropEffectPara
{
		public byte	bPropID;	/* 吃到道具的ID */
		public uint	dwUID;	/* 吃道具者的UID */
		public uint	dwSrcUID;	/* 发道具者的UID */
		public byte	bResult;	/* 道具发送结果 */
		public PropParam	stPropParam;	/* dr_select: dr_entry stPropParam;*/ 
		public CSNtyMulOtherPropEffectPara()
		{
			stPropParam = new PropParam();
		}

		public static readonly UInt32 BASEVERSION = 278;
		public static readonly UInt32 CURRVERSION = 278;
		public	TdrError.ErrorType construct() 
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}

		public	TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}


			ret = destBuf.writeUInt8(bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt32(dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = destBuf.writeUInt8(bResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// The nested PropParam is packed last at the normalized cutVer, as in the other
			// notification types.
			ret = stPropParam.pack(ref destBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}




			return ret;
		}

		public	TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer) {
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer) {
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			ret = srcBuf.readUInt8(ref bPropID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt32(ref dwSrcUID);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			ret = srcBuf.readUInt8(ref bResult);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return  ret;
			}

			// The final step. On success, every field of this object has been replaced with values
			// from srcBuf.
			ret = stPropParam.unpack (ref srcBuf, cutVer);
			if (ret != TdrError.ErrorType.TDR_NO_ERROR) {
				return ret;
			}

			return ret;
		}

}
} // end of namespace
