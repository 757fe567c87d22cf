/*
 * Serializes a four-field request to and from TDR read and write buffers in a fixed order: a
 * pay-type byte, two unsigned 32-bit values, then a 16-bit sequence that exists only from layout
 * version 13. pack and unpack clamp the requested cut version the same way, so both ends must use
 * the same cut to agree on whether the trailing field is present. Both return the first
 * non-success status from the buffer and stop there.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
	public class CSReqBuyEmergencyGasPara
	{
		public static readonly uint BASEVERSION = 1;
		/// <summary>
		/// This is the highest layout version, and wSequence is the only field that depends on it.
		/// </summary>
		public static readonly uint CURRVERSION = 13;
		public byte bPayType;
		public uint dwCurMilage;
		public uint dwCurScore;
		public ushort wSequence;
		public static readonly uint VERSION_wSequence = 13;
		public CSReqBuyEmergencyGasPara()
		{
		}
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
		}
		public TdrError.ErrorType pack(ref TdrWriteBuf destBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			// A cut of 0, or any cut above 13, means the full current layout. For example, cutVer
			// 12 writes only the first three fields.
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = destBuf.writeUInt8(bPayType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwCurMilage);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = destBuf.writeUInt32(dwCurScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (VERSION_wSequence <= cutVer)
			{
				iRet = destBuf.writeUInt16(wSequence);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			return iRet;
		}
		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf,uint cutVer)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			if ((0 == cutVer) || (CURRVERSION < cutVer))
			{
				cutVer = CURRVERSION;
			}
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			iRet = srcBuf.readUInt8(ref  bPayType);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwCurMilage);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			iRet = srcBuf.readUInt32(ref  dwCurScore);
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}
			if (VERSION_wSequence <= cutVer)
			{
				iRet = srcBuf.readUInt16(ref  wSequence);
				if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
				{
					return iRet;
				}
			}
			else
			{
				// Older layouts carry no sequence, so it is zeroed rather than left over from an
				// earlier unpack into this same object.
				wSequence = default(ushort);
			}
			return iRet;
		}
	}
}
