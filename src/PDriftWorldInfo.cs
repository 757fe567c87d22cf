/*
 * Describes a player's drift world progress and skill results, and serializes each record through
 * the TDR write and read buffers. Every class pairs a pack and an unpack that visit fields in the
 * same order. Each clamps the cut version into its own range and passes the clamped value to
 * nested records, so a parent's version can be clamped again lower down. Variable tables are
 * preallocated at their maximum size, and only a leading count of entries is serialized. Fields
 * added after the base version are written and read only when the cut version reaches their
 * VERSION_ constant, and they are reset to zero when skipped on read.
 */
using tsf4g_tdr_csharp;
namespace Protocol
{
    public class OneDStationInfo
    {
        
        /// <summary>
        /// Three single-byte fields, written and read in declaration order with no count or
        /// version-gated parts.
        /// </summary>
        public  byte bRateRecord;
        public  byte bChallNum;
        public  byte bChallBuyNum;
        public OneDStationInfo()
        {
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        /// <summary>
        /// With both limits at 600, every accepted cutVer ends up as 600 and anything below 600
        /// fails.
        /// </summary>
        public static readonly uint CURRVERSION = 600;   // 当前使用的版本
        
        /// <summary>
        /// Does nothing and reports success, like every construct method in this file.
        /// </summary>
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt8(bRateRecord);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt8(bChallNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt8(bChallBuyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }

		    iRet = srcBuf.readUInt8(ref bRateRecord);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt8(ref bChallNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt8(ref bChallBuyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

            return iRet;
        }
    }
    public class DStationInfo
    {

        public  ushort wCurStation;
        /// <summary>
        /// Count of leading astStaionInfo entries serialized, at most 200; it follows wCurStation
        /// on the wire.
        /// </summary>
        public  ushort wStationNum;
        public  OneDStationInfo[] astStaionInfo;
        /// <summary>
        /// Builds all 200 entries up front so unpack can fill them in place.
        /// </summary>
        public DStationInfo()
        {
            astStaionInfo = new OneDStationInfo[(200)];
            for (int i=0; i<200; ++i)
            {
                astStaionInfo[i] = new OneDStationInfo();
            }
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        public static readonly uint CURRVERSION = 600;   // 当前使用的版本
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt16(wCurStation);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt16(wStationNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // Counts above 200 are rejected after the count itself has been written.
                    if (200 < wStationNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    int i_iter_0 = 0;
                    for (i_iter_0 = 0; i_iter_0 < wStationNum; ++i_iter_0)
                    {

		                iRet = astStaionInfo[i_iter_0].pack(ref destBuf, cutVer);
		                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			                return iRet;
		                }
                    }


            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
	
		    iRet = srcBuf.readUInt16(ref wCurStation);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt16(ref wStationNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    if (200 < wStationNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                int i_iter_1 =0;

                // Entries past wStationNum keep their earlier values.
                for (i_iter_1 = 0; i_iter_1 < wStationNum; ++i_iter_1)
                {

	                iRet = astStaionInfo[i_iter_1].unpack(ref srcBuf,cutVer);
	                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                  {
		                return iRet;
	                }
                }
            return iRet;
        }
    }
    public class DCopyInfo
    {
        /// <summary>
        /// Both later fields appear from version 624; below that, the record carries only the two
        /// challenge bytes.
        /// </summary>
        public static readonly uint VERSION_wLevelNum = 624;
        public static readonly uint VERSION_szRateRecord = 624;
        
        public  byte bChallNum;
        public  byte bChallBuyNum;
        public  ushort wLevelNum;
        /// <summary>
        /// One byte per level, up to 20; only the first wLevelNum bytes are serialized.
        /// </summary>
        public  byte[] szRateRecord;
        public DCopyInfo()
        {
            szRateRecord = new byte[(20)];
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        public static readonly uint CURRVERSION = 624;   // 当前使用的版本
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt8(bChallNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt8(bChallBuyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    // Example: at cutVer 624 with wLevelNum 3, the record holds two challenge bytes, the
		    // 16-bit count and 3 rate bytes; at cutVer 610 it holds only the two challenge bytes.
		    if (VERSION_wLevelNum <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

		        iRet = destBuf.writeUInt16(wLevelNum);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }

    	    }

		    if (VERSION_szRateRecord <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

                    // Uses the wLevelNum already on this object, so the number of rate bytes
                    // matches the count written just above.
                    if (20 < wLevelNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    int i_iter_0 = 0;
                    for (i_iter_0 = 0; i_iter_0 < wLevelNum; ++i_iter_0)
                    {

    	                iRet = destBuf.writeUInt8(szRateRecord[i_iter_0]);
			            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)  {
    				        return iRet; 
    	                }

                    }

            }


            return iRet;
        }
        
        /// <summary>
        /// On any failure this method returns immediately, leaving the fields read so far updated
        /// and the rest unchanged.
        /// </summary>
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }

		    iRet = srcBuf.readUInt8(ref bChallNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt8(ref bChallBuyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    // Reading must use the same cutVer as writing: data written at 624 but read at 610
		    // leaves the count and rate bytes unread, so they are taken as the next fields.
		    if (VERSION_wLevelNum <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

		        iRet = srcBuf.readUInt16(ref wLevelNum);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }

    	    } else { //缺省值处理
	    		
			    // Zeroing the count marks no rate bytes as valid for this record when the stream
			    // predates the field.
			    wLevelNum = 0;

    	    }
            if (VERSION_szRateRecord <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理
                    if (20 < wLevelNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    // Only the first wLevelNum bytes are overwritten; the rest of szRateRecord
                    // keeps its earlier contents.
                    for (int i_iter_1 = 0; i_iter_1 < wLevelNum; ++i_iter_1)
                    {

	                    iRet = srcBuf.readUInt8(ref szRateRecord[i_iter_1]);
	                    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                        {
		                    return iRet;
	                    }
                    }
            } else {	// 对于旧的版本仅检测序列下限是否大于变长数组当前定义的上限
	            	 if (20 < wLevelNum) {
	            	 
			            return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
					}
            }
	

            return iRet;
        }
    }
    public class DriftWorldInfo
    {
        /// <summary>
        /// The gift car record appears from 667 and the open position byte from 671, which is
        /// CURRVERSION; a cutVer from 667 to 670 therefore carries the first field but not the
        /// second.
        /// </summary>
        public static readonly uint VERSION_dwGiftCarRecord = 667;
        public static readonly uint VERSION_bMaxOpenPos = 671;
        
        public  uint dwTimeStamp;
        public  DStationInfo stNormalStationInfo;
        public  DStationInfo stEliteStationInfo;
        public  byte bCopyNum;
        public  DCopyInfo[] astCopyInfo;
        /// <summary>
        /// Always 20 raw bytes on the wire, written after the copy entries whatever the value of
        /// bCopyNum.
        /// </summary>
        public  byte[] szTutorialInfo;
        public  uint dwGiftCarRecord;
        public  byte bMaxOpenPos;
        /// <summary>
        /// Preallocates both station tables with 200 entries each, six copy records and the
        /// tutorial bytes.
        /// </summary>
        public DriftWorldInfo()
        {
            stNormalStationInfo = new DStationInfo();
            stEliteStationInfo = new DStationInfo();
            astCopyInfo = new DCopyInfo[(6)];
            for (int i=0; i<6; ++i)
            {
                astCopyInfo[i] = new DCopyInfo();
            }
            szTutorialInfo = new byte[(20)];
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        public static readonly uint CURRVERSION = 671;   // 当前使用的版本
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt32(dwTimeStamp);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    // Receives the clamped cutVer, which DStationInfo clamps again to 600; DCopyInfo below
		    // clamps to 624, so a cutVer of 671 still yields full copy records.
		    iRet = stNormalStationInfo.pack(ref destBuf, cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = stEliteStationInfo.pack(ref destBuf, cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = destBuf.writeUInt8(bCopyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // Allows up to 6 copies; the count byte is already written when this check
                    // fails.
                    if (6 < bCopyNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    int i_iter_0 = 0;
                    for (i_iter_0 = 0; i_iter_0 < bCopyNum; ++i_iter_0)
                    {

		                iRet = astCopyInfo[i_iter_0].pack(ref destBuf, cutVer);
		                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			                return iRet;
		                }
                    }
		    // Fixed-length loop that does not depend on any count field.
		    for (int i = 0;i<20;++i)
		    {
		        iRet = destBuf.writeUInt8(szTutorialInfo[i]);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }
		    }

		    // Written only from 667 on; packing at 650 omits this 32-bit value and the single byte
		    // below.
		    if (VERSION_dwGiftCarRecord <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

		        iRet = destBuf.writeUInt32(dwGiftCarRecord);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }

    	    }

		    if (VERSION_bMaxOpenPos <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

		        iRet = destBuf.writeUInt8(bMaxOpenPos);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }

    	    }


            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }
	
		    iRet = srcBuf.readUInt32(ref dwTimeStamp);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = stNormalStationInfo.unpack(ref srcBuf,cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = stEliteStationInfo.unpack(ref srcBuf,cutVer);
		    if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			    return iRet;
		    }

		    iRet = srcBuf.readUInt8(ref bCopyNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    if (6 < bCopyNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                int i_iter_1 =0;

                for (i_iter_1 = 0; i_iter_1 < bCopyNum; ++i_iter_1)
                {

	                // Each DCopyInfo reads with the cutVer clamped here, so its own version checks
	                // see at most 624.
	                iRet = astCopyInfo[i_iter_1].unpack(ref srcBuf,cutVer);
	                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                  {
		                return iRet;
	                }
                }
		    for (int i = 0;i<20;++i)
		    {
		        iRet = srcBuf.readUInt8(ref szTutorialInfo[i]);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }
		    }

		    // Must mirror the pack condition exactly; otherwise reader and writer disagree on
		    // whether these bytes exist, and every later field shifts.
		    if (VERSION_dwGiftCarRecord <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

		        iRet = srcBuf.readUInt32(ref dwGiftCarRecord);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }

    	    } else { //缺省值处理
	    		
			    // Absent in older streams, so the value is reset to 0 rather than left over from a
			    // previous unpack.
			    dwGiftCarRecord = 0;

    	    }

		    if (VERSION_bMaxOpenPos <= cutVer) {	// 检测是否是patch产生的兼容，若是则不处理

		        iRet = srcBuf.readUInt8(ref bMaxOpenPos);
		        if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			        return iRet; 
    	        }

    	    } else { //缺省值处理
	    		
			    // Same default as the gift car record: streams cut below 671 leave this at 0.
			    bMaxOpenPos = 0;

    	    }

            return iRet;
        }
    }
    public class SkillEffect
    {
        
        /// <summary>
        /// Written as one byte followed by the 32-bit dwEffectValue, in that fixed order with no
        /// count or versioned fields.
        /// </summary>
        public  byte bEffectPos;
        public  uint dwEffectValue;
        public SkillEffect()
        {
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        public static readonly uint CURRVERSION = 600;   // 当前使用的版本
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt8(bEffectPos);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt32(dwEffectValue);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }

		    // Reads the byte before the 32-bit value to match the order pack uses.
		    iRet = srcBuf.readUInt8(ref bEffectPos);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt32(ref dwEffectValue);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

            return iRet;
        }
    }
    public class SkillResult
    {
        
        public  uint dwSkillID;
        /// <summary>
        /// Count of leading astSkillEffect entries serialized, at most 5; it follows the 32-bit
        /// skill id on the wire.
        /// </summary>
        public  byte bEffectNum;
        public  SkillEffect[] astSkillEffect;
        /// <summary>
        /// All five effect slots are created up front so unpack can fill them in place.
        /// </summary>
        public SkillResult()
        {
            astSkillEffect = new SkillEffect[(5)];
            for (int i=0; i<5; ++i)
            {
                astSkillEffect[i] = new SkillEffect();
            }
        }
        
        public static readonly uint BASEVERSION = 600;   // 基本版本
        public static readonly uint CURRVERSION = 600;   // 当前使用的版本
        
        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }
        
        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部打包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL ;
		    }

		    iRet = destBuf.writeUInt32(dwSkillID);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = destBuf.writeUInt8(bEffectNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // A count above 5 fails after the count byte has been written; a count of 0
                    // writes just the id and the count.
                    if (5 < bEffectNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                    int i_iter_0 = 0;
                    for (i_iter_0 = 0; i_iter_0 < bEffectNum; ++i_iter_0)
                    {

		                iRet = astSkillEffect[i_iter_0].pack(ref destBuf, cutVer);
		                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet)) {
			                return iRet;
		                }
                    }


            return iRet;
        }
        
        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer) {

		    TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

		    if (((0 == cutVer) || (CURRVERSION < cutVer))) {
			    cutVer = CURRVERSION;  // 默认全部解包
    	    }

		    if ((BASEVERSION > cutVer)) {
			    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
		    }

		    iRet = srcBuf.readUInt32(ref dwSkillID);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

		    iRet = srcBuf.readUInt8(ref bEffectNum);
		    if (TdrError.ErrorType.TDR_NO_ERROR != iRet) {
			    return iRet; 
    	    }

                    // A count above 5 fails before any effect is read; slots past bEffectNum keep
                    // their old values.
                    if (5 < bEffectNum)
                    {
                        return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                    }
                int i_iter_1 =0;

                for (i_iter_1 = 0; i_iter_1 < bEffectNum; ++i_iter_1)
                {

	                iRet = astSkillEffect[i_iter_1].unpack(ref srcBuf,cutVer);
	                if ((TdrError.ErrorType.TDR_NO_ERROR != iRet))
                  {
		                return iRet;
	                }
                }
            return iRet;
        }
    }
}
