/*
 * Defines message records that each write their public fields to a TdrWriteBuf and read them back
 * from a TdrReadBuf in one fixed order. Every read and write returns a TdrError.ErrorType, and
 * each method stops at the first failure. pack and unpack first normalize the caller's cutVer:
 * zero or anything above the class's CURRVERSION becomes CURRVERSION, and anything below
 * BASEVERSION fails with TDR_ERR_CUTVER_TOO_SMALL. A field with a VERSION_ constant is written or
 * read only when that constant is at most the normalized cutVer, and unpack sets it to zero
 * otherwise, so both ends must use the same cut version to stay aligned. Arrays go out as a count
 * byte, checked against the array's fixed capacity, followed by that many elements, and
 * RelayModeVehicleStatInfo nests ItemEffectInfo records through their own pack and unpack.
 */
using System;
using tsf4g_tdr_csharp;

namespace Protocol
{
        /// <summary>
        /// tag_ItemEffectInfo
        /// <summary>
        public class ItemEffectInfo
        {
            /// <summary>
            /// Leaves every field at its default of zero; neither this constructor nor construct
            /// assigns any of them.
            /// </summary>
            public ItemEffectInfo()
            {
            }
            
            /// <summary>
            /// BASEVERSION is the lowest cut version that pack and unpack accept and CURRVERSION
            /// the highest; a requested version is clamped into this range before any field is
            /// touched.
            /// </summary>
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 87;
            /// <summary>
            /// Both trailing fields share version 87, which equals CURRVERSION, so they are present
            /// in the current layout and absent for any cut version from 1 to 86.
            /// </summary>
            public static readonly uint VERSION_dwMaxStatValueOneTime2 = 87;public static readonly uint VERSION_dwMinStatValueOneTime2 = 87;

            /********** UInt32  **********/
            public UInt32 dwItemID;
            /********** UInt16  **********/
            public UInt16 wTriggerCount;
            /********** UInt32  **********/
            public UInt32 dwMaxTime;
            /********** UInt32  **********/
            public UInt32 dwTotalTime;
            /********** UInt32  **********/
            public UInt32 dwAccStatValue;
            /********** UInt32  **********/
            public UInt32 dwMaxStatValueOneTime;
            /********** UInt32  **********/
            public UInt32 dwMaxStatValueOneTime2;
            /********** UInt32  **********/
            public UInt32 dwMinStatValueOneTime2;

            /// <summary>
            /// Reports success without resetting or checking any field; a fresh instance gets its
            /// zero values from the constructor instead.
            /// </summary>
            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes the six base fields in declaration order, then the two version-87 fields when
            /// the normalized cutVer allows them. The first failing write is returned and later
            /// fields are not written, so the buffer may then hold only part of the record.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                // A cutVer of 0 selects the current layout and a larger one is capped, so for
                // example both 0 and 200 become 87.
                if (0 == cutVer || cutVer > ItemEffectInfo.CURRVERSION)
                {
                    cutVer = ItemEffectInfo.CURRVERSION;
                }

                // Rejects a requested layout older than the first one this record supports;
                // nothing has been written to the buffer when this error returns.
                if ((ItemEffectInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                // The order of these writes is the wire layout, and unpack reads the same fields
                // in the same order, so any reordering or insertion must be made in both methods.
                iRet = destBuf.writeUInt32(this.dwItemID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // wTriggerCount is the only 16-bit value in this record; its width must match the
                // readUInt16 call in unpack.
                iRet = destBuf.writeUInt16(this.wTriggerCount);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwMaxTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwTotalTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwAccStatValue);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwMaxStatValueOneTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // Example: a cutVer of 50 skips this field and the next one, so the record carries
                // only the first six values; at 87 both are appended.
                if (VERSION_dwMaxStatValueOneTime2 <= cutVer)
                {
                    iRet = destBuf.writeUInt32(this.dwMaxStatValueOneTime2);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_dwMinStatValueOneTime2 <= cutVer)
                {
                    iRet = destBuf.writeUInt32(this.dwMinStatValueOneTime2);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                // Every failure has already returned by this point, so this is TDR_NO_ERROR.
                return iRet;
            }

            /// <summary>
            /// Mirrors pack: it normalizes cutVer the same way and reads the fields into this
            /// instance in the same order. On the first read error it stops, so fields already read
            /// hold new values and the rest keep their old ones.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                // This clamping must match pack's. Otherwise a reader given 0 would expect the
                // version-87 fields that a writer using an older cutVer never wrote.
                if (0 == cutVer || cutVer > ItemEffectInfo.CURRVERSION)
                {
                    cutVer = ItemEffectInfo.CURRVERSION;
                }

                if ((ItemEffectInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt32(ref this.dwItemID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt16(ref this.wTriggerCount);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwMaxTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwTotalTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwAccStatValue);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwMaxStatValueOneTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // In a layout older than version 87 the field is not in the stream, so it is
                // zeroed rather than left holding a value from an earlier unpack on the same
                // instance.
                if (VERSION_dwMaxStatValueOneTime2 <= cutVer)
                {
                    iRet = srcBuf.readUInt32(ref this.dwMaxStatValueOneTime2);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    this.dwMaxStatValueOneTime2=0;
                }

                if (VERSION_dwMinStatValueOneTime2 <= cutVer)
                {
                    iRet = srcBuf.readUInt32(ref this.dwMinStatValueOneTime2);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    this.dwMinStatValueOneTime2=0;
                }

                return iRet;
            }
        }

        /// <summary>
        /// tag_DFModeGameItemUseInfo
        /// <summary>
        public class DFModeGameItemUseInfo
        {
            public DFModeGameItemUseInfo()
            {
            }
            
            /// <summary>
            /// Base and current version are both 78, so this record has a single layout: any cutVer
            /// from 1 to 77 is rejected, and 0 or anything from 78 up is treated as 78.
            /// </summary>
            public static readonly uint BASEVERSION = 78;
            public static readonly uint CURRVERSION = 78;

            /********** UInt32  **********/
            public UInt32 dwItemID;
            /********** UInt32  **********/
            public UInt32 dwUseNum;
            /********** UInt32  **********/
            public UInt32 dwEffectNum;
            /********** UInt32  **********/
            public UInt32 dwStatAccValue;
            /********** UInt32  **********/
            public UInt32 dwStatValueMaxOneTime;

            /// <summary>
            /// Same success-only body as every other construct in this file; no field is changed.
            /// </summary>
            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// No field here has its own VERSION_ constant, so after the version check all five
            /// UInt32 values are written unconditionally. The first failing write is returned at
            /// once.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                // Example: cutVer 100 becomes 78 and passes the next check, while cutVer 60 stays
                // 60 and is rejected.
                if (0 == cutVer || cutVer > DFModeGameItemUseInfo.CURRVERSION)
                {
                    cutVer = DFModeGameItemUseInfo.CURRVERSION;
                }

                if ((DFModeGameItemUseInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = destBuf.writeUInt32(this.dwItemID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwUseNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwEffectNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatAccValue);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatValueMaxOneTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }

            /// <summary>
            /// Reads the five fields in the order pack wrote them. None is optional, so there is no
            /// zeroing branch, and a failed read leaves the later fields with their previous
            /// values.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > DFModeGameItemUseInfo.CURRVERSION)
                {
                    cutVer = DFModeGameItemUseInfo.CURRVERSION;
                }

                if ((DFModeGameItemUseInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt32(ref this.dwItemID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwUseNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwEffectNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatAccValue);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatValueMaxOneTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }
        }

        /// <summary>
        /// tag_GameItemUseInfo
        /// <summary>
        public class GameItemUseInfo
        {
            public GameItemUseInfo()
            {
            }
            
            /// <summary>
            /// Base and current version are both 1, so after clamping every cutVer, including 0,
            /// ends up as 1 and the layout never varies.
            /// </summary>
            public static readonly uint BASEVERSION = 1;
            public static readonly uint CURRVERSION = 1;

            /********** UInt32  **********/
            public UInt32 dwItemID;
            /********** UInt16  **********/
            public UInt16 wUsedNum;
            /********** UInt16  **********/
            public UInt16 wEffectCount;
            /********** UInt32  **********/
            public UInt32 dwMaxEffectTime;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes a 32-bit item ID, two 16-bit counters and then a 32-bit time value. The mixed
            /// widths are part of the layout, so changing a field's type changes what both ends
            /// must write and read.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > GameItemUseInfo.CURRVERSION)
                {
                    cutVer = GameItemUseInfo.CURRVERSION;
                }

                if ((GameItemUseInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = destBuf.writeUInt32(this.dwItemID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // Both counters are UInt16, so pack uses writeUInt16 for them and unpack uses
                // readUInt16.
                iRet = destBuf.writeUInt16(this.wUsedNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt16(this.wEffectCount);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwMaxEffectTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }

            /// <summary>
            /// Reads back the four fields in pack's order and returns the first read error.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > GameItemUseInfo.CURRVERSION)
                {
                    cutVer = GameItemUseInfo.CURRVERSION;
                }

                if ((GameItemUseInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt32(ref this.dwItemID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt16(ref this.wUsedNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt16(ref this.wEffectCount);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwMaxEffectTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }
        }

        /// <summary>
        /// tag_GameRelayInfo
        /// <summary>
        public class GameRelayInfo
        {
            public GameRelayInfo()
            {
            }
            
            /// <summary>
            /// Cut versions below 86 are rejected, and 0 or anything above 94 becomes 94.
            /// </summary>
            public static readonly uint BASEVERSION = 86;
            public static readonly uint CURRVERSION = 94;
            /// <summary>
            /// Example: cutVer 90 keeps dwBeginTime and dwEndTime because 87 is at most 90, but
            /// drops dwMaxSpeed because 94 is above 90; cutVer 86 leaves only dwMaxMilage.
            /// </summary>
            public static readonly uint VERSION_dwBeginTime = 87;public static readonly uint VERSION_dwEndTime = 87;public static readonly uint VERSION_dwMaxSpeed = 94;

            /********** UInt32  **********/
            public UInt32 dwMaxMilage;
            /********** UInt32  **********/
            public UInt32 dwBeginTime;
            /********** UInt32  **********/
            public UInt32 dwEndTime;
            /********** UInt32  **********/
            public UInt32 dwMaxSpeed;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes dwMaxMilage unconditionally, then each later field only if its version is
            /// within the normalized cutVer. Because the versions rise in declaration order, each
            /// older layout is a prefix of a newer one.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > GameRelayInfo.CURRVERSION)
                {
                    cutVer = GameRelayInfo.CURRVERSION;
                }

                if ((GameRelayInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = destBuf.writeUInt32(this.dwMaxMilage);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (VERSION_dwBeginTime <= cutVer)
                {
                    iRet = destBuf.writeUInt32(this.dwBeginTime);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_dwEndTime <= cutVer)
                {
                    iRet = destBuf.writeUInt32(this.dwEndTime);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_dwMaxSpeed <= cutVer)
                {
                    iRet = destBuf.writeUInt32(this.dwMaxSpeed);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                return iRet;
            }

            /// <summary>
            /// Reads dwMaxMilage, then each versioned field or a zero in its place; for cutVer 86
            /// all three later fields come out as zero.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > GameRelayInfo.CURRVERSION)
                {
                    cutVer = GameRelayInfo.CURRVERSION;
                }

                if ((GameRelayInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt32(ref this.dwMaxMilage);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                if (VERSION_dwBeginTime <= cutVer)
                {
                    iRet = srcBuf.readUInt32(ref this.dwBeginTime);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    // Zeroed so that a reused instance does not keep a time value from an earlier
                    // message with a newer layout.
                    this.dwBeginTime=0;
                }

                if (VERSION_dwEndTime <= cutVer)
                {
                    iRet = srcBuf.readUInt32(ref this.dwEndTime);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    this.dwEndTime=0;
                }

                if (VERSION_dwMaxSpeed <= cutVer)
                {
                    iRet = srcBuf.readUInt32(ref this.dwMaxSpeed);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    this.dwMaxSpeed=0;
                }

                return iRet;
            }
        }

        /// <summary>
        /// tag_StationStat
        /// <summary>
        public class StationStat
        {
            /// <summary>
            /// Allocates the fixed 100-slot parameter array up front. pack and unpack index into it
            /// directly and never resize it, so a count above 100 is rejected rather than grown.
            /// </summary>
            public StationStat()
            {
                this.StationParam = new uint[100];
            }
            
            /// <summary>
            /// Versions 110 to 136 are accepted; 136 is also the version of the three 16-bit
            /// counters.
            /// </summary>
            public static readonly uint BASEVERSION = 110;
            public static readonly uint CURRVERSION = 136;
            /// <summary>
            /// All three counters share version 136, so a cutVer from 110 to 135 produces a record
            /// that holds only the count and its parameters.
            /// </summary>
            public static readonly uint VERSION_wDropGemNum = 136;public static readonly uint VERSION_wDropN2ONum = 136;public static readonly uint VERSION_wPickGemNum = 136;

            /********** UInt8  **********/
            public byte bParamNum;
            /********** ArrayObject  **********/
            public uint[] StationParam;
            /********** UInt16  **********/
            public UInt16 wDropGemNum;
            /********** UInt16  **********/
            public UInt16 wDropN2ONum;
            /********** UInt16  **********/
            public UInt16 wPickGemNum;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes the count byte, then exactly bParamNum array entries, then the three
            /// versioned counters. Entries at or past bParamNum are never sent, whatever they hold.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > StationStat.CURRVERSION)
                {
                    cutVer = StationStat.CURRVERSION;
                }

                if ((StationStat.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                // The count is written before the elements so that unpack knows how many UInt32
                // values to read.
                iRet = destBuf.writeUInt8(this.bParamNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // A byte can reach 255 while the array has 100 slots, so larger counts are refused
                // with TDR_ERR_REFER_SURPASS_COUNT; by then the count byte is already in the
                // buffer.
                if (100 < this.bParamNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                // Example: bParamNum 3 writes StationParam[0], [1] and [2] and nothing else from
                // the array, and 0 writes no elements.
                for (int i=0; i<this.bParamNum; i++)
                {
                    iRet = destBuf.writeUInt32(this.StationParam[i]);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_wDropGemNum <= cutVer)
                {
                    iRet = destBuf.writeUInt16(this.wDropGemNum);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_wDropN2ONum <= cutVer)
                {
                    iRet = destBuf.writeUInt16(this.wDropN2ONum);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_wPickGemNum <= cutVer)
                {
                    iRet = destBuf.writeUInt16(this.wPickGemNum);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                return iRet;
            }

            /// <summary>
            /// Reads the count, checks it against the 100-slot capacity and fills that many leading
            /// entries, then reads or zeroes the versioned counters. Entries at and beyond the
            /// count keep whatever they held before.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > StationStat.CURRVERSION)
                {
                    cutVer = StationStat.CURRVERSION;
                }

                if ((StationStat.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                // Read first because its value alone decides how many array elements follow in the
                // stream.
                iRet = srcBuf.readUInt8(ref this.bParamNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // This check guards the array index below: with a count of 101 the loop would
                // otherwise reach StationParam[100], one past the last slot.
                if (100 < this.bParamNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (int i=0; i<this.bParamNum; i++)
                {
                    // readUInt32 stores straight into the array slot through ref, so no temporary
                    // is needed.
                    iRet = srcBuf.readUInt32(ref this.StationParam[i]);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_wDropGemNum <= cutVer)
                {
                    iRet = srcBuf.readUInt16(ref this.wDropGemNum);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    // Zeroed when the layout is older than 136, since the stream holds no value
                    // for it.
                    this.wDropGemNum=0;
                }

                if (VERSION_wDropN2ONum <= cutVer)
                {
                    iRet = srcBuf.readUInt16(ref this.wDropN2ONum);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    this.wDropN2ONum=0;
                }

                if (VERSION_wPickGemNum <= cutVer)
                {
                    iRet = srcBuf.readUInt16(ref this.wPickGemNum);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    this.wPickGemNum=0;
                }

                return iRet;
            }
        }

        /// <summary>
        /// tag_RacerSkillStatInfo
        /// <summary>
        public class RacerSkillStatInfo
        {
            public RacerSkillStatInfo()
            {
            }
            
            /// <summary>
            /// One layout only, version 117: a cutVer from 1 to 116 is rejected, and 0 or anything
            /// above 117 becomes 117.
            /// </summary>
            public static readonly uint BASEVERSION = 117;
            public static readonly uint CURRVERSION = 117;

            /********** UInt32  **********/
            public UInt32 dwSkillID;
            /********** UInt32  **********/
            public UInt32 dwSkillBeginTime;
            /********** UInt32  **********/
            public UInt32 dwSkillEndTime;
            /********** UInt32  **********/
            public UInt32 dwStatPara1;
            /********** UInt32  **********/
            public UInt32 dwStatPara2;
            /********** UInt32  **********/
            public UInt32 dwStatPara3;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes the six UInt32 fields in declaration order with no optional fields, stopping
            /// at the first write error.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > RacerSkillStatInfo.CURRVERSION)
                {
                    cutVer = RacerSkillStatInfo.CURRVERSION;
                }

                if ((RacerSkillStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = destBuf.writeUInt32(this.dwSkillID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwSkillBeginTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwSkillEndTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatPara1);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatPara2);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatPara3);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }

            /// <summary>
            /// Reads the same six values in the same order; a failed read leaves the remaining
            /// fields as they were.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > RacerSkillStatInfo.CURRVERSION)
                {
                    cutVer = RacerSkillStatInfo.CURRVERSION;
                }

                if ((RacerSkillStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt32(ref this.dwSkillID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwSkillBeginTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwSkillEndTime);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatPara1);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatPara2);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatPara3);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }
        }

        /// <summary>
        /// StoneSkillStatInfo
        /// <summary>
        public class StoneSkillStatInfo
        {
            public StoneSkillStatInfo()
            {
            }
            
            /// <summary>
            /// Only version 199 is valid; 0 and anything above map to it, and any cutVer from 1 to
            /// 198 fails with TDR_ERR_CUTVER_TOO_SMALL.
            /// </summary>
            public static readonly uint BASEVERSION = 199;
            public static readonly uint CURRVERSION = 199;

            /********** UInt16  **********/
            public UInt16 wSkillID;
            /********** UInt32  **********/
            public UInt32 dwStatPara1;
            /********** UInt32  **********/
            public UInt32 dwStatPara2;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes a 16-bit skill ID followed by two UInt32 parameters; unpack must read the
            /// first with readUInt16 to stay aligned.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > StoneSkillStatInfo.CURRVERSION)
                {
                    cutVer = StoneSkillStatInfo.CURRVERSION;
                }

                if ((StoneSkillStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = destBuf.writeUInt16(this.wSkillID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatPara1);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwStatPara2);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }

            /// <summary>
            /// Reads wSkillID and the two parameters in pack's order, returning the first read
            /// error.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > StoneSkillStatInfo.CURRVERSION)
                {
                    cutVer = StoneSkillStatInfo.CURRVERSION;
                }

                if ((StoneSkillStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt16(ref this.wSkillID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatPara1);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwStatPara2);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }
        }

        /// <summary>
        /// StarNitroStatInfo
        /// <summary>
        public class StarNitroStatInfo
        {
            public StarNitroStatInfo()
            {
            }
            
            /// <summary>
            /// Only version 215 is valid; 0 and anything above map to it, and anything below fails.
            /// </summary>
            public static readonly uint BASEVERSION = 215;
            public static readonly uint CURRVERSION = 215;

            /********** UInt8  **********/
            public byte bDropNitroNum;
            /********** UInt16  **********/
            public UInt16 wTriggerTimes;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes an 8-bit value and then a 16-bit counter. bDropNitroNum does not size any
            /// array here, so no range check applies to it.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > StarNitroStatInfo.CURRVERSION)
                {
                    cutVer = StarNitroStatInfo.CURRVERSION;
                }

                if ((StarNitroStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = destBuf.writeUInt8(this.bDropNitroNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt16(this.wTriggerTimes);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }

            /// <summary>
            /// Reads the byte and then the UInt16 in pack's order.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > StarNitroStatInfo.CURRVERSION)
                {
                    cutVer = StarNitroStatInfo.CURRVERSION;
                }

                if ((StarNitroStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt8(ref this.bDropNitroNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt16(ref this.wTriggerTimes);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                return iRet;
            }
        }

        /// <summary>
        /// Holds one vehicle's totals and up to ten nested ItemEffectInfo records; the count byte
        /// bRMItemEffectInfoNum decides how many of those records go on the wire.
        /// </summary>
        public class RelayModeVehicleStatInfo
        {
            /// <summary>
            /// Creates all ten ItemEffectInfo instances at once, so pack and unpack can call into
            /// any slot below the count without null checks.
            /// </summary>
            public RelayModeVehicleStatInfo()
            {
                this.astRMItemEffectInfo = new ItemEffectInfo[10];
                for (int a = 0; a < 10; ++ a)
                {
                    this.astRMItemEffectInfo[a] = new ItemEffectInfo();
                }
            }
            
            /// <summary>
            /// Accepts versions 250 to 256; dwEndTime is the only versioned field and appears from
            /// 256.
            /// </summary>
            public static readonly uint BASEVERSION = 250;
            public static readonly uint CURRVERSION = 256;
            /// <summary>
            /// Example: a cutVer from 250 to 255 omits dwEndTime, so the record ends after the last
            /// item-effect entry.
            /// </summary>
            public static readonly uint VERSION_dwEndTime = 256;

            /********** UInt32  **********/
            public UInt32 dwVehicleID;
            /********** UInt32  **********/
            public UInt32 dwScore;
            /********** UInt8  **********/
            public byte bEndCheckpoint;
            /********** UInt32  **********/
            public UInt32 dwMileage;
            /********** UInt8  **********/
            public byte bRMItemEffectInfoNum;
            /********** ArrayStruct  **********/
            public ItemEffectInfo[] astRMItemEffectInfo;
            /********** UInt32  **********/
            public UInt32 dwEndTime;

            public TdrError.ErrorType construct()
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;
                return iRet;
            }

            /// <summary>
            /// Writes the four scalar fields, the entry count, that many nested ItemEffectInfo
            /// records and then dwEndTime if the normalized cutVer reaches 256.
            /// </summary>
            public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > RelayModeVehicleStatInfo.CURRVERSION)
                {
                    cutVer = RelayModeVehicleStatInfo.CURRVERSION;
                }

                if ((RelayModeVehicleStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                // The scalars mix widths: bEndCheckpoint is a single byte between UInt32 values,
                // so its writeUInt8 here and readUInt8 in unpack must stay paired.
                iRet = destBuf.writeUInt32(this.dwVehicleID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwScore);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(this.bEndCheckpoint);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt32(this.dwMileage);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = destBuf.writeUInt8(this.bRMItemEffectInfoNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // The array has ten slots, so a count of 11 or more is refused; the count byte is
                // already written by then.
                if (10 < this.bRMItemEffectInfoNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                // Each nested record gets this record's normalized cutVer and clamps it again
                // against its own range. For example 256 becomes 87 inside ItemEffectInfo, so both
                // of its version-87 fields are written for every entry.
                for (int i=0; i<this.bRMItemEffectInfoNum; i++)
                {
                    iRet = this.astRMItemEffectInfo[i].pack(ref destBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                // Written after the nested records, so a reader reaches it only after consuming
                // every entry the count announced.
                if (VERSION_dwEndTime <= cutVer)
                {
                    iRet = destBuf.writeUInt32(this.dwEndTime);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                return iRet;
            }

            /// <summary>
            /// Reverses pack: reads the scalars and the count, checks the count, unpacks that many
            /// nested records in place, then reads or zeroes dwEndTime.
            /// </summary>
            public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, UInt32 cutVer)
            {
                TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

                if (0 == cutVer || cutVer > RelayModeVehicleStatInfo.CURRVERSION)
                {
                    cutVer = RelayModeVehicleStatInfo.CURRVERSION;
                }

                if ((RelayModeVehicleStatInfo.BASEVERSION > cutVer))
                {
                    return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
                }

                iRet = srcBuf.readUInt32(ref this.dwVehicleID);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwScore);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt8(ref this.bEndCheckpoint);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                iRet = srcBuf.readUInt32(ref this.dwMileage);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }
                // Must be read before the loop, because its value alone determines how many nested
                // records the stream holds.
                iRet = srcBuf.readUInt8(ref this.bRMItemEffectInfoNum);
 
                if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                {
                    return iRet;
                }

                // Guards the nested loop, whose index would otherwise run past the tenth slot.
                if (10 < this.bRMItemEffectInfoNum)
                {
                    return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
                }

                for (int i=0; i<this.bRMItemEffectInfoNum; i++)
                {
                    // Unpacks into the instance the constructor already placed in slot i, so
                    // nothing is allocated here; slots at or above the count keep their earlier
                    // contents.
                    iRet = this.astRMItemEffectInfo[i].unpack(ref srcBuf, cutVer);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }

                if (VERSION_dwEndTime <= cutVer)
                {
                    iRet = srcBuf.readUInt32(ref this.dwEndTime);
                    if (iRet != TdrError.ErrorType.TDR_NO_ERROR)
                    {
                        return iRet;
                    }
                }
                else
                {
                    // For cutVer 250 to 255 the stream has no end time, so it is set to zero.
                    this.dwEndTime=0;
                }

                return iRet;
            }
        }
};
