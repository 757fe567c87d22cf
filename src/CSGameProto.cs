/*
 * Defines message bodies for a client–server protocol; each one writes itself to a TdrWriteBuf
 * with pack and rebuilds itself from a TdrReadBuf with unpack. Both methods first normalize the
 * caller's cutVer: zero or anything above the class's CURRVERSION becomes CURRVERSION, and
 * anything below BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL. Fields are then written or read
 * one by one in a fixed order. A field tied to a VERSION_ constant is included only when cutVer
 * reaches that constant, so a peer on an older version sees a shorter message. Nested structures
 * and award arrays use their own pack, unpack and construct with the same cutVer, and the first
 * error stops the method.
 */
using System;

namespace Protocol
{
    //获取关卡配置[250]
    public class CSResGetStationCfg
    {
        /// <summary>
        /// This is the oldest version the message can be packed or unpacked at. A normalized cutVer
        /// below 110, such as 100, makes pack and unpack return TDR_ERR_CUTVER_TOO_SMALL before the
        /// buffer is touched.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 110;
        /// <summary>
        /// This version is used when the caller passes cutVer 0 or any value above 275. Passing 0
        /// therefore gives the newest layout, which includes bStationType.
        /// </summary>
        public static readonly UInt32 CURRVERSION = 275;
        /// <summary>
        /// This is the first version whose layout carries bStationType. At cutVer 150, for example,
        /// the byte is neither written nor read, and unpack sets it to 0.
        /// </summary>
        public static readonly UInt32 VERSION_bStationType = 182;

        public PromptInfo stResultInfo;
        /// <summary>
        /// Only the value 1 makes stStationArray follow on the wire. A value of 0, or any other
        /// value such as 2, means pack omits the array and unpack skips it.
        /// </summary>
        public byte bHasUpdate;
	    public StationArray stStationArray;
	    public byte bStationType;

        /// <summary>
        /// Allocates both nested structures so construct, pack and unpack can call into them
        /// without checking for null.
        /// </summary>
        public CSResGetStationCfg()
        {
            stResultInfo = new PromptInfo();
            stStationArray = new StationArray();
        }

        /// <summary>
        /// Resets the message to its defaults. The result info and the station array are reset
        /// through their own construct, and the two byte fields go to 0. It stops at the first
        /// nested failure, so later fields are left as they were.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            ret = stResultInfo.construct();
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            // With bHasUpdate at 0, a default-constructed message packs without any station array.
            bHasUpdate = 0;
            ret = stStationArray.construct();
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR) 
            {
                return ret;
            }
            bStationType = 0;
    		return ret;
        }

        /// <summary>
        /// Writes the message to destBuf in this order: result info, bHasUpdate, the optional
        /// station array, then the optional bStationType. Any error from a write or a nested pack
        /// is returned at once, and whatever was already written stays in destBuf.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes the requested version. For example, cutVer 0 or 300 becomes 275, while
            // 200 is kept as it is.
            if ((cutVer == 0) || (cutVer > CSResGetStationCfg.CURRVERSION))
            {
                cutVer = CSResGetStationCfg.CURRVERSION;
            }
            // This test runs after clamping, so only an explicit nonzero value below 110 can fail
            // here.
            if (cutVer < CSResGetStationCfg.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Nested structures receive the same normalized cutVer, so their own version-dependent
            // fields line up with this message's layout.
            ret = this.stResultInfo.pack(ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

    		// The flag byte is written before the array so the reader can decide whether an array
    		// follows.
    		ret = destBuf.writeUInt8(this.bHasUpdate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // This test must stay identical to the one in unpack. Otherwise the reader's position
            // drifts from the writer's and every later field is misread.
            if (this.bHasUpdate == 1) 
            {
                ret = this.stStationArray.pack(ref destBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // At cutVer 181 the message ends after the optional array. At 182 or later one more
            // byte follows.
            if (cutVer >= CSResGetStationCfg.VERSION_bStationType)
            {
                ret = destBuf.writeUInt8(this.bStationType);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads the fields back in exactly the order, and under the same version conditions, that
        /// pack wrote them, so any change to one method must be mirrored in the other. Fields
        /// missing at the given version get default values. Reading stops at the first error, and
        /// the fields read before it have already been overwritten.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            // Same clamping as pack, so both sides agree on the layout for a given cutVer.
            if ((cutVer == 0) || (cutVer > CSResGetStationCfg.CURRVERSION))
            {
                cutVer = CSResGetStationCfg.CURRVERSION;
            }
            if (cutVer < CSResGetStationCfg.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // Result info comes first at every accepted version.
            ret = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // bHasUpdate is read into this instance before the test below, so the array is read
            // only when the sender's flag was exactly 1.
            ret = srcBuf.readUInt8(ref this.bHasUpdate);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // When the flag is not 1, stStationArray is not reset, so a reused instance keeps the
            // array contents from an earlier call.
            if (this.bHasUpdate == 1)
            {
                ret = this.stStationArray.unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
    
            if (cutVer >= CSResGetStationCfg.VERSION_bStationType)
            {
                ret = srcBuf.readUInt8(ref this.bStationType);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // An older sender does not carry this byte, so it is set to the default 0 instead
                // of keeping an earlier value.
                this.bStationType = 0;
            }

            return ret;
        }  
    }  //class CSResGetStationCfg

    //========================================================================
    //CS_REQ_SWEEP_STATION_PARA[262],扫荡关卡请求
    //========================================================================
    public class CSReqSweepStationPara
    {
		/// <summary>
		/// BASEVERSION and CURRVERSION are both 273, so 273 is the only version accepted after
		/// normalization. A cutVer of 0 or anything higher becomes 273, and anything lower fails.
		/// </summary>
		public static readonly UInt32 BASEVERSION = 273;
		public static readonly UInt32 CURRVERSION = 273;

         public UInt16 wStartStationID;
	     public byte bStartRateID;
         public UInt32 dwStationCfgVersion;
         public byte bStationType;
         public UInt32 dwConsumeSweepTicket;

        /// <summary>
        /// Returns success and resets nothing. The value fields keep whatever they hold.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
    		return ret;
        }
        /// <summary>
        /// Writes the five fields in declaration order with no version checks, since only version
        /// 273 is accepted. The fields are start station ID, start rate ID, config version, station
        /// type and consumed sweep tickets.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    
            if ((cutVer == 0) || (cutVer > CSReqSweepStationPara.CURRVERSION))
            {
                cutVer = CSReqSweepStationPara.CURRVERSION;
            }

            // Any nonzero cutVer below 273, such as 272, fails here before anything is written.
            if (cutVer < CSReqSweepStationPara.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

    		// pack writes no tags or lengths, so the reader identifies each value only by its
    		// position.
    		ret = destBuf.writeUInt16(this.wStartStationID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    		ret = destBuf.writeUInt8(this.bStartRateID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    		ret = destBuf.writeUInt32(this.dwStationCfgVersion);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    		ret = destBuf.writeUInt8(this.bStationType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
    		ret = destBuf.writeUInt32(this.dwConsumeSweepTicket);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            return ret;
        }
        /// <summary>
        /// Mirrors pack by reading the same five fields in the same order. It returns the first
        /// read error, and the fields read before it have already been updated.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    
            if ((cutVer == 0) || (cutVer > CSReqSweepStationPara.CURRVERSION))
			{
				cutVer = CSReqSweepStationPara.CURRVERSION;
			}

			if (cutVer < CSReqSweepStationPara.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

    		ret = srcBuf.readUInt16(ref this.wStartStationID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }                    
    		ret = srcBuf.readUInt8(ref this.bStartRateID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }                    
    		ret = srcBuf.readUInt32(ref this.dwStationCfgVersion);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }                    
    		ret = srcBuf.readUInt8(ref this.bStationType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }                    
    		ret = srcBuf.readUInt32(ref this.dwConsumeSweepTicket);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }                    

            return ret;
        }       
    } //class CSReqSweepStationPara

    //========================================================================
    //CS_RES_SWEEP_STATION_PARA[263],扫荡关卡响应
    //========================================================================
    public class CSResSweepStationPara
    {
        /// <summary>
        /// The accepted versions after normalization run from 273 to 326. A cutVer of 0 or 400
        /// becomes 326.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 273;
        public static readonly UInt32 CURRVERSION = 326;
        /// <summary>
        /// Every gold, energy, ticket and jewel-stone field appears from version 274, the sweep
        /// ticket boxes from 276 and the station key from 326. A cutVer of 273 therefore carries
        /// only stResultInfo, while 275 adds everything up to the jewel-stone awards.
        /// </summary>
        public static readonly UInt32 VERSION_dwConsumedGold = 274;
        public static readonly UInt32 VERSION_dwCurGold = 274;
        public static readonly UInt32 VERSION_dwConsumedEnergy = 274;
        public static readonly UInt32 VERSION_dwCurEnergy = 274;
        public static readonly UInt32 VERSION_dwConsumedTicket = 274;
        public static readonly UInt32 VERSION_dwCurTicket = 274;
        public static readonly UInt32 VERSION_dwConsumedSweepTicket = 274;
        public static readonly UInt32 VERSION_dwCurSweepTicket = 274;
        public static readonly UInt32 VERSION_bJewelStoneBoxNum = 274;
        public static readonly UInt32 VERSION_astJewelStoneBoxAward = 274;
        public static readonly UInt32 VERSION_bSweepTicketBoxNum = 276;
        public static readonly UInt32 VERSION_astSweepTicketBoxAward = 276;
        public static readonly UInt32 VERSION_dwCurStationKey = 326;


        public PromptInfo stResultInfo;
        public UInt32 dwConsumedGold;
        public UInt32 dwCurGold;
        public UInt32 dwConsumedEnergy;
        public UInt32 dwCurEnergy;
        public UInt32 dwConsumedTicket;
        public UInt32 dwCurTicket;
        public UInt32 dwConsumedSweepTicket;
        public UInt32 dwCurSweepTicket;
        /// <summary>
        /// Number of valid entries at the front of astJewelStoneBoxAward. pack and unpack reject
        /// any value above 5, which is the array's allocated length.
        /// </summary>
        public byte bJewelStoneBoxNum;
        public AwardInfo[] astJewelStoneBoxAward;
        /// <summary>
        /// Number of valid entries at the front of astSweepTicketBoxAward. The same kind of check
        /// limits it to 3.
        /// </summary>
        public byte bSweepTicketBoxNum;
        public AwardInfo[] astSweepTicketBoxAward;
        public UInt32 dwCurStationKey;

        /// <summary>
        /// Fills both fixed-size award arrays, 5 and 3 slots, with an AwardInfo in every slot. pack
        /// and unpack can then use any index below the count without allocating.
        /// </summary>
        public CSResSweepStationPara()
        {
            stResultInfo = new PromptInfo();

            astJewelStoneBoxAward = new AwardInfo[5];
            for (int i = 0; i < 5; i++)
            {
                astJewelStoneBoxAward[i] = new AwardInfo();
            }

            astSweepTicketBoxAward = new AwardInfo[3];
            for (int i = 0; i < 3; i++)
            {
                astSweepTicketBoxAward[i] = new AwardInfo();
            }
        }
        /// <summary>
        /// Returns success without resetting any field or award entry.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    		return ret;

        }
        /// <summary>
        /// Writes the result info, then each version-dependent field in declaration order, with
        /// each count byte ahead of its awards. At cutVer 300 this gives the result info, eight
        /// 32-bit values, the jewel-stone count and awards, and the sweep ticket count and awards.
        /// dwCurStationKey is left off because 300 is below 326.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSResSweepStationPara.CURRVERSION))
            {
                cutVer = CSResSweepStationPara.CURRVERSION;
            }

            // A nonzero cutVer below 273 fails before the result info is written.
            if (cutVer < CSResSweepStationPara.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedGold)
            {
                ret = destBuf.writeUInt32(this.dwConsumedGold);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurGold)
            {
                ret = destBuf.writeUInt32(this.dwCurGold);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedEnergy)
            {
                ret = destBuf.writeUInt32(this.dwConsumedEnergy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurEnergy)
            {
                ret = destBuf.writeUInt32(this.dwCurEnergy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedTicket)
            {
                ret = destBuf.writeUInt32(this.dwConsumedTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurTicket)
            {
                ret = destBuf.writeUInt32(this.dwCurTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedSweepTicket)
            {
                ret = destBuf.writeUInt32(this.dwConsumedSweepTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurSweepTicket)
            {
                ret = destBuf.writeUInt32(this.dwCurSweepTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            // The count goes out before its awards so the reader knows how many AwardInfo entries
            // to read.
            if (cutVer >= CSResSweepStationPara.VERSION_bJewelStoneBoxNum)
            {
                ret = destBuf.writeUInt8(this.bJewelStoneBoxNum);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_astJewelStoneBoxAward)
            {
                // The limit matches the five slots allocated in the constructor. A count of 6
                // would index past the array, so it is refused with TDR_ERR_REFER_SURPASS_COUNT.
                if (this.bJewelStoneBoxNum > 5)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                // Only the first bJewelStoneBoxNum entries are written. With a count of 2, slots 0
                // and 1 go out and slots 2 to 4 are ignored.
                for (int i = 0; i < this.bJewelStoneBoxNum; i++)
                {
                    ret = this.astJewelStoneBoxAward[i].pack(ref destBuf, cutVer);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // At cutVer 275 both the sweep ticket count and its awards are skipped, since both
            // require 276.
            if (cutVer >= CSResSweepStationPara.VERSION_bSweepTicketBoxNum)
            {
                ret = destBuf.writeUInt8(this.bSweepTicketBoxNum);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_astSweepTicketBoxAward)
            {
                // The bound matches the constructor's three slots, so a count of 4 is refused
                // before any sweep award is written.
                if (this.bSweepTicketBoxNum > 3)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bSweepTicketBoxNum; i++)
                {
                    ret = this.astSweepTicketBoxAward[i].pack(ref destBuf, cutVer);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }
                }
            }

            // Only peers at version 326 or newer receive the station key.
            if (cutVer >= CSResSweepStationPara.VERSION_dwCurStationKey)
            {
                ret = destBuf.writeUInt32(this.dwCurStationKey);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;

        }
        /// <summary>
        /// Reads in pack's order. Each version-dependent field that the given cutVer predates is
        /// set to 0 instead of read, so an instance reused across messages does not keep values
        /// from a newer one.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSResSweepStationPara.CURRVERSION))
			{
				cutVer = CSResSweepStationPara.CURRVERSION;
			}

			if (cutVer <CSResSweepStationPara.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

            // Result info is read first at every accepted version.
            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedGold)
            {
                ret = srcBuf.readUInt32(ref this.dwConsumedGold);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // Set to 0 when the sender's version predates the field. Each scalar field below
                // follows the same pattern.
                this.dwConsumedGold = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurGold)
            {
                ret = srcBuf.readUInt32(ref this.dwCurGold);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCurGold = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedEnergy)
            {
                ret = srcBuf.readUInt32(ref this.dwConsumedEnergy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwConsumedEnergy = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurEnergy)
            {
                ret = srcBuf.readUInt32(ref this.dwCurEnergy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCurEnergy = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedTicket)
            {
                ret = srcBuf.readUInt32(ref this.dwConsumedTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwConsumedTicket = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurTicket)
            {
                ret = srcBuf.readUInt32(ref this.dwCurTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCurTicket = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwConsumedSweepTicket)
            {
                ret = srcBuf.readUInt32(ref this.dwConsumedSweepTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwConsumedSweepTicket = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_dwCurSweepTicket)
            {
                ret = srcBuf.readUInt32(ref this.dwCurSweepTicket);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCurSweepTicket = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_bJewelStoneBoxNum)
            {
                // The count is taken from the stream as sent; it is checked against the array size
                // below.
                ret = srcBuf.readUInt8(ref this.bJewelStoneBoxNum);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.bJewelStoneBoxNum = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_astJewelStoneBoxAward) 
            {
                // Checks the count just read against the five allocated slots before any indexing.
                // A sender value of 7 stops unpacking with TDR_ERR_REFER_SURPASS_COUNT, and
                // bJewelStoneBoxNum is left at 7.
                if (this.bJewelStoneBoxNum > 5)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                // Unpacks into the existing AwardInfo objects. Entries past the count are not
                // touched and keep any earlier contents.
                for (int i = 0; i < this.bJewelStoneBoxNum; i++)
                {
                    ret = this.astJewelStoneBoxAward[i].unpack(ref srcBuf, cutVer);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }        
                }
            }
            else
            {
                // For versions without the awards, the first count entries are reset through
                // construct instead of read. bJewelStoneBoxNum was already set to 0 whenever
                // cutVer is below 274, the same threshold, so this loop then runs zero times.
                if (this.bJewelStoneBoxNum > 5)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bJewelStoneBoxNum; i++)
                {
                    ret = this.astJewelStoneBoxAward[i].construct();
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }        
                }
            }

            if (cutVer >= CSResSweepStationPara.VERSION_bSweepTicketBoxNum) 
            {
                ret = srcBuf.readUInt8(ref this.bSweepTicketBoxNum);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
			    {
                    return ret;
			    }
            }
            else
            {
                    // Senders older than 276 carry no sweep ticket boxes, so the count becomes 0.
                    this.bSweepTicketBoxNum = 0;
            }

            if (cutVer >= CSResSweepStationPara.VERSION_astSweepTicketBoxAward) 
            {
                // The bound matches the three slots allocated in the constructor. Without it, a
                // sender's count of 4 would index past the array.
                if (this.bSweepTicketBoxNum > 3)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bSweepTicketBoxNum; i++)
                {
                    ret = this.astSweepTicketBoxAward[i].unpack(ref srcBuf, cutVer);
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }        
                }
            }
            else
            {
                // Below version 276 the count was just set to 0, so this reset loop runs no
                // iterations in that case.
                if (this.bSweepTicketBoxNum > 3)
                {
                    return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; i < this.bSweepTicketBoxNum; i++)
                {
                    ret = this.astSweepTicketBoxAward[i].construct();
                    if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return ret;
                    }        
                }
            }
        
            // The station key is read only from version 326 on. For cutVer 300 it is set to 0.
            if (cutVer >= CSResSweepStationPara.VERSION_dwCurStationKey)
            {
                ret = srcBuf.readUInt32(ref this.dwCurStationKey);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwCurStationKey = 0;
            }
            return ret;
        }        
    }//class CSResSweepStationPara




    public class CSReqBuyDriftChallNum
    {
        /// <summary>
        /// Versions 600 to 663 are accepted after normalization. dwNeedRedTrophy is the only field
        /// that depends on the version.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 600;
        public static readonly UInt32 CURRVERSION = 663;
        public static readonly UInt32 VERSION_dwNeedRedTrophy = 663;


        public byte bRoundType;
	    public byte bSubType;
        public UInt16 wID;
        public UInt32 dwNeedTrophy;
        public UInt32 dwNeedRedTrophy;

        /// <summary>
        /// Returns success and leaves every field as it is.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    		return ret;

        }
        /// <summary>
        /// Always writes round type, sub type, wID and dwNeedTrophy, then adds dwNeedRedTrophy only
        /// when cutVer is at least 663. At cutVer 620, for example, the message ends after
        /// dwNeedTrophy.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSReqBuyDriftChallNum.CURRVERSION))
            {
                cutVer = CSReqBuyDriftChallNum.CURRVERSION;
            }

            // A nonzero cutVer below 600, such as 599, fails here.
            if (cutVer < CSReqBuyDriftChallNum.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt8(this.bRoundType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt8(this.bSubType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt16(this.wID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(this.dwNeedTrophy);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSReqBuyDriftChallNum.VERSION_dwNeedRedTrophy)
            {
                ret = destBuf.writeUInt32(this.dwNeedRedTrophy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;

        }
        /// <summary>
        /// Reads the same four fields in pack's order, and from version 663 also reads
        /// dwNeedRedTrophy. At earlier versions dwNeedRedTrophy is set to 0 so a reused instance
        /// does not keep an earlier value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSReqBuyDriftChallNum.CURRVERSION))
			{
				cutVer = CSReqBuyDriftChallNum.CURRVERSION;
			}

			if (cutVer < CSReqBuyDriftChallNum.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

            ret = srcBuf.readUInt8(ref this.bRoundType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt8(ref this.bSubType);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }  

            ret = srcBuf.readUInt16(ref this.wID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }


            ret = srcBuf.readUInt32(ref this.dwNeedTrophy);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSReqBuyDriftChallNum.VERSION_dwNeedRedTrophy)
            {
                ret = srcBuf.readUInt32(ref this.dwNeedRedTrophy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwNeedRedTrophy = 0;
            }

            return ret;
        }        
    }//class CSReqBuyDriftChallNum[535]



    //[536]
    public class CSResBuyDriftChallNum
    {
        /// <summary>
        /// Base and current are both 600, so 600 is the only accepted version and no field depends
        /// on the version.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 600;
        public static readonly UInt32 CURRVERSION = 600;


        public PromptInfo stResultInfo;
	    public UInt32 dwCurChallNum;
        public MoneyUseInfoArray stMoneyUseInfoArray;

        /// <summary>
        /// Allocates the nested result info and money-use array so pack and unpack can call into
        /// them directly.
        /// </summary>
        public CSResBuyDriftChallNum()
        {
            stResultInfo = new PromptInfo();
            stMoneyUseInfoArray = new MoneyUseInfoArray();
        }
        /// <summary>
        /// Returns success; nothing is reset here.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    		return ret;

        }
        /// <summary>
        /// Writes the result info, the current challenge count and the money-use array, in that
        /// order, always with the layout of version 600.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSResBuyDriftChallNum.CURRVERSION))
            {
                cutVer = CSResBuyDriftChallNum.CURRVERSION;
            }

            if (cutVer < CSResBuyDriftChallNum.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(this.dwCurChallNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            // The nested array packs itself with the same cutVer, including whatever length data
            // it carries.
            ret = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }   

            return ret;

        }
        /// <summary>
        /// Reads the result info, dwCurChallNum and the money-use array in pack's order. The first
        /// nested or read error is returned, and the fields read before it have already been
        /// replaced.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSResBuyDriftChallNum.CURRVERSION))
			{
				cutVer = CSResBuyDriftChallNum.CURRVERSION;
			}

			if (cutVer < CSResBuyDriftChallNum.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwCurChallNum);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }  

            ret = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }   

            return ret;
        }        
    }//class CSResBuyDriftChallNum


    //[537]
    public class CSReqBuyDriftSweepTicket
    {
        /// <summary>
        /// Versions 645 to 663 are accepted. A caller passing 0 gets 663 and therefore the red
        /// trophy field.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 645;
        public static readonly UInt32 CURRVERSION = 663;
        public static readonly UInt32 VERSION_dwNeedRedTrophy = 663;

	    public UInt32 dwNeedTrophy;
        public UInt32 dwNeedRedTrophy;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    		return ret;

        }
        /// <summary>
        /// Writes dwNeedTrophy, then dwNeedRedTrophy only when cutVer is 663 or more. At 650 only
        /// the first value is sent.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSReqBuyDriftSweepTicket.CURRVERSION))
            {
                cutVer = CSReqBuyDriftSweepTicket.CURRVERSION;
            }

            if (cutVer < CSReqBuyDriftSweepTicket.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt32(this.dwNeedTrophy);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSReqBuyDriftSweepTicket.VERSION_dwNeedRedTrophy)
            {
                ret = destBuf.writeUInt32(this.dwNeedRedTrophy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }

            return ret;

        }
        /// <summary>
        /// Reads dwNeedTrophy, then either reads dwNeedRedTrophy or sets it to 0 for versions below
        /// 663.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSReqBuyDriftSweepTicket.CURRVERSION))
			{
				cutVer = CSReqBuyDriftSweepTicket.CURRVERSION;
			}

			if (cutVer < CSReqBuyDriftSweepTicket.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

            ret = srcBuf.readUInt32(ref this.dwNeedTrophy);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSReqBuyDriftSweepTicket.VERSION_dwNeedRedTrophy)
            {
                ret = srcBuf.readUInt32(ref this.dwNeedRedTrophy);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                this.dwNeedRedTrophy = 0;
            }

            return ret;
        }        
    }//class CSReqBuyDriftSweepTicket


    //[538]
    public class CSResBuyDriftSweepTicket
    {
        public static readonly UInt32 BASEVERSION = 645;
        public static readonly UInt32 CURRVERSION = 663;
        /// <summary>
        /// The money-use array joins the layout at 663. Between 645 and 662 the message holds only
        /// the result info and dwCurSweepTicket.
        /// </summary>
        public static readonly UInt32 VERSION_stMoneyUseInfoArray = 663;


        public PromptInfo stResultInfo;
	    public UInt32 dwCurSweepTicket;
        public MoneyUseInfoArray stMoneyUseInfoArray;

        /// <summary>
        /// Allocates both nested structures up front so pack, unpack and the reset in unpack can
        /// use them without checking for null.
        /// </summary>
        public CSResBuyDriftSweepTicket()
        {
            stResultInfo = new PromptInfo();
            stMoneyUseInfoArray = new MoneyUseInfoArray();
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    		return ret;

        }
        /// <summary>
        /// Writes the result info and the current sweep ticket count, then the money-use array when
        /// cutVer reaches 663.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSResBuyDriftSweepTicket.CURRVERSION))
            {
                cutVer = CSResBuyDriftSweepTicket.CURRVERSION;
            }

            if (cutVer < CSResBuyDriftSweepTicket.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = stResultInfo.pack(ref destBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = destBuf.writeUInt32(this.dwCurSweepTicket);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            if (cutVer >= CSResBuyDriftSweepTicket.VERSION_stMoneyUseInfoArray)
            {
                ret = stMoneyUseInfoArray.pack(ref destBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }   
            }
            
            return ret;
        }
        /// <summary>
        /// Reads the result info and dwCurSweepTicket, then either reads the money-use array or
        /// resets it, depending on whether cutVer reaches 663.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSResBuyDriftSweepTicket.CURRVERSION))
			{
				cutVer = CSResBuyDriftSweepTicket.CURRVERSION;
			}

			if (cutVer < CSResBuyDriftSweepTicket.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

            ret = stResultInfo.unpack(ref srcBuf, cutVer);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }

            ret = srcBuf.readUInt32(ref this.dwCurSweepTicket);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            
            if (cutVer >= CSResBuyDriftSweepTicket.VERSION_stMoneyUseInfoArray)
            {
                ret = stMoneyUseInfoArray.unpack(ref srcBuf, cutVer);
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            else
            {
                // Older messages do not include the array, so it is reset through its own
                // construct instead of keeping data from an earlier unpack. A failure there is
                // returned like a read error.
                ret = stMoneyUseInfoArray.construct();
                if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return ret;
                }
            }
            
            
            return ret;
        }        
    }//class CSResBuyDriftSweepTicket


    ///[558]
    public class CSReqTutorialDone
    {
        /// <summary>
        /// 600 is the only accepted version after normalization, so the layout never varies.
        /// </summary>
        public static readonly UInt32 BASEVERSION = 600;
        public static readonly UInt32 CURRVERSION = 600;

	    public UInt16 wID;

        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

    		return ret;

        }
        /// <summary>
        /// The whole message body is the single wID value.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSReqTutorialDone.CURRVERSION))
            {
                cutVer = CSReqTutorialDone.CURRVERSION;
            }

            if (cutVer < CSReqTutorialDone.BASEVERSION)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            ret = destBuf.writeUInt16(this.wID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }
            return ret;

        }
        /// <summary>
        /// Reads wID back and returns the buffer's error code unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
    		tsf4g_tdr_csharp.TdrError.ErrorType ret = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;


            if ((cutVer == 0) || (cutVer > CSReqTutorialDone.CURRVERSION))
			{
				cutVer = CSReqTutorialDone.CURRVERSION;
			}

			if (cutVer < CSReqTutorialDone.BASEVERSION)
			{
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}

            ret = srcBuf.readUInt16(ref this.wID);
            if (ret != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return ret;
            }            
            return ret;
        }        
    }//class CSReqTutorialDone
}//end of namespace Protocol
