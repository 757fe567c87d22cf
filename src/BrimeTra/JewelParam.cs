/*
 * Carries a fixed set of byte and uint fields plus two four-element arrays, and converts them to
 * and from byte buffers and text. Each byte[] overload of pack, unpack and load checks the array,
 * wraps it in a TDR write or read buffer, and hands it to the overload of the same name. That
 * overload walks the fields in one fixed order. pack and unpack are a matched pair in network byte
 * order, while load reads with byte-order conversion disabled. visualize renders the same fields
 * in the same order as labeled text, and getSizeInfo validates a buffer before delegating.
 */
namespace BrimeTra
{
    /// <summary>
    /// JewelParam
    /// </summary>
    public class JewelParam : tsf4g_csharp_interface
    {
        /// <summary>
        /// 宝石品质ID
        /// </summary>
        public byte bQualityID;

        /// <summary>
        /// 宝石等级上限
        /// </summary>
        public byte bLvlUpperLimit;

        /// <summary>
        /// 升级Gold
        /// </summary>
        public uint dwAdvanceGold;

        /// <summary>
        /// 升级Trophy
        /// </summary>
        public uint dwAdvanceTrophy;

        /// <summary>
        /// 升级消耗宝石数
        /// </summary>
        public byte bNeedJewelNum;

        /// <summary>
        /// 升级使用最低品质
        /// </summary>
        public byte bJewelLowQuality;

        /// <summary>
        /// 升级使用最高品质
        /// </summary>
        public byte bJewelHighQuality;

        /// <summary>
        /// 合成需要的itemid,
        /// </summary>
        public uint[] NeedItemID;

        /// <summary>
        /// 每种需要的数量,
        /// </summary>
        public byte[] szNeedItemValue;

        /// <summary>
        /// 附加的技能数,
        /// </summary>
        public byte bAdditionalSkillNum;


        /// <summary>
        /// 初始化
        /// </summary>
        public JewelParam()
        {
            // pack, unpack, load and visualize all index exactly elements 0 to 3 of both arrays,
            // so any array assigned here later must have at least four elements; a null or shorter
            // array makes those loops throw instead of returning an error code.
            NeedItemID = new uint[4]; 
            // Each entry is a byte, so it ranges 0 to 255, and the four of them are serialized as
            // a block after all four IDs, not interleaved with them.
            szNeedItemValue = new byte[4]; 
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
            // Changes no field and reports success, so calling it has no effect on the arrays the
            // constructor allocated.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }
        /// <summary>
        /// 网络序打包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Only a null or empty array, or a size larger than the array, is rejected here,
            // before anything is written; a size smaller than the array is accepted and offers the
            // writer only that prefix.
            if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            // size becomes the writer's limit; the field-by-field work happens in the TdrWriteBuf
            // overload below.
            tsf4g_tdr_csharp.TdrWriteBuf destBuf = new tsf4g_tdr_csharp.TdrWriteBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = pack( ref destBuf, cutVer);

            // buffer and usedSize are updated only on success, so after a failed pack both keep
            // whatever the caller passed in. If each UInt8 write takes one byte and each UInt32
            // write four, a successful pack reports 34 bytes.
            if( iRet == tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                buffer = destBuf.getBeginPtr();
                usedSize = destBuf.getUsedSize();
            }

            return iRet;
        }
        /// <summary>
        /// Fields go out back to back with no tags or length prefix, so any reader must use the
        /// same order and widths; a reorder or retype here needs the same change in unpack, load
        /// and visualize. Offsets: bQualityID 0, bLvlUpperLimit 1, dwAdvanceGold 2-5,
        /// dwAdvanceTrophy 6-9, bNeedJewelNum 10, bJewelLowQuality 11, bJewelHighQuality 12,
        /// NeedItemID 13-28, szNeedItemValue 29-32, bAdditionalSkillNum 33.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            // A cutVer of 0 or above CURRVERSION is clamped to CURRVERSION. With both constants at
            // 1, inputs 0, 1 and 7 all become 1 and pass the check below, which rejects a cutVer
            // only when BASEVERSION exceeds it.
            if( 0 == cutVer || CURRVERSION < cutVer )
            {
                cutVer = CURRVERSION;	
            }
            if( BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;	
            }


            // Each write is checked at once and the first failure is returned as is; bytes written
            // before it remain in the buffer, while the byte[] wrapper leaves usedSize unchanged.
            iRet = destBuf.writeUInt8( bQualityID );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8( bLvlUpperLimit );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The four-byte fields follow the two single bytes with no padding, so dwAdvanceGold
            // starts at offset 2; if the writer emits network (big-endian) order, 500 (0x000001F4)
            // lands as 00 00 01 F4.
            iRet = destBuf.writeUInt32( dwAdvanceGold );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt32( dwAdvanceTrophy );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8( bNeedJewelNum );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8( bJewelLowQuality );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8( bJewelHighQuality );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }

            // The loop bound is the constant 4, not NeedItemID.Length, so the stream always
            // carries four IDs (16 bytes); slots left at the constructor's defaults are still
            // sent, as zero.
            for( int i = 0; i < 4; ++ i )
                {
                    iRet = destBuf.writeUInt32( NeedItemID[i] );

                    if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                    {
                        return iRet;
                    }

                }
                // Because the counts follow the whole ID block, NeedItemID[i] sits at 13+4i and
                // szNeedItemValue[i] at 29+i; for i = 2 that is offsets 21-24 and 31.
                for( int i = 0; i < 4; ++ i )
                {
                    iRet = destBuf.writeUInt8( szNeedItemValue[i] );

                    if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                    {
                        return iRet;
                    }

                }
            // The last byte, at offset 33; if the writer enforces size, a size of 33 fails here
            // after every earlier field has already been written.
            iRet = destBuf.writeUInt8( bAdditionalSkillNum );

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }


            // Reaching here means every write returned TDR_NO_ERROR.
            return iRet;
        }
        /// <summary>
        /// 网络序解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer)
        {
            // Same buffer checks as pack; the reader is limited to the first size bytes.
            if( buffer == null || buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            // Reads go straight into this object's fields, so a failure partway leaves earlier
            // fields updated and later ones at their old values; unpack into a fresh instance when
            // a partial update is unacceptable.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = unpack( ref srcBuf, cutVer);

            // Unlike pack, usedSize is set even when unpack fails, reporting how far the reader
            // got; on success it is 34 under the width assumption given for pack.
            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        /// <summary>
        /// Mirrors the TdrWriteBuf pack in order, widths and version clamping, so bytes produced by
        /// pack restore the same field values here.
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


            iRet = srcBuf.readUInt8( ref bQualityID);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bLvlUpperLimit);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAdvanceGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAdvanceTrophy);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bNeedJewelNum);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bJewelLowQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bJewelHighQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            for( int i = 0; i < 4; ++ i )
                {
                    // Passing ref NeedItemID[i] stores into the existing array slot, so the
                    // constructor's array (or any replacement with at least four elements) is
                    // filled in place.
                    iRet = srcBuf.readUInt32( ref NeedItemID[i] ); 

                    if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                    {
                        return iRet;
                    }

                }
                for( int i = 0; i < 4; ++ i )
                {
                    iRet = srcBuf.readUInt8( ref szNeedItemValue[i] ); 

                    if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                    {
                        return iRet;
                    }

                }
            iRet = srcBuf.readUInt8( ref bAdditionalSkillNum);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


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

            // Same flow as the unpack wrapper, including setting usedSize on failure; only the
            // inner load differs.
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = load( ref srcBuf, cutVer);

            usedSize = srcBuf.getUsedSize();

            return iRet;
        }
        /// <summary>
        /// 主机序解包
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType load(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer)
        {
            // Byte-order conversion is switched off on the reader first, even before the version
            // check, so multi-byte fields are expected in host order. If pack wrote big-endian,
            // dwAdvanceGold 500 (00 00 01 F4) loads on a little-endian host as 0xF4010000 =
            // 4093706240; the byte fields are unaffected.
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


            iRet = srcBuf.readUInt8( ref bQualityID);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bLvlUpperLimit);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAdvanceGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt32( ref dwAdvanceTrophy);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bNeedJewelNum);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bJewelLowQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8( ref bJewelHighQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            for( int i = 0; i < 4; ++ i )
                {
                    iRet = srcBuf.readUInt32( ref NeedItemID[i] ); 

                    if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                    {
                        return iRet;
                    }

                }
                for( int i = 0; i < 4; ++ i )
                {
                    iRet = srcBuf.readUInt8( ref szNeedItemValue[i] ); 

                    if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                    {
                        return iRet;
                    }

                }
            iRet = srcBuf.readUInt8( ref bAdditionalSkillNum);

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
            // A new TdrVisualBuf per call means buffer is replaced, not appended to; whatever text
            // was produced before a failure is still returned through buffer along with the error.
            tsf4g_tdr_csharp.TdrVisualBuf destBuf = new tsf4g_tdr_csharp.TdrVisualBuf();

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = visualize( ref destBuf, indent, separator);

            buffer = destBuf.getVisualBuf();

            return iRet;
        }
        /// <summary>
        /// Emits one labeled entry per field in wire order and stops at the first error. Byte
        /// fields use two-digit hex, so bQualityID 10 prints 0x0a; uint fields print in decimal.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType visualize(ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bQualityID]","0x{0:x2}",bQualityID);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bLvlUpperLimit]","0x{0:x2}",bLvlUpperLimit);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwAdvanceGold]","{0:d}",dwAdvanceGold);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[dwAdvanceTrophy]","{0:d}",dwAdvanceTrophy);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bNeedJewelNum]","0x{0:x2}",bNeedJewelNum);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bJewelLowQuality]","0x{0:x2}",bJewelLowQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bJewelHighQuality]","0x{0:x2}",bJewelHighQuality);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

            // Arrays get a printArray header with count 4, then each element with a leading space,
            // then the separator written by hand to close the entry; NeedItemID {1001, 0, 0, 0}
            // yields " 1001 0 0 0".
            iRet = tsf4g_tdr_csharp.TdrBufUtil.printArray( ref destBuf, indent, separator,"[NeedItemID]", 4);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            for( int i = 0; i < 4; ++ i )
            {
                iRet = destBuf.sprintf(" {0:d}", NeedItemID[i] );

                if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }

            }

            iRet = destBuf.sprintf("{0}", separator);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }



            iRet = tsf4g_tdr_csharp.TdrBufUtil.printArray( ref destBuf, indent, separator,"[szNeedItemValue]", 4);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }


            for( int i = 0; i < 4; ++ i )
            {
                // Counts use hex like the other byte fields, so a count of 12 prints 0x0c.
                iRet = destBuf.sprintf(" 0x{0:x2}", szNeedItemValue[i] );

                if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
                {
                    return iRet;
                }

            }

            iRet = destBuf.sprintf("{0}", separator);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR )
            {
                return iRet;
            }



            iRet = tsf4g_tdr_csharp.TdrBufUtil.printVariable( ref destBuf, indent, separator,"[bAdditionalSkillNum]","0x{0:x2}",bAdditionalSkillNum);

            if( iRet != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
            {
                return iRet;
            }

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
            // Checks emptiness and size like the other wrappers, then wraps the array in a reader
            // limited to size.
            if( buffer.GetLength(0) == 0 || size > buffer.GetLength(0) )
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
            }

            tsf4g_tdr_csharp.TdrReadBuf srcBuf = new tsf4g_tdr_csharp.TdrReadBuf(ref buffer, size);

            tsf4g_tdr_csharp.TdrError.ErrorType iRet = getSizeInfo(srcBuf, ref sizeInfo);

            return iRet;
        }
        public tsf4g_tdr_csharp.TdrError.ErrorType getSizeInfo(
                            tsf4g_tdr_csharp.TdrReadBuf srcBuf, 
                            ref uint sizeInfo)
        {
            // Returns TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf or changing sizeInfo,
            // so any buffer that passes the wrapper's checks gets that code and an untouched
            // sizeInfo.
            return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;		
        }


    }
}
