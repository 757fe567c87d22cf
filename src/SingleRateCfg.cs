/*
 * Holds one configuration record and serializes it field by field across versions 110 to 275.
 * Fields up to stLogicDetail are always present. dwVehicleHP, dwBossHPRatio, bLogicCfgNum with
 * astLogicCfgs, and the three TreasureAwards are appended only when cutVer reaches their VERSION_
 * constant. The pack and unpack methods apply the same gates in the same order, and unpack zeroes
 * or constructs any gated field that the version leaves out. szGoalDesc travels as a
 * length-prefixed, zero-terminated string, and bLogicType and bLogicCfgNum each govern how the
 * data after them is read.
 */
namespace Protocol
{
	using System;
	using System.Runtime.InteropServices;
	using tsf4g_tdr_csharp;

	
	public class SingleRateCfg
	{
		public byte bRateStar;
		public uint dwFormationID;
		public byte[] szGoalDesc;
		public ushort wEnergyCost;
		public byte bNPCCarLevel;
		public JudgeConds stEndConds;
		public JudgeConds stWinConds;
		public StationAwards stFirstReachAwards;
		public StationAwards stClearAwards;
		public byte bLogicType;
		public LogicCfgUnion stLogicDetail;
		public uint dwVehicleHP;
		public uint dwBossHPRatio;
		public byte bLogicCfgNum;
		public LogicCfg[] astLogicCfgs;
		public TreasureAwards stTreasureAwards;
		public TreasureAwards stTreasureAwards2;
		public TreasureAwards stTreasureAwards3;

		// 构造函数
		public SingleRateCfg()
		{
			// A fixed 128-byte buffer: the string plus its terminating zero must fit, which leaves
			// at most 127 text bytes.
			this.szGoalDesc = new byte[128];
			this.stEndConds = new JudgeConds();
			this.stWinConds = new JudgeConds();
			this.stFirstReachAwards = new StationAwards();
			this.stClearAwards = new StationAwards();
			this.stLogicDetail = new LogicCfgUnion();
			// All five slots are filled up front; bLogicCfgNum says how many of them are
			// serialized.
			this.astLogicCfgs = new LogicCfg[5];
			for (int i = 0; i < 5; ++ i )
			{
				this.astLogicCfgs[i] = new LogicCfg();
			}
			this.stTreasureAwards = new TreasureAwards();
			this.stTreasureAwards2 = new TreasureAwards();
			this.stTreasureAwards3 = new TreasureAwards();
		}
		public static readonly uint BASEVERSION = 110;
		public static readonly uint CURRVERSION = 275;
		/// <summary>
		/// Each VERSION_ constant is the lowest cutVer at which that field appears on the wire. For
		/// example, cutVer 133 includes dwVehicleHP and dwBossHPRatio but none of the fields gated
		/// at 178 or later.
		/// </summary>
		public static readonly uint VERSION_dwVehicleHP = 131;
		public static readonly uint VERSION_dwBossHPRatio = 133;
		public static readonly uint VERSION_bLogicCfgNum = 178;
		public static readonly uint VERSION_astLogicCfgs = 178;
		public static readonly uint VERSION_stTreasureAwards = 178;
		public static readonly uint VERSION_stTreasureAwards2 = 188;
		public static readonly uint VERSION_stTreasureAwards3 = 275;
		
		// 函数
		public TdrError.ErrorType construct()
		{
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			this.bRateStar = 0;
			this.dwFormationID = 0;
			this.wEnergyCost = 0;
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

			ret = this.stFirstReachAwards.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = this.stClearAwards.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			this.bLogicType = 0;

			Int64 newSelectorValue = bLogicType;
			ret = this.stLogicDetail.construct(newSelectorValue);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			this.dwVehicleHP = 0;
			this.dwBossHPRatio = 0;
			this.bLogicCfgNum = 0;
			// Constructs all five entries even though bLogicCfgNum is reset to 0 just above.
			for(int i=0;i<5;++i)
			{
			ret = this.astLogicCfgs[i].construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}

			ret = this.stTreasureAwards.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = this.stTreasureAwards2.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			ret = this.stTreasureAwards3.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			return ret;
		}
		
		
		public TdrError.ErrorType pack( ref TdrWriteBuf destBuf, uint cutVer)
		{
			// Field order here must match unpack exactly, since the wire carries no field names or
			// tags.
			TdrError.ErrorType ret = TdrError.ErrorType.TDR_NO_ERROR;
			if(0 == cutVer || CURRVERSION < cutVer)
			{
				cutVer = CURRVERSION;
			}

			if (BASEVERSION > cutVer)
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

			// 打包bRateStar
			ret = destBuf.writeUInt8(this.bRateStar);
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

			// The string is framed by a 4-byte length. Room for the length is reserved first, then
			// the bytes and the terminator are written, and finally the length is written back
			// into the reserved slot.
			int szGoalDescSize = 0;
			ret = destBuf.reserve(Marshal.SizeOf(szGoalDescSize));
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			int szGoalDescBeginPos = destBuf.getUsedSize();

			int szGoalDescLen = TdrTypeUtil.cstrlen(this.szGoalDesc);
			// cstrlen counts bytes up to the first zero; a count of 128 or more leaves no room for
			// a terminator, so packing stops.
			if (szGoalDescLen >= 128)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			// Only the counted bytes are passed here; the terminating zero is added by the next
			// write.
			ret = destBuf.writeCString(this.szGoalDesc, szGoalDescLen);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			ret = destBuf.writeUInt8(0);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The length includes the terminator: 3 bytes of goal text give 4 here, written at
			// szGoalDescBeginPos minus 4.
			szGoalDescSize = destBuf.getUsedSize() - szGoalDescBeginPos;
			ret = destBuf.writeUInt32((uint)szGoalDescSize,szGoalDescBeginPos-Marshal.SizeOf(szGoalDescSize));
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			// 打包wEnergyCost
			ret = destBuf.writeUInt16(this.wEnergyCost);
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


			// 打包stFirstReachAwards
			ret = this.stFirstReachAwards.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}


			// 打包stClearAwards
			ret = this.stClearAwards.pack(ref destBuf, cutVer);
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
			// bLogicType is the selector, so an unknown type writes no detail bytes.
			ret = this.stLogicDetail.pack(newSelectorValue, ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}

			// Gated fields are skipped entirely below their version, so a cutVer of 131 writes
			// dwVehicleHP but not dwBossHPRatio.
			if (VERSION_dwVehicleHP <= cutVer)
			{
			// 打包dwVehicleHP
			ret = destBuf.writeUInt32(this.dwVehicleHP);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			}

			if (VERSION_dwBossHPRatio <= cutVer)
			{
			// 打包dwBossHPRatio
			ret = destBuf.writeUInt32(this.dwBossHPRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			}

			// The count byte goes out before the entries, so unpack knows how many LogicCfg
			// records follow.
			if (VERSION_bLogicCfgNum <= cutVer)
			{
			// 打包bLogicCfgNum
			ret = destBuf.writeUInt8(this.bLogicCfgNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			}

			
			if (VERSION_astLogicCfgs <= cutVer)
			{
				// More than five entries cannot be stored, so a count of 6 fails before any entry
				// is written.
				if(5 < bLogicCfgNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}

			// Only the first bLogicCfgNum entries go out; with a count of 2, entries 2 to 4 are
			// ignored.
			for(int i=0;i<this.bLogicCfgNum;++i)
			{
				// 打包astLogicCfgs[i]
				ret = this.astLogicCfgs[i].pack(ref destBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					 return ret;
				}
			}
			}

			if (VERSION_stTreasureAwards <= cutVer)
			{
			// 打包stTreasureAwards
			ret = this.stTreasureAwards.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			}

			if (VERSION_stTreasureAwards2 <= cutVer)
			{
			// 打包stTreasureAwards2
			ret = this.stTreasureAwards2.pack(ref destBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				 return ret;
			}
			}

			// TreasureAwards receives this cutVer and applies its own gate, so at cutVer 188
			// stTreasureAwards and stTreasureAwards2 are written without dwParam1.
			if (VERSION_stTreasureAwards3 <= cutVer)
			{
			// 打包stTreasureAwards3
			ret = this.stTreasureAwards3.pack(ref destBuf, cutVer);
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

			// 解包bRateStar
			ret = srcBuf.readUInt8(ref this.bRateStar);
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

			uint szGoalDesc_count = 0;
			// Reads the 4-byte length that pack wrote back, which includes the terminating zero.
			ret = srcBuf.readUInt32(ref szGoalDesc_count);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The count must fit in the remaining input and in the 128-byte buffer, and it must be
			// at least 1 to hold the terminator.
			if (szGoalDesc_count > srcBuf.getLeftSize())
			{
				return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
			}
			if (szGoalDesc_count > this.szGoalDesc.GetLength(0))
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
			}
			if (szGoalDesc_count < 1)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
			}
			ret = srcBuf.readCString(ref this.szGoalDesc, (int)szGoalDesc_count);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			// The last counted byte must be zero and the string must contain no earlier zero. A
			// count of 4 holding 'abc' plus a terminator passes, while 'a', zero, 'c', zero fails
			// because cstrlen plus 1 gives 2.
			if (0 != this.szGoalDesc[szGoalDesc_count - 1])
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			int szGoalDesc_loadlen = TdrTypeUtil.cstrlen(this.szGoalDesc) + 1;
			if (szGoalDesc_count != szGoalDesc_loadlen)
			{
				return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
			}
			// 解包wEnergyCost
			ret = srcBuf.readUInt16(ref this.wEnergyCost);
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

			// 解包stFirstReachAwards
			ret = this.stFirstReachAwards.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}

			// 解包stClearAwards
			ret = this.stClearAwards.unpack(ref srcBuf, cutVer);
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
			// bLogicType must be read before stLogicDetail because it selects which union member
			// the next bytes belong to.
			Int64 newSelectorValue = bLogicType;

			
			// 解包stLogicDetail
			ret = this.stLogicDetail.unpack(newSelectorValue, ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}


			// The unpack gates mirror pack: at cutVer 133 this reads dwVehicleHP and
			// dwBossHPRatio, sets bLogicCfgNum to 0 and constructs the treasure fields.
			if (VERSION_dwVehicleHP <= cutVer)
			{
			// 解包dwVehicleHP
			ret = srcBuf.readUInt32(ref this.dwVehicleHP);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else
			{
				// Data below version 131 has no bytes for this field, so it is set to 0 rather
				// than keeping a value from an earlier unpack.
				this.dwVehicleHP = 0;
			}

			if (VERSION_dwBossHPRatio <= cutVer)
			{
			// 解包dwBossHPRatio
			ret = srcBuf.readUInt32(ref this.dwBossHPRatio);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else
			{
				this.dwBossHPRatio = 0;
			}

			// bLogicCfgNum and astLogicCfgs share version 178, so the count is always read in the
			// same cutVer range as the entries.
			if (VERSION_bLogicCfgNum <= cutVer)
			{
			// 解包bLogicCfgNum
			ret = srcBuf.readUInt8(ref this.bLogicCfgNum);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else
			{
				this.bLogicCfgNum = 0;
			}

			// The count is checked before any entry is read, so a byte value above 5 stops
			// unpacking instead of indexing past the five-slot array.
			if (VERSION_astLogicCfgs <= cutVer)
			{
				// 解包astLogicCfgs
				if(5 < bLogicCfgNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
			// Entries beyond bLogicCfgNum keep their previous contents.
			for(int i=0;i<this.bLogicCfgNum;++i)
			{
				// 解包astLogicCfgs[i]
				ret = this.astLogicCfgs[i].unpack(ref srcBuf, cutVer);
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			}
			else
			{
				// 解包结构体astLogicCfgs
				if(5 < bLogicCfgNum)
				{
					return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
				}
			for(int i=0;i<this.bLogicCfgNum;++i)
			{
				ret = this.astLogicCfgs[i].construct();
				if (TdrError.ErrorType.TDR_NO_ERROR != ret)
				{
					return ret;
				}
			}
			}

			if (VERSION_stTreasureAwards <= cutVer)
			{
			// 解包stTreasureAwards
			ret = this.stTreasureAwards.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else
			{
				// 解包结构体stTreasureAwards
			ret = this.stTreasureAwards.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}

			if (VERSION_stTreasureAwards2 <= cutVer)
			{
			// 解包stTreasureAwards2
			ret = this.stTreasureAwards2.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else
			{
				// 解包结构体stTreasureAwards2
			ret = this.stTreasureAwards2.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}

			// stTreasureAwards3 is read only at cutVer 275, which is the current version.
			if (VERSION_stTreasureAwards3 <= cutVer)
			{
			// 解包stTreasureAwards3
			ret = this.stTreasureAwards3.unpack(ref srcBuf, cutVer);
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}
			else
			{
				// 解包结构体stTreasureAwards3
			ret = this.stTreasureAwards3.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != ret)
			{
				return ret;
			}
			}

			return ret;
		}

	}

}
