/*
 * Holds one logic entry as a one-byte type tag plus a union whose active member that tag selects,
 * and serializes both in that order. The construct, pack and unpack methods each widen bLogicType
 * into the selector passed to LogicCfgUnion, so the tag must be written or read before the union
 * body.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	
	public class LogicCfg
	{
		public byte bLogicType;
		public LogicCfgUnion stLogicDetail;

		// 构造函数
		public LogicCfg()
		{
			this.stLogicDetail = new LogicCfgUnion();
		}
		public static readonly uint BASEVERSION = 178;
		public static readonly uint CURRVERSION = 178;
		
		// 函数
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Reset to 0, which the union treats as no member, so construct allocates nothing
			// inside stLogicDetail.
			this.bLogicType = 0;

			Int64 newSelectorValue = bLogicType;
			ret = this.stLogicDetail.construct(newSelectorValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}
		
		
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			// Zero or a version above CURRVERSION means current. With both bounds at 178, a cutVer
			// of 0 or 200 becomes 178, and 177 fails below.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// 打包bLogicType
			ret = destBuf.writeUInt8(this.bLogicType);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}

			// 打包stLogicDetail
			Int64 newSelectorValue = bLogicType;
			// The union clamps this cutVer again to its own range, so 178 reaches its members as
			// 119.
			ret = this.stLogicDetail.pack(newSelectorValue, ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}

			
			return ret;
		}

		public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			if (cutVer == 0 || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// 解包bLogicType
			ret = srcBuf.readUInt8(ref this.bLogicType);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			Int64 newSelectorValue = bLogicType;

			
			// 解包stLogicDetail
			ret = this.stLogicDetail.unpack(newSelectorValue, ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}

	}

}
