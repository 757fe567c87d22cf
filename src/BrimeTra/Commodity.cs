/*
 * Holds one commodity record and converts it to and from bytes through the tsf4g TDR buffer types,
 * in two wire layouts, and renders it as text. pack and unpack use a compact layout: each byte
 * string goes out as a 4-byte length, then its bytes, then a zero byte, and only the first
 * iItemCount entries of astItems are written or read. load reads a fixed layout instead, taking
 * every string at its full array size and all 50 item slots. Each byte[] overload only validates
 * the array, wraps it in a TdrWriteBuf or TdrReadBuf and delegates to the buffer overload, which
 * handles the fields in declaration order and returns the first non-success code. pack, unpack,
 * load and visualize must agree field for field, so adding or reordering a field means editing all
 * four.
 */
using System;
using tsf4g_tdr_csharp;

namespace BrimeTra
{
        /// <summary>
        /// The array sizes set in the constructor (80 and 510 bytes, 50 items) are the limits that
        /// the pack, unpack and visualize checks enforce. unpack and load fill these arrays in
        /// place rather than allocating new ones.
        /// </summary>
        public class Commodity : tsf4g_csharp_interface
        {
        
            /// <summary>
            /// pack, unpack and load turn a cutVer of 0, or one above CURRVERSION, into
            /// CURRVERSION, and reject one below BASEVERSION. With both constants at 1, every
            /// cutVer becomes 1: for example 0 becomes 1 and 7 becomes 1. That value is then passed
            /// down to each item.
            /// </summary>
            public static readonly UInt32 BASEVERSION = 1;
            public static readonly UInt32 CURRVERSION = 1;

            public Int32 iID;
            /// <summary>
            /// Zero-terminated byte string in a fixed 80-byte array. pack accepts at most 79 bytes
            /// before the first zero so the terminator still fits, and unpack accepts a count of at
            /// most 80 including that zero.
            /// </summary>
            public byte[] szName;
            /// <summary>
            /// Zero-terminated byte string in a fixed 510-byte array, with the same rules as szName
            /// scaled to 510: at most 509 bytes before the zero when packing.
            /// </summary>
            public byte[] szDesc;
            public byte[] szName_EN;
            public byte[] szDesc_EN;
            public Int32 iTrophyPrice;
            public Int32 iGoldPrice;
            /// <summary>
            /// The only unsigned scalar field; pack, unpack and load move it with the UInt32 calls
            /// rather than the Int32 ones.
            /// </summary>
            public UInt32 dwSaleTag;
            /// <summary>
            /// Number of leading astItems entries that pack, unpack and visualize treat as used;
            /// those methods require it to be within 0..50. load stores whatever value it reads and
            /// loads all 50 slots regardless.
            /// </summary>
            public Int32 iItemCount;
            /// <summary>
            /// The constructor fills this with 50 item objects, and unpack and load write into
            /// those existing objects instead of replacing them.
            /// </summary>
            public CommodityPackedItemInfo[] astItems;
            public Int32 iGoldLevelLimit;
            public Int32 iGoldAchievementID;
            public Int32 iGoldAchievementLevel;
            public Int32 iRetBackGold;
            public Int32 iRetBackTrophy;
            public Int32 iGoldGameFinishNumLimit;
            public Int32 iGoldRefreshSingleGameVersion;
            public Int32 iRetBackLuckPoint;
            public Int32 iItemListVisibleTag;
            /// <summary>
            /// Allocates every array at its full capacity and fills astItems with 50 new items, so
            /// the item methods can be called on any index from 0 to 49 without a null check.
            /// </summary>
            public Commodity()
            {
                szName = new byte[80];
                szDesc = new byte[510];
                szName_EN = new byte[80];
                szDesc_EN = new byte[510];
                astItems = new CommodityPackedItemInfo[50];
                for (int i = 0; i < 50; ++i)
                {
                    astItems[i] = new CommodityPackedItemInfo();
                }
            }
            /// <summary>
            /// Returns success without touching any field; all setup already happens in the
            /// constructor.
            /// </summary>
            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }
            
            /// <summary>
            /// Rejects a null or empty buffer, or a size larger than the array, then packs into the
            /// first size bytes. buffer and usedSize are assigned only when packing succeeds; on
            /// failure usedSize keeps whatever value the caller passed in.
            /// </summary>
            public TdrError.ErrorType pack (ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
            {
                if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                
                TdrWriteBuf destBuf = new TdrWriteBuf(ref buffer, size);
                
                TdrError.ErrorType iRet = pack (ref destBuf, cutVer);
                if (TdrError.ErrorType.TDR_NO_ERROR == iRet)
                {
                    buffer = destBuf.getBeginPtr();
                    usedSize = destBuf.getUsedSize();
                }
                return iRet;
            }
            
            /// <summary>
            /// Writes the fields in declaration order and returns the code of the first failing
            /// write or check. Bytes written before that point stay in destBuf, so a failed pack
            /// leaves partial output behind.
            /// </summary>
            public TdrError.ErrorType pack (ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                // cutVer is normalised before anything is written, so every item below receives
                // the same value.
                if (0 == cutVer || Commodity.CURRVERSION < cutVer)
                {
                    cutVer = Commodity.CURRVERSION;
                }
                
                if (Commodity.BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                iRet = destBuf.writeInt32(this.iID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Length-prefixed string: remember where the 4-byte length belongs and reserve it,
                // write the bytes and a zero, then measure from begin_of_szName and write the
                // length back at the saved offset.
                int offset_of_szName = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int begin_of_szName = destBuf.getUsedSize();
                
                // cstrlen counts bytes up to the first zero. A result of 80 or more leaves no room
                // for the terminator, so the string is refused. Example: "abc" gives 3, so 3 bytes
                // are written and then the zero byte.
                int iLenOfszName = TdrTypeUtil.cstrlen(this.szName);
                if (80 <= iLenOfszName)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                iRet = destBuf.writeCString(this.szName, iLenOfszName);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The patched length includes the terminator: "abc" yields 4, and an empty string
                // yields 1, which is the smallest count unpack accepts.
                int iLenOfszNameTmp = destBuf.getUsedSize() - begin_of_szName;
                iRet = destBuf.writeUInt32((UInt32)iLenOfszNameTmp, offset_of_szName);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Same reserve, write and patch sequence as szName, with the limit 510, so at most
                // 509 bytes can precede the zero.
                int offset_of_szDesc = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int begin_of_szDesc = destBuf.getUsedSize();
                
                int iLenOfszDesc = TdrTypeUtil.cstrlen(this.szDesc);
                if (510 <= iLenOfszDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                iRet = destBuf.writeCString(this.szDesc, iLenOfszDesc);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int iLenOfszDescTmp = destBuf.getUsedSize() - begin_of_szDesc;
                iRet = destBuf.writeUInt32((UInt32)iLenOfszDescTmp, offset_of_szDesc);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Same sequence for the 80-byte English name.
                int offset_of_szName_EN = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int begin_of_szName_EN = destBuf.getUsedSize();
                
                int iLenOfszName_EN = TdrTypeUtil.cstrlen(this.szName_EN);
                if (80 <= iLenOfszName_EN)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                iRet = destBuf.writeCString(this.szName_EN, iLenOfszName_EN);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int iLenOfszName_ENTmp = destBuf.getUsedSize() - begin_of_szName_EN;
                iRet = destBuf.writeUInt32((UInt32)iLenOfszName_ENTmp, offset_of_szName_EN);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Same sequence for the 510-byte English description.
                int offset_of_szDesc_EN = destBuf.getUsedSize();
                iRet = destBuf.reserve(4);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int begin_of_szDesc_EN = destBuf.getUsedSize();
                
                int iLenOfszDesc_EN = TdrTypeUtil.cstrlen(this.szDesc_EN);
                if (510 <= iLenOfszDesc_EN)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                iRet = destBuf.writeCString(this.szDesc_EN, iLenOfszDesc_EN);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(0);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int iLenOfszDesc_ENTmp = destBuf.getUsedSize() - begin_of_szDesc_EN;
                iRet = destBuf.writeUInt32((UInt32)iLenOfszDesc_ENTmp, offset_of_szDesc_EN);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Fixed 4-byte fields follow with no length prefix, in the order unpack and load
                // expect them.
                iRet = destBuf.writeInt32(this.iTrophyPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iGoldPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwSaleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The count is written before it is range-checked, so a count below 0 or above 50
                // fails after its 4 bytes are already in destBuf.
                iRet = destBuf.writeInt32(this.iItemCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                if (0 > this.iItemCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }

                if (50 < this.iItemCount)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                
                // Only the first iItemCount items are packed, each with the same cutVer. For
                // example, a count of 2 writes astItems[0] and astItems[1] and nothing for the
                // other 48 slots, which is why unpack must read the count before the items.
                for (int i = 0; i < this.iItemCount; ++i)
                {
                    iRet = this.astItems[i].pack(ref destBuf,cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                // Trailing 4-byte fields, in the same order that unpack and load read them.
                iRet = destBuf.writeInt32(this.iGoldLevelLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iGoldAchievementID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iGoldAchievementLevel);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iRetBackGold);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iRetBackTrophy);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iGoldGameFinishNumLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iGoldRefreshSingleGameVersion);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iRetBackLuckPoint);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = destBuf.writeInt32(this.iItemListVisibleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Reaching this return means every write succeeded, so iRet is TDR_NO_ERROR here.
                return iRet;
            }
            /// <summary>
            /// Runs the same null, empty and size checks as pack, then unpacks from the first size
            /// bytes. Unlike pack, usedSize is set from srcBuf whether or not unpacking succeeds,
            /// so it shows how far reading got.
            /// </summary>
            public TdrError.ErrorType unpack (ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
            {
                if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                
                TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
                
                TdrError.ErrorType iRet = unpack (ref srcBuf,cutVer);
                usedSize = srcBuf.getUsedSize();
                return iRet;
            }
            /// <summary>
            /// Reads the fields in the order pack wrote them, overwriting this object in place. On
            /// an error, fields read before it keep their new values and the rest keep their old
            /// ones.
            /// </summary>
            public TdrError.ErrorType unpack (ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                if (0 == cutVer || Commodity.CURRVERSION < cutVer)
                {
                    cutVer = Commodity.CURRVERSION;
                }
                
                if (Commodity.BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                
                iRet = srcBuf.readInt32(ref this.iID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Each string arrives as a UInt32 byte count, terminator included, followed by
                // that many bytes; the count is checked before any string byte is read.
                UInt32 szName_size = 0;
                iRet = srcBuf.readUInt32(ref szName_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The comparison is done as long so a large UInt32 count does not wrap. It also
                // runs before the int casts below, which therefore only see a count no larger than
                // the bytes remaining.
                if ((long)szName_size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                
                // The count may equal the array length: 80 here means 79 bytes plus the zero.
                if ((int)szName_size > this.szName.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                // A count of 0 is refused because even an empty string carries its zero byte.
                if (1 > szName_size)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                // readCString is given the exact count, so the bytes consumed match the string
                // that pack wrote after the prefix.
                iRet = srcBuf.readCString(ref this.szName, (int)szName_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The last byte read must be the terminator; otherwise the declared count does not
                // match a zero-terminated string.
                if (0 != this.szName[szName_size-1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                // cstrlen stops at the first zero, so a match proves there is no earlier zero.
                // Bytes "ab\0" with count 3 give 2 + 1 = 3 and pass; "a\0b\0" with count 4 gives 1
                // + 1 = 2 and is refused.
                int iLenOfszName = TdrTypeUtil.cstrlen(this.szName) + 1;
                if (szName_size != iLenOfszName)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Same four checks for szDesc, bounded by its 510-byte array.
                UInt32 szDesc_size = 0;
                iRet = srcBuf.readUInt32(ref szDesc_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if ((long)szDesc_size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                
                if ((int)szDesc_size > this.szDesc.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                if (1 > szDesc_size)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szDesc, (int)szDesc_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != this.szDesc[szDesc_size-1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                int iLenOfszDesc = TdrTypeUtil.cstrlen(this.szDesc) + 1;
                if (szDesc_size != iLenOfszDesc)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Same checks for the 80-byte English name.
                UInt32 szName_EN_size = 0;
                iRet = srcBuf.readUInt32(ref szName_EN_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if ((long)szName_EN_size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                
                if ((int)szName_EN_size > this.szName_EN.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                if (1 > szName_EN_size)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szName_EN, (int)szName_EN_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != this.szName_EN[szName_EN_size-1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                int iLenOfszName_EN = TdrTypeUtil.cstrlen(this.szName_EN) + 1;
                if (szName_EN_size != iLenOfszName_EN)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Same checks for the 510-byte English description.
                UInt32 szDesc_EN_size = 0;
                iRet = srcBuf.readUInt32(ref szDesc_EN_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if ((long)szDesc_EN_size > srcBuf.getLeftSize())
                {
                    return TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
                }
                
                if ((int)szDesc_EN_size > this.szDesc_EN.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
                }
                
                if (1 > szDesc_EN_size)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
                }

                iRet = srcBuf.readCString(ref this.szDesc_EN, (int)szDesc_EN_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                if (0 != this.szDesc_EN[szDesc_EN_size-1])
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                
                int iLenOfszDesc_EN = TdrTypeUtil.cstrlen(this.szDesc_EN) + 1;
                if (szDesc_EN_size != iLenOfszDesc_EN)
                {
                    return TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
                }
                // Fixed 4-byte fields follow, matching pack's order.
                iRet = srcBuf.readInt32(ref this.iTrophyPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwSaleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The count is validated after it is read and before any item is read, so a bad
                // count stops before astItems is touched, although iItemCount itself already holds
                // the bad value.
                iRet = srcBuf.readInt32(ref this.iItemCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                if (0 > this.iItemCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }

                if (50 < this.iItemCount)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                
                // Items are read into the existing slot objects. Slots at index iItemCount and
                // above are not touched and keep their earlier contents.
                for (int i = 0; i < this.iItemCount; ++i)
                {
                    iRet = this.astItems[i].unpack(ref srcBuf,cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                // Trailing fields, read in the same order pack writes them.
                iRet = srcBuf.readInt32(ref this.iGoldLevelLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldAchievementID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldAchievementLevel);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iRetBackGold);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iRetBackTrophy);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldGameFinishNumLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldRefreshSingleGameVersion);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iRetBackLuckPoint);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iItemListVisibleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Only reached when every read succeeded.
                return iRet;
            }
            /// <summary>
            /// Wrapper for the fixed-layout reader, with the same buffer checks as unpack. usedSize
            /// is set whether or not load succeeds.
            /// </summary>
            public TdrError.ErrorType load(ref byte[] buffer, int size, ref int usedSize, UInt32 cutVer)
            {
                if (null == buffer || 0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                
                TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
                
                TdrError.ErrorType iRet = load (ref srcBuf,cutVer);
                usedSize = srcBuf.getUsedSize();
                return iRet;
            }
            /// <summary>
            /// Reads the fixed layout: no length prefixes, each string taken at its full array
            /// size, and all 50 item slots loaded whatever iItemCount says. Apart from the items,
            /// these calls ask for 1236 bytes: 4 for iID, 80 + 510 + 80 + 510 = 1180 for the
            /// strings, 16 for the four integers before the items and 36 for the nine after.
            /// </summary>
            public TdrError.ErrorType load(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                // disableEndian is called on srcBuf before the first read, so every field below is
                // read with that setting; nothing in this method switches it back.
                srcBuf.disableEndian();
                
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                if (0 == cutVer || Commodity.CURRVERSION < cutVer)
                {
                    cutVer = Commodity.CURRVERSION;
                }
                
                if (Commodity.BASEVERSION > cutVer)
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }
                iRet = srcBuf.readInt32(ref this.iID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // The sizes are the array lengths themselves, so unlike unpack there is no count
                // prefix and no terminator or embedded-zero check.
                int szName_size = 80;
                iRet = srcBuf.readCString(ref this.szName, (int)szName_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int szDesc_size = 510;
                iRet = srcBuf.readCString(ref this.szDesc, (int)szDesc_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int szName_EN_size = 80;
                iRet = srcBuf.readCString(ref this.szName_EN, (int)szName_EN_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                int szDesc_EN_size = 510;
                iRet = srcBuf.readCString(ref this.szDesc_EN, (int)szDesc_EN_size);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iTrophyPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwSaleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // iItemCount is stored exactly as read, with no range check; the item loop below
                // does not depend on it.
                iRet = srcBuf.readInt32(ref this.iItemCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // All 50 slots are loaded, each passing the same cutVer.
                for (int i = 0; i < 50; ++i)
                {
                    iRet = this.astItems[i].load(ref srcBuf,cutVer);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                // Trailing fields, in the same order as pack and unpack.
                iRet = srcBuf.readInt32(ref this.iGoldLevelLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldAchievementID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldAchievementLevel);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iRetBackGold);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iRetBackTrophy);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldGameFinishNumLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iGoldRefreshSingleGameVersion);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iRetBackLuckPoint);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                iRet = srcBuf.readInt32(ref this.iItemListVisibleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                return iRet;
            }
            
            /// <summary>
            /// Builds the text in a new TdrVisualBuf and copies it into buffer even when visualize
            /// fails, so on error the string holds whatever lines were produced before the failure.
            /// </summary>
            public TdrError.ErrorType visualize (ref string buffer, int indent, char separator)
            {
                TdrVisualBuf destBuf = new TdrVisualBuf();
                TdrError.ErrorType iRet = visualize(ref destBuf, indent, separator);
                buffer = destBuf.getVisualBuf();
                return iRet;
            }
            
            /// <summary>
            /// Prints each field under its bracketed name through TdrBufUtil, in pack's order, and
            /// returns the code of the first failing print.
            /// </summary>
            public TdrError.ErrorType visualize (ref TdrVisualBuf destBuf, int indent, char separator)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                // {0:d} prints the integer in decimal. The strings below go through printString,
                // which is given the whole byte array.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iID]", "{0:d}", this.iID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName]", this.szName);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc]", this.szDesc);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szName_EN]", this.szName_EN);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printString(ref destBuf, indent, separator, "[szDesc_EN]", this.szDesc_EN);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iTrophyPrice]", "{0:d}", this.iTrophyPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldPrice]", "{0:d}", this.iGoldPrice);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                // dwSaleTag is unsigned; the same {0:d} format prints it in decimal.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[dwSaleTag]", "{0:d}", this.dwSaleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemCount]", "{0:d}", this.iItemCount);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                // The count is printed before this range check, so a count outside 0..50 still
                // appears in the output and then ends the dump with an error.
                if (0 > this.iItemCount)
                {
                    return TdrError.ErrorType.TDR_ERR_MINUS_REFER_VALUE;
                }
                
                if (50 < this.iItemCount)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }
                
                // Each used slot gets an [astItems] line carrying its index i, followed by the
                // item's own fields; null slots are skipped without producing any output.
                for (int i = 0; i < this.iItemCount; ++i)
                {
                    if (null == this.astItems[i])
                    {
                        continue;
                    }
                    iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[astItems]", i, true);
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                    
                    // A negative indent is passed on unchanged, while a non-negative one grows by
                    // 1 per nesting level: 2 becomes 3 for the items, and -1 stays -1.
                    if (0 > indent)
                    {
                        iRet = this.astItems[i].visualize(ref destBuf, indent, separator);
                    }
                    else
                    {
                        iRet = this.astItems[i].visualize(ref destBuf, indent+1, separator);
                    }
                    if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    {
                        return iRet;
                    }
                }
                
                // Fields after the items print at the caller's indent, not the nested one.
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldLevelLimit]", "{0:d}", this.iGoldLevelLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldAchievementID]", "{0:d}", this.iGoldAchievementID);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldAchievementLevel]", "{0:d}", this.iGoldAchievementLevel);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRetBackGold]", "{0:d}", this.iRetBackGold);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRetBackTrophy]", "{0:d}", this.iRetBackTrophy);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldGameFinishNumLimit]", "{0:d}", this.iGoldGameFinishNumLimit);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iGoldRefreshSingleGameVersion]", "{0:d}", this.iGoldRefreshSingleGameVersion);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iRetBackLuckPoint]", "{0:d}", this.iRetBackLuckPoint);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                
                iRet = TdrBufUtil.printVariable(ref destBuf, indent, separator, "[iItemListVisibleTag]", "{0:d}", this.iItemListVisibleTag);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
                // Only reached when every print succeeded.
                return iRet;
            }
            
            /// <summary>
            /// Rejects an empty buffer or a size past its end, then wraps the first size bytes and
            /// delegates. The result is whatever the reader overload returns.
            /// </summary>
            public TdrError.ErrorType getSizeInfo (byte[] buffer, int size, ref UInt32 sizeInfo)
            {
                if (0 == buffer.GetLength(0) || size > buffer.GetLength(0))
                {
                    return TdrError.ErrorType.TDR_ERR_INVALID_BUFFER_PARAMETER;
                }
                
                TdrReadBuf srcBuf = new TdrReadBuf(ref buffer, size);
                
                TdrError.ErrorType iRet = this.getSizeInfo(srcBuf, ref sizeInfo);
                return iRet;
            }
            
            /// <summary>
            /// Reports that this type has no size-info field: it returns
            /// TDR_ERR_HAVE_NOT_SET_SIZEINFO without reading srcBuf and leaves sizeInfo unchanged.
            /// </summary>
            public TdrError.ErrorType getSizeInfo (TdrReadBuf srcBuf, ref UInt32 sizeInfo)
            {
                return TdrError.ErrorType.TDR_ERR_HAVE_NOT_SET_SIZEINFO;
            }
        }
}
