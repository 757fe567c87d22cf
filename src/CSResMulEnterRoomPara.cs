/*
 * Serializes a room-entry result: a nested PromptInfo followed by twenty-one settings, each of
 * which is on the wire only when the negotiated version reaches its paired VERSION_ constant. pack
 * writes and unpack reads in one fixed order, so where a field sits in the encoding depends on
 * which earlier fields the version includes. unpack sets each skipped scalar field to zero, so an
 * older encoding still leaves those fields defined. Two arrays go along with the scalars:
 * GenPropDistance, sized by wGeneratePropNum up to 40, and StartNitroAcc with three values.
 */
using Protocol;
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResMulEnterRoomPara
    {
        
        /// <summary>
        /// The PromptInfo is on the wire at every version from BASEVERSION upward; it is packed
        /// first and receives the same cutVer as this object.
        /// </summary>
        public PromptInfo stResultInfo;
        
        /// <summary>
        /// This field and the next four share version 0x111 and travel together as five consecutive
        /// 32-bit values.
        /// </summary>
        public uint dwP2PChangeUDPTimeout;
        
        public uint dwUDPChangeTCPTimeout;
        
        public uint dwTCPHelloInterval;
        
        public uint dwHighUDPTranInterval;
        
        public uint dwLowUDPTranInterval;
        
        public uint dwTotalDistance;
        
        /// <summary>
        /// Number of valid entries in GenPropDistance; pack and unpack reject any value above 40,
        /// the array's length.
        /// </summary>
        public ushort wGeneratePropNum;
        
        /// <summary>
        /// Allocated with 40 entries; only the first wGeneratePropNum go on the wire, and unpack
        /// leaves later entries unchanged.
        /// </summary>
        public uint[] GenPropDistance;
        
        public byte bItemNumPerRow;
        
        public uint dwBalanceDis;
        
        public uint dwBalanceWidth;
        
        public uint dwMissleLockWidthRange;
        
        public uint dwStartNitroDurationPerLevel;
        
        public uint dwMissleLockAngleRange;
        
        public uint dwMissleLockZRange;
        
        public uint dwStartNitroAccleration;
        
        /// <summary>
        /// Its version, 0x13A, lies between the missile group and dwRoadBlockID, so a cutVer of
        /// 0x139 ends the encoding right after dwStartNitroAccleration.
        /// </summary>
        public uint dwClientP2PDelayTimeout;
        
        public uint dwRoadBlockID;
        
        /// <summary>
        /// This field requires 0x155, so a cutVer of 0x155 writes dwCompassLength but not the two
        /// 0x156 fields after it.
        /// </summary>
        public uint dwCompassLength;
        
        /// <summary>
        /// Sent and received as one byte, but the StartNitroAcc loops do not read it; they always
        /// move all three entries.
        /// </summary>
        public byte bStartNitroAccNum;
        
        /// <summary>
        /// The constructor fixes this at three entries, which matches the loop bound in both pack
        /// and unpack.
        /// </summary>
        public uint[] StartNitroAcc;
        
        /// <summary>
        /// Allocating the nested object and both arrays here lets pack and unpack reach them by
        /// index without creating anything.
        /// </summary>
        public CSResMulEnterRoomPara()
        {
            this.stResultInfo = new PromptInfo();
            this.GenPropDistance = new uint[40];
            this.StartNitroAcc = new uint[3];
        }
        /// <summary>
        /// BASEVERSION is the oldest layout accepted. CURRVERSION, 0x156, equals the highest
        /// VERSION_ constant, so at the current version every field is included.
        /// </summary>
        public static readonly uint BASEVERSION = 0x00000109;
		public static readonly uint CURRVERSION = 0x00000156;
		/// <summary>
		/// Each VERSION_ constant is the lowest cutVer at which its field appears; fields that
		/// share a value, such as the seven at 0x116, come and go together.
		/// </summary>
		public static readonly uint VERSION_dwP2PChangeUDPTimeout = 0x00000111;
		public static readonly uint VERSION_dwUDPChangeTCPTimeout = 0x00000111;
		public static readonly uint VERSION_dwTCPHelloInterval = 0x00000111;
		public static readonly uint VERSION_dwHighUDPTranInterval = 0x00000111;
		public static readonly uint VERSION_dwLowUDPTranInterval = 0x00000111;
		public static readonly uint VERSION_dwTotalDistance = 0x00000116;
		/// <summary>
		/// The count and the array it bounds share version 0x116, so an encoding never carries one
		/// without the other.
		/// </summary>
		public static readonly uint VERSION_wGeneratePropNum = 0x00000116;
		public static readonly uint VERSION_GenPropDistance = 0x00000116;
		public static readonly uint VERSION_bItemNumPerRow = 0x00000116;
		public static readonly uint VERSION_dwBalanceDis = 0x00000116;
		public static readonly uint VERSION_dwBalanceWidth = 0x00000116;
		public static readonly uint VERSION_dwMissleLockWidthRange = 0x00000116;
		public static readonly uint VERSION_dwStartNitroDurationPerLevel = 0x00000128;
		public static readonly uint VERSION_dwMissleLockAngleRange = 0x0000012A;
		public static readonly uint VERSION_dwMissleLockZRange = 0x0000012A;
		public static readonly uint VERSION_dwStartNitroAccleration = 0x0000012B;
		public static readonly uint VERSION_dwClientP2PDelayTimeout = 0x0000013A;
		public static readonly uint VERSION_dwRoadBlockID = 0x00000143;
		public static readonly uint VERSION_dwCompassLength = 0x00000155;
		/// <summary>
		/// bStartNitroAccNum and StartNitroAcc both require 0x156, which is also CURRVERSION, so
		/// only a cutVer of 0 or of 0x156 and above includes them.
		/// </summary>
		public static readonly uint VERSION_bStartNitroAccNum = 0x00000156;
		public static readonly uint VERSION_StartNitroAcc = 0x00000156;
        
        /// <summary>
        /// Does no initialization and returns TDR_NO_ERROR; the constructor has already allocated
        /// the nested object and the arrays.
        /// </summary>
        public TdrError.ErrorType construct ()
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
			return iRet;
        }
        
        /// <summary>
        /// Writes the fields in declaration order, each guarded by its VERSION_ constant. For
        /// example, cutVer 0x116 writes the PromptInfo, the five 0x111 fields and the seven 0x116
        /// fields, then stops, because every later constant is higher. The first failing write ends
        /// the method with that error.
        /// </summary>
        public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            // Normalizes the requested version, so 0 and 0x200 both become 0x156; after the next
            // check, cutVer lies between 0x109 and 0x156 inclusive.
            if (((0 == cutVer) || (CSResMulEnterRoomPara.CURRVERSION < cutVer)))
			{
				cutVer = CSResMulEnterRoomPara.CURRVERSION;
			}
			// Only a nonzero cutVer from 1 to 0x108 fails here; 0x109 itself is accepted and
			// writes just the PromptInfo.
			if ((CSResMulEnterRoomPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // The nested PromptInfo is written before any versioned field, so its encoding comes
            // first whatever cutVer is.
            iRet = this.stResultInfo.pack(ref destBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // From here on each field has its own guard; a cutVer of 0x110 skips all of them and
            // writes only the PromptInfo.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwP2PChangeUDPTimeout))
            {
                iRet = destBuf.writeUInt32(this.dwP2PChangeUDPTimeout);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwUDPChangeTCPTimeout))
            {
                iRet = destBuf.writeUInt32(this.dwUDPChangeTCPTimeout);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwTCPHelloInterval))
            {
                iRet = destBuf.writeUInt32(this.dwTCPHelloInterval);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwHighUDPTranInterval))
            {
                iRet = destBuf.writeUInt32(this.dwHighUDPTranInterval);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwLowUDPTranInterval))
            {
                iRet = destBuf.writeUInt32(this.dwLowUDPTranInterval);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // For cutVer 0x116, the fields after the five 0x111 values are dwTotalDistance (32
            // bits), wGeneratePropNum (16), the counted distances (32 each), bItemNumPerRow (8),
            // then three 32-bit values.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwTotalDistance))
            {
                iRet = destBuf.writeUInt32(this.dwTotalDistance);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_wGeneratePropNum))
            {
                // Written as 16 bits, unlike the 32-bit fields around it.
                iRet = destBuf.writeUInt16(this.wGeneratePropNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_GenPropDistance))
            {
                // The count is checked against the 40-slot array before the loop indexes it; a
                // count of 41 stops packing with TDR_ERR_REFER_SURPASS_COUNT.
                if ((40 < wGeneratePropNum))
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                // Only wGeneratePropNum entries are written: a count of 3 writes
                // GenPropDistance[0] to [2], and a count of 0 writes nothing.
                for (int i = 0; (i < this.wGeneratePropNum); i = (i + 1))
                {
                    
                    iRet = destBuf.writeUInt32(this.GenPropDistance[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_bItemNumPerRow))
            {
                iRet = destBuf.writeUInt8(this.bItemNumPerRow);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwBalanceDis))
            {
                iRet = destBuf.writeUInt32(this.dwBalanceDis);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwBalanceWidth))
            {
                iRet = destBuf.writeUInt32(this.dwBalanceWidth);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwMissleLockWidthRange))
            {
                iRet = destBuf.writeUInt32(this.dwMissleLockWidthRange);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // Each field from here on has a later version. A cutVer of 0x12A, for instance, writes
            // dwStartNitroDurationPerLevel and both missile lock ranges, but not
            // dwStartNitroAccleration at 0x12B.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwStartNitroDurationPerLevel))
            {
                iRet = destBuf.writeUInt32(this.dwStartNitroDurationPerLevel);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwMissleLockAngleRange))
            {
                iRet = destBuf.writeUInt32(this.dwMissleLockAngleRange);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwMissleLockZRange))
            {
                iRet = destBuf.writeUInt32(this.dwMissleLockZRange);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwStartNitroAccleration))
            {
                iRet = destBuf.writeUInt32(this.dwStartNitroAccleration);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwClientP2PDelayTimeout))
            {
                iRet = destBuf.writeUInt32(this.dwClientP2PDelayTimeout);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwRoadBlockID))
            {
                iRet = destBuf.writeUInt32(this.dwRoadBlockID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwCompassLength))
            {
                iRet = destBuf.writeUInt32(this.dwCompassLength);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_bStartNitroAccNum))
            {
                iRet = destBuf.writeUInt8(this.bStartNitroAccNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_StartNitroAcc))
            {
                // All three entries are written whenever the version allows, whatever the value of
                // bStartNitroAccNum.
                for (int i = 0; (i < 3); i = (i + 1))
                {
                    
                    iRet = destBuf.writeUInt32(this.StartNitroAcc[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            // Reaching this line means every field the version includes was written without error.
            return iRet;
        }
        
        /// <summary>
        /// Mirrors pack step for step: each field is read only when cutVer reaches its VERSION_
        /// constant and is otherwise set to zero. cutVer must be the version the sender packed
        /// with, or the fields will not line up.
        /// </summary>
        public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, uint cutVer)
        {
			 TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
            if (((0 == cutVer) || (CSResMulEnterRoomPara.CURRVERSION < cutVer)))
			{
				cutVer = CSResMulEnterRoomPara.CURRVERSION;
			}
			if ((CSResMulEnterRoomPara.BASEVERSION > cutVer))
			{
				return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
			}
			
            // Read first, as in pack, and given the normalized cutVer so that its own layout
            // matches the sender's.
            iRet = this.stResultInfo.unpack(ref srcBuf, cutVer);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwP2PChangeUDPTimeout))
            {
                // Each guarded read tests the same VERSION_ constant as the matching write in
                // pack, so both sides agree on which fields are present.
                iRet = srcBuf.readUInt32(ref this.dwP2PChangeUDPTimeout);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Setting zero instead of keeping the previous value means a reused object does
                // not carry settings from an earlier message.
                this.dwP2PChangeUDPTimeout = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwUDPChangeTCPTimeout))
            {
                iRet = srcBuf.readUInt32(ref this.dwUDPChangeTCPTimeout);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwUDPChangeTCPTimeout = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwTCPHelloInterval))
            {
                iRet = srcBuf.readUInt32(ref this.dwTCPHelloInterval);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwTCPHelloInterval = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwHighUDPTranInterval))
            {
                iRet = srcBuf.readUInt32(ref this.dwHighUDPTranInterval);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwHighUDPTranInterval = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwLowUDPTranInterval))
            {
                iRet = srcBuf.readUInt32(ref this.dwLowUDPTranInterval);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwLowUDPTranInterval = 0;
            }
            // At cutVer 0x111 this field and every later one take their else branches, so only the
            // five timing values are read and the other scalars become zero.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwTotalDistance))
            {
                iRet = srcBuf.readUInt32(ref this.dwTotalDistance);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwTotalDistance = 0;
            }
            // The 16-bit count is read before the array, so the loop below knows how many 32-bit
            // entries follow.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_wGeneratePropNum))
            {
                iRet = srcBuf.readUInt16(ref this.wGeneratePropNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.wGeneratePropNum = ((ushort)(0));
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_GenPropDistance))
            {
                // The count just read comes from the buffer, so it is checked against the 40-slot
                // array before any GenPropDistance[i] is filled; a value of 41 or more returns
                // TDR_ERR_REFER_SURPASS_COUNT.
                if ((40 < wGeneratePropNum))
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                for (int i = 0; (i < this.wGeneratePropNum); i = (i + 1))
                {
                    
                    // Each value is read by reference straight into the preallocated array; slots
                    // at or above the count keep whatever they held before.
                    iRet = srcBuf.readUInt32(ref this.GenPropDistance[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            else if ((40 < wGeneratePropNum))
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_bItemNumPerRow))
            {
                iRet = srcBuf.readUInt8(ref this.bItemNumPerRow);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.bItemNumPerRow = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwBalanceDis))
            {
                iRet = srcBuf.readUInt32(ref this.dwBalanceDis);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwBalanceDis = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwBalanceWidth))
            {
                iRet = srcBuf.readUInt32(ref this.dwBalanceWidth);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwBalanceWidth = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwMissleLockWidthRange))
            {
                iRet = srcBuf.readUInt32(ref this.dwMissleLockWidthRange);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwMissleLockWidthRange = 0;
            }
            // A cutVer of 0x129 reads dwStartNitroDurationPerLevel but zeroes the missile angle
            // and Z ranges, whose version is 0x12A.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwStartNitroDurationPerLevel))
            {
                iRet = srcBuf.readUInt32(ref this.dwStartNitroDurationPerLevel);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwStartNitroDurationPerLevel = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwMissleLockAngleRange))
            {
                iRet = srcBuf.readUInt32(ref this.dwMissleLockAngleRange);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwMissleLockAngleRange = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwMissleLockZRange))
            {
                iRet = srcBuf.readUInt32(ref this.dwMissleLockZRange);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwMissleLockZRange = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwStartNitroAccleration))
            {
                iRet = srcBuf.readUInt32(ref this.dwStartNitroAccleration);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwStartNitroAccleration = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwClientP2PDelayTimeout))
            {
                iRet = srcBuf.readUInt32(ref this.dwClientP2PDelayTimeout);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwClientP2PDelayTimeout = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwRoadBlockID))
            {
                iRet = srcBuf.readUInt32(ref this.dwRoadBlockID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwRoadBlockID = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_dwCompassLength))
            {
                iRet = srcBuf.readUInt32(ref this.dwCompassLength);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.dwCompassLength = 0;
            }
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_bStartNitroAccNum))
            {
                iRet = srcBuf.readUInt8(ref this.bStartNitroAccNum);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                this.bStartNitroAccNum = 0;
            }
            // Reads exactly three values, as pack writes them; below 0x156 the loop is skipped and
            // the array keeps its current contents.
            if ((cutVer >= CSResMulEnterRoomPara.VERSION_StartNitroAcc))
            {
                for (int i = 0; (i < 3); i = (i + 1))
                {
                    
                    // Each value is read by reference into the fixed three-slot array, filling
                    // index 0, then 1, then 2.
                    iRet = srcBuf.readUInt32(ref this.StartNitroAcc[i]);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
            }
            // Returns TDR_NO_ERROR once every field the version includes has been read.
            return iRet;
        }
    }
}
