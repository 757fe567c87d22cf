/*
 * Carries one record made of a uint jewel ID, a one-byte quality and fifteen uint fields of
 * scores, gold amounts, speeds, gas amounts and trigger counts, and converts it to and from byte
 * buffers and text. Each byte[] overload of pack, unpack and load validates the array, wraps it in
 * a TDR write or read buffer, and delegates to the overload of the same name. That overload visits
 * the seventeen fields in declaration order. pack and unpack are a matched pair in network byte
 * order, while load reads with byte-order conversion disabled. visualize prints the same order as
 * labeled entries, and getSizeInfo validates and then delegates.
 */
namespace BrimeTra
{
    /// <summary>
    /// JewelQualityParam
    /// </summary>
    public class JewelQualityParam : tsf4g_csharp_interface
    {
        /// <summary>
        /// 宝石ID
        /// </summary>
        public uint dwJewelID;

        /// <summary>
        /// 宝石品质
        /// </summary>
        public byte bQuality;

        /// <summary>
        /// 连击得分
        /// </summary>
        public uint dwComboScore;

        /// <summary>
        /// 里程得分
        /// </summary>
        public uint dwMileageScore;

        /// <summary>
        /// 章节得分
        /// </summary>
        public uint dwCheckPointScore;

        /// <summary>
        /// 毁物得分
        /// </summary>
        public uint dwDestroyScore;

        /// <summary>
        /// 毁物金币
        /// </summary>
        public uint dwAdditionGold;

        /// <summary>
        /// 连击金币
        /// </summary>
        public uint dwComboGold;

        /// <summary>
        /// 最大速度
        /// </summary>
        public uint dwMaxSpeed;

        /// <summary>
        /// 切换隔离带最低速度
        /// </summary>
        public uint dwChangeSubTrackSpeed;

        /// <summary>
        /// 加速速度
        /// </summary>
        public uint dwAccelSpeed;

        /// <summary>
        /// 通关油量（毫升）
        /// </summary>
        public uint dwCheckPointGas;

        /// <summary>
        /// 奖励油量（毫升）
        /// </summary>
        public uint dwExtraGas;

        /// <summary>
        /// 紧急吸油（毫升/秒）
        /// </summary>
        public uint dwEmergencyGas;

        /// <summary>
        /// 触发Ghost连击数
        /// </summary>
        public uint dwComboTriggerGhost;

        /// <summary>
        /// 触发碰撞目标车Boost数
        /// </summary>
        public uint dwHitTrunkTriggerBoost;

        /// <summary>
        /// 双倍拾取金币数
        /// </summary>
        public uint dwDoublePickGold;


        /// <summary>
        /// 初始化
        /// </summary>
        public JewelQualityParam()
        {
        }

        /// <summary>
        /// BASEVERSION
        /// </summary>
        static readonly public uint BASEVERSION = 1;

        /// <summary>
        /// CURRVERSION
        /// </summary>
        static readonly public uint CURRVERSION = 1;

        /// <summary>
        /// construct
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            // The class has no arrays, so every field starts at zero from the language defaults
            // and construct only reports success.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// 网络序打包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // These are the only conditions that yield TDR_ERR_INVALID_BUFFER_PARAMETER in this
            // method, and nothing is written when it is returned.
            if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // size becomes the write limit, so with one byte per UInt8 and four per UInt32 the
            // 65-byte record needs a size of at least 65.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack( ref destBuf, cutVer);

            // buffer and usedSize are assigned only here; after a failed pack the caller's
            // reference and count stay as passed, so usedSize means something only when the result
            // is TDR_NO_ERROR.
            if( iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }
        /// <summary>
        /// Writes fields back to back with no tags. The only single-byte field, bQuality, sits at
        /// offset 4, which puts every later four-byte field at an odd offset: dwComboScore 5-8,
        /// dwMileageScore 9-12 and so on up to dwDoublePickGold 61-64, for 65 bytes in total. Any
        /// change to order or width must be made identically in unpack, load and visualize.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // 0 means latest and anything above CURRVERSION is lowered to it, so with both
            // constants at 1 every input becomes 1; cutVer is not consulted again, because every
            // field below is written from version 1 on.
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;	
            }
            // Returns before anything is written, so a rejected call leaves the destination
            // untouched; it triggers only when BASEVERSION is above the normalized cutVer.
            if( BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;	
            }


            // Written first as four bytes; if the writer uses network order, ID 70001 (0x00011171)
            // becomes 00 01 11 71 at offsets 0 to 3.
            iRet = destBuf.writeUInt32( dwJewelID );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // A single byte at offset 4, so quality is limited to 0 to 255.
            iRet = destBuf.writeUInt8( bQuality );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // On failure each write returns early with the writer's own error code; fields already
            // written remain in the buffer, and the later ones are absent.
            iRet = destBuf.writeUInt32( dwComboScore );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwMileageScore );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwCheckPointScore );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwDestroyScore );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The gold fields follow the four score fields: dwAdditionGold at 21-24 and
            // dwComboGold at 25-28.
            iRet = destBuf.writeUInt32( dwAdditionGold );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwComboGold );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The three speed fields occupy 29-40 in the order max, change-sub-track, accel, sent
            // as raw uints with no unit conversion.
            iRet = destBuf.writeUInt32( dwMaxSpeed );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwChangeSubTrackSpeed );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwAccelSpeed );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // Gas fields occupy 41-52 and pass through unscaled, so 1500 is sent as the integer
            // 1500.
            iRet = destBuf.writeUInt32( dwCheckPointGas );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwExtraGas );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwEmergencyGas );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The two trigger counts take 53-60, leaving only dwDoublePickGold after them.
            iRet = destBuf.writeUInt32( dwComboTriggerGhost );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwHitTrunkTriggerBoost );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // Final write, at 61-64; if the writer enforces its limit, a size of 64 makes this the
            // failing step after 61 bytes have been written.
            iRet = destBuf.writeUInt32( dwDoublePickGold );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }


            // Reached only when all seventeen writes succeeded.
            return iRet;
        }
        /// <summary>
        /// 网络序解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same validation as pack; an invalid array returns before usedSize is touched.
            if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            // Reads overwrite this instance one field at a time. If the reader stops at size, a
            // 30-byte buffer refreshes dwJewelID through dwComboGold (offsets 0-28), then fails on
            // dwMaxSpeed, leaving the last nine fields at their old values.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);

            // usedSize is set regardless of the result, so after a failure it shows how many bytes
            // were consumed before the failing read; after success it is 65 under the width
            // assumption.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        /// <summary>
        /// Reads in exactly the order and widths pack writes, with the same version clamping, so a
        /// buffer produced by pack restores identical values.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;	
            }
            if( BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;	
            }


            // The reader stores straight into the field through ref, so the field changes as soon
            // as this read succeeds, even if a later read fails.
            iRet = srcBuf.readUInt32( ref dwJewelID);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // One byte read at offset 4; every following four-byte read begins at an odd offset.
            iRet = srcBuf.readUInt8( ref bQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwComboScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwMileageScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwCheckPointScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDestroyScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAdditionGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwComboGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwMaxSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwChangeSubTrackSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAccelSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwCheckPointGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwExtraGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwEmergencyGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwComboTriggerGhost);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwHitTrunkTriggerBoost);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Last read, consuming offsets 61 to 64.
            iRet = srcBuf.readUInt32( ref dwDoublePickGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            // Returns TDR_NO_ERROR after all seventeen reads.
            return iRet;
        }
        /// <summary>
        /// 主机序解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            // Same as the unpack wrapper, including setting usedSize on failure; only the inner
            // method differs.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load( ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        /// <summary>
        /// 主机序解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Switched off first, even ahead of the version check, on whatever reader was passed
            // in, so the data must be in host order. Bytes 00 01 11 71 read on a little-endian
            // host give dwJewelID 0x71110100 instead of 70001.
            srcBuf.disableEndian();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;	
            }
            if( BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;	
            }


            // After the switch, field order and widths match unpack exactly, so byte order is the
            // only difference between the two readers.
            iRet = srcBuf.readUInt32( ref dwJewelID);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // bQuality is one byte and reads the same with or without byte-order conversion; only
            // the uint fields are affected.
            iRet = srcBuf.readUInt8( ref bQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwComboScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwMileageScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwCheckPointScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDestroyScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAdditionGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwComboGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwMaxSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwChangeSubTrackSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAccelSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwCheckPointGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwExtraGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwEmergencyGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwComboTriggerGhost);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwHitTrunkTriggerBoost);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwDoublePickGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            return iRet;
        }
        /// <summary>
        /// 可视化
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref string buffer, int indent, char separator)
        {
            // A new TdrVisualBuf per call means the string holds only this record; the
            // TdrVisualBuf overload lets a caller append several records into one shared buffer.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize( ref destBuf, indent, separator);

            // Assigned whether or not the inner call failed, so after an error buffer holds the
            // text generated up to the failing field.
            buffer = destBuf.getVisualBuf();

            return iRet;
        }
        /// <summary>
        /// Appends one labeled entry per field through TdrBufUtil.printVariable, in wire order,
        /// stopping at the first error; indent and separator reach each entry unchanged.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // uint fields use "{0:d}", so dwJewelID 70001 prints as 70001.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwJewelID]","{0:d}",dwJewelID);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // The byte field uses "0x{0:x2}" instead: quality 3 prints as 0x03 and 255 as 0xff.
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bQuality]","0x{0:x2}",bQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwComboScore]","{0:d}",dwComboScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwMileageScore]","{0:d}",dwMileageScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwCheckPointScore]","{0:d}",dwCheckPointScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwDestroyScore]","{0:d}",dwDestroyScore);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwAdditionGold]","{0:d}",dwAdditionGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwComboGold]","{0:d}",dwComboGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwMaxSpeed]","{0:d}",dwMaxSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwChangeSubTrackSpeed]","{0:d}",dwChangeSubTrackSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwAccelSpeed]","{0:d}",dwAccelSpeed);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwCheckPointGas]","{0:d}",dwCheckPointGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwExtraGas]","{0:d}",dwExtraGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwEmergencyGas]","{0:d}",dwEmergencyGas);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwComboTriggerGhost]","{0:d}",dwComboTriggerGhost);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwHitTrunkTriggerBoost]","{0:d}",dwHitTrunkTriggerBoost);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwDoublePickGold]","{0:d}",dwDoublePickGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Reached only when every field printed without error.
            return iRet;
        }
        /// <summary>
        /// 取大小
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(
                            byte[] buffer, 
                            int size, 
                            ref uint sizeInfo)
        {
            // Same emptiness and size checks as pack and unpack; sizeInfo is not touched here.
            if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            // The inner result is returned unchanged.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(
                            tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
                            ref uint sizeInfo)
        {
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or writing sizeInfo, so
            // any array that passes the wrapper's checks gets this code and its own sizeInfo back.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;		
        }


    }
}
