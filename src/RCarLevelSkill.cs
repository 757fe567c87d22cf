/*
 * Writes and reads a one-byte skill ID followed by a float parameter, in that fixed order.
 * BASEVERSION and CURRVERSION are both 27, so after clamping the only accepted version is 27 and
 * the layout never varies.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class RCarLevelSkill
	{
		public RCarLevelSkill ()
		{
		}
		public static readonly UInt32 BASEVERSION = 27;
		public static readonly UInt32 CURRVERSION = 27;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			return terr;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			// For example, cutVer 0 or 30 becomes 27, and cutVer 20 returns
			// TDR_ERR_CUTVER_TOO_SMALL before anything is written.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt8(bSkillID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeFloat(fPara1);
			if (terr != 0)
			{
				return terr;
			}
		
			return terr;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
		{
			TdrError.ErrorType terr = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			// Fields are read in exactly the order pack wrote them; reordering one side without
			// the other misaligns every later field in the buffer.
			terr = srcBuf.readUInt8(ref bSkillID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readFloat(ref fPara1);
			if (terr != 0)
			{
				return terr;
			}
		
			return terr;
		}
		public byte bSkillID;
		public float fPara1;
	}
}
