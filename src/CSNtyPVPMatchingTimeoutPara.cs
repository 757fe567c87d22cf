/*
 * Converts a match-timeout notice between its fields and a TDR byte buffer: pack writes the 4-byte
 * dwMatchID and then the nested stReqVersion, and unpack reads them back in the same order. Both
 * methods first clamp the cut version, so 0 or anything above 53 becomes 53, and a value below 42
 * fails with TDR_ERR_CUTVER_TOO_SMALL. stReqVersion is on the wire only when the cut version is at
 * least 53.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSNtyPVPMatchingTimeoutPara
	{
		public uint dwMatchID;
		public DataVersion stReqVersion;
		public CSNtyPVPMatchingTimeoutPara()
		{
			stReqVersion = new DataVersion();
		}
		public static readonly uint BASEVERSION = 42;
		public static readonly uint CURRVERSION = 53;
		/// <summary>
		/// Cut version from which stReqVersion is packed and unpacked; a buffer packed at version
		/// 42 through 52 ends right after dwMatchID.
		/// </summary>
		public static readonly uint VERSION_stReqVersion = 53;
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			return nRet;
		}
		public TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = destBuf.writeUInt32(dwMatchID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			if (VERSION_stReqVersion <= cutVer)
			{
				nRet = stReqVersion.pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			return nRet;
		}
		public TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType nRet = TdrError.ErrorType.TDR_NO_ERROR;
			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			nRet = srcBuf.readUInt32(ref dwMatchID);
			if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
			{
				return nRet;
			}
			// The reader must use the same cut version the writer used, or it will read too many
			// or too few bytes.
			if (VERSION_stReqVersion <= cutVer)
			{
				nRet = stReqVersion.unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			else
			{
				// On older cut versions no version bytes exist, so the nested structure's
				// construct is called instead of reading.
				nRet = stReqVersion.construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != nRet)
				{
					return nRet;
				}
			}
			return nRet;
		}
	}
}
