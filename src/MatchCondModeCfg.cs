/*
 * Describes a mode configuration serialized in a fixed order: two ids, an NPC car level, end and
 * win condition sets, then a logic type with its union detail. The pack and unpack methods walk
 * the same field sequence, so reordering one without the other breaks the format. bLogicType also
 * serves as the selector for stLogicDetail, which is why it is written and read immediately before
 * the union.
 */
namespace Protocol
{
	using System;
	using tsf4g_tdr_csharp;

	
	public class MatchCondModeCfg
	{
		public uint dwID;
		public uint dwFormationID;
		public byte bNPCCarLevel;
		public JudgeConds stEndConds;
		public JudgeConds stWinConds;
		public byte bLogicType;
		public LogicCfgUnion stLogicDetail;

		// 构造函数
		public MatchCondModeCfg()
		{
			// Sub-objects are allocated once here, so construct, pack and unpack can use them
			// without null checks.
			this.stEndConds = new JudgeConds();
			this.stWinConds = new JudgeConds();
			this.stLogicDetail = new LogicCfgUnion();
		}
		public static readonly uint BASEVERSION = 127;
		public static readonly uint CURRVERSION = 127;
		
		// 函数
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			this.dwID = 0;
			this.dwFormationID = 0;
			this.bNPCCarLevel = 0;
			ret = this.stEndConds.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = this.stWinConds.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// Setting the type to 0 makes the union construct nothing, since 0 is not one of its
			// cases.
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
			// BASEVERSION and CURRVERSION are both 127, so a cutVer of 0 or above 127 becomes 127
			// and anything lower fails; no field in this class is version-gated.
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			// The checked cutVer is then passed unchanged to JudgeConds and LogicCfgUnion, and
			// each applies its own range to it.
			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// 打包dwID
			ret = destBuf.writeUInt32(this.dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			// 打包dwFormationID
			ret = destBuf.writeUInt32(this.dwFormationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			// 打包bNPCCarLevel
			ret = destBuf.writeUInt8(this.bNPCCarLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}


			// 打包stEndConds
			ret = this.stEndConds.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}


			// 打包stWinConds
			ret = this.stWinConds.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}

			// 打包bLogicType
			ret = destBuf.writeUInt8(this.bLogicType);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}

			// 打包stLogicDetail
			Int64 newSelectorValue = bLogicType;
			// The byte is widened so that any value from 0 to 255 can reach the union's Int64
			// selector; only 3, 5, 6, 7 and 8 produce output.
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

			// 解包dwID
			ret = srcBuf.readUInt32(ref this.dwID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// 解包dwFormationID
			ret = srcBuf.readUInt32(ref this.dwFormationID);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// 解包bNPCCarLevel
			ret = srcBuf.readUInt8(ref this.bNPCCarLevel);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			
			// 解包stEndConds
			ret = this.stEndConds.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// 解包stWinConds
			ret = this.stWinConds.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// 解包bLogicType
			ret = srcBuf.readUInt8(ref this.bLogicType);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The selector comes from the byte just read, so a wrong type byte makes the union
			// read a different member or nothing at all.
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
