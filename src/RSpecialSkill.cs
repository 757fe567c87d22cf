/*
 * Writes and reads a one-byte special-skill ID followed by an unsigned 32-bit parameter. Both
 * version constants are 27, so no field is version-gated, and any clamped cutVer below 27 fails
 * before the buffer is touched.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
	public class RSpecialSkill
	{
		public RSpecialSkill ()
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
			// For example, 0 or any value above 27 becomes 27, while a nonzero value below 27
			// returns TDR_ERR_CUTVER_TOO_SMALL.
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
		
			terr = destBuf.writeUInt8(bSpeSkillID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = destBuf.writeUInt32(dwPara1);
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
		
			// If the ID read succeeds but the parameter read fails, bSpeSkillID is already
			// overwritten while dwPara1 keeps its previous value.
			terr = srcBuf.readUInt8(ref bSpeSkillID);
			if (terr != 0)
			{
				return terr;
			}
		
			terr = srcBuf.readUInt32(ref dwPara1);
			if (terr != 0)
			{
				return terr;
			}
		
			return terr;
		}
		public byte bSpeSkillID;
		public UInt32 dwPara1;
	}
}
