/*
 * Holds three 32-bit ids that are packed in order, with dwParam1 present only from version 218
 * onward. Nested callers pass down their own cutVer, which is clamped here to the range 178
 * through 218.
 */
namespace Protocol
{
	using tsf4g_tdr_csharp;

	
	public class TreasureAwards
	{
		public uint dwGenerateID;
		public uint dwShowID;
		public uint dwParam1;

		// 构造函数
		public TreasureAwards()
		{
		}
		public static readonly uint BASEVERSION = 178;
		public static readonly uint CURRVERSION = 218;
		public static readonly uint VERSION_dwParam1 = 218;
		
		// 函数
		public TdrError.ErrorType construct()
		{
			// construct assigns nothing, so the fields keep whatever values they already held.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;

			return ret;
		}
		
		
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// Packing fails below 178. SingleRateCfg packs these only when its own cutVer is at
			// least 178, so that call never hits this case.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// 打包dwGenerateID
			ret = destBuf.writeUInt32(this.dwGenerateID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			// 打包dwShowID
			ret = destBuf.writeUInt32(this.dwShowID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}

			// At cutVer 188 only dwGenerateID and dwShowID are written, 8 bytes in all. At 218, or
			// at a cutVer of 0, the third field adds 4 more.
			if (VERSION_dwParam1 <= cutVer)
			{
			// 打包dwParam1
			ret = destBuf.writeUInt32(this.dwParam1);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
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

			// 解包dwGenerateID
			ret = srcBuf.readUInt32(ref this.dwGenerateID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// 解包dwShowID
			ret = srcBuf.readUInt32(ref this.dwShowID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			if (VERSION_dwParam1 <= cutVer)
			{
				// 解包dwParam1
				ret = srcBuf.readUInt32(ref this.dwParam1);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			else
			{
				// Older data carries no dwParam1, so it is zeroed rather than left over from an
				// earlier unpack.
				this.dwParam1 = 0;
			}

			return ret;
		}

	}

}
