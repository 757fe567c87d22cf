/*
 * Serializes a task description to and from the Tdr buffers. The fields are id, display version
 * and type, a title and a description, a progress value, up to five awards, a brief description
 * and one byte, followed by four version-gated fields. pack and unpack walk this order identically
 * and must be given the same cutVer. The three strings share one scheme: pack reserves a 4-byte
 * size slot and fills it after writing the text and a 0. unpack checks that size against the
 * remaining buffer, the array length and the terminator position before accepting it.
 */
using System;
namespace Protocol
{
    public class TaskDescInfo
    {
        public static readonly uint BASEVERSION = 1;
        /// <summary>
        /// cutVer 0 or above 644 becomes 644, so a default call includes every gated field.
        /// </summary>
        public static readonly uint CURRVERSION = 644;

        public uint dwID;
        public uint dwDisplayVersion;
        public byte bType;
        /// <summary>
        /// Fixed-size string buffers: szTitle is 64 bytes, and szDesc and szBriefDesc are 1024
        /// each. pack accepts at most 63 or 1023 text bytes so the terminator still fits.
        /// </summary>
        public byte[] szTitle;
        public byte[] szDesc;
        public uint dwTotalProgress;
        public byte bAwardNum;
        /// <summary>
        /// Five preallocated slots, of which only the first bAwardNum go on the wire.
        /// </summary>
        public AwardInfo[] astAwardInfo;
        public byte[] szBriefDesc;
        public byte bProgressOccasion;
        /// <summary>
        /// Allocates every string buffer, all five award slots and the icon object up front. unpack
        /// reuses these objects, and both pack and unpack call into stTaskIconInfo, so it must not
        /// be left null.
        /// </summary>
        public TaskDescInfo()
        {
            szTitle = new byte[64];
            szDesc = new byte[1024];
            astAwardInfo = new AwardInfo[5];
            for (int i = 0; i < 5; ++i)
            {
                astAwardInfo[i] = new AwardInfo();
            }
            
            szBriefDesc = new byte[1024];
            stTaskIconInfo = new TaskIconInfo();
        }
        /// <summary>
        /// Each VERSION_ value is the first cutVer whose stream holds that field. For example,
        /// cutVer 640 includes both times and the jump type but not stTaskIconInfo.
        /// </summary>
        public static readonly uint VERSION_dwActiveTaskBeginTime = 50;
        public uint dwActiveTaskBeginTime;
        public static readonly uint VERSION_dwActiveTaskEndTime = 50;
        public uint dwActiveTaskEndTime;
        public static readonly uint VERSION_bTaskJumpModuleType = 631;
        public byte bTaskJumpModuleType;
        public static readonly uint VERSION_stTaskIconInfo = 644;
        public TaskIconInfo stTaskIconInfo;




        /// <summary>
        /// Leaves every field as it is and always returns TDR_NO_ERROR.
        /// </summary>
        public tsf4g_tdr_csharp.TdrError.ErrorType construct()
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType pack(ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            // The write order below is the wire order. unpack reads in the same sequence with no
            // field tags, so reordering any write breaks compatibility.
            iRet = destBuf.writeUInt32(dwID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwDisplayVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The title is framed by recording the slot, reserving 4 bytes, writing the text and a
            // 0, and then measuring. A 5-character title yields a size of 6 stored in the slot.
            int sizePos_szTitle=destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 beginPos_szTitle = (UInt32)destBuf.getUsedSize();
            int len_szTitle = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle);
            // A title of 64 or more characters would need 65 or more bytes with its terminator,
            // which is more than unpack allows for szTitle, so 63 is the limit.
            if (len_szTitle >= 64)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szTitle,len_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((Byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The size is measured from just after the reserved slot, so it covers the text plus
            // the terminator but not the 4 prefix bytes.
            UInt32 size_szTitle = (UInt32)(destBuf.getUsedSize() - beginPos_szTitle);
            // Overwrites the reserved slot at sizePos_szTitle rather than appending, so the stream
            // stays prefix-then-string.
            iRet = destBuf.writeUInt32(size_szTitle, sizePos_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Uses the same framing as the title, limited to 1023 text bytes to fit szDesc's
            // 1024-byte buffer.
            int sizePos_szDesc = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 beginPos_szDesc = (UInt32)destBuf.getUsedSize();
            int len_szDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc);
            if (len_szDesc >= 1024)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            // writeCString is given the measured length, so bytes after the first zero in szDesc
            // are not sent; the terminator is appended by the next call.
            iRet = destBuf.writeCString(szDesc,len_szDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((Byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 size_szDesc = (UInt32)(destBuf.getUsedSize() - beginPos_szDesc);
            iRet = destBuf.writeUInt32(size_szDesc, sizePos_szDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt32(dwTotalProgress);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(bAwardNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // More than five would index past astAwardInfo, so TDR_ERR_REFER_SURPASS_COUNT is
            // returned.
            if (5 < bAwardNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bAwardNum; ++i)
            {
                // Each award is packed with this type's effective cutVer, which is at most 644.
                iRet = astAwardInfo[i].pack(ref destBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The third string is framed the same way, with the same 1024-byte limit.
            int sizePos_szBriefDesc = destBuf.getUsedSize();
            iRet = destBuf.reserve(4);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 beginPos_szBriefDesc = (UInt32)destBuf.getUsedSize();
            int len_szBriefDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBriefDesc);
            if (len_szBriefDesc >= 1024)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            iRet = destBuf.writeCString(szBriefDesc,len_szBriefDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8((Byte)(0));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            UInt32 size_szBriefDesc = (UInt32)(destBuf.getUsedSize() - beginPos_szBriefDesc);
            iRet = destBuf.writeUInt32(size_szBriefDesc, sizePos_szBriefDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = destBuf.writeUInt8(bProgressOccasion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Each field in this tail is appended only if cutVer reaches its version, so a stream
            // for cutVer 49 ends right after bProgressOccasion.
            if (VERSION_dwActiveTaskBeginTime <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwActiveTaskBeginTime);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_dwActiveTaskEndTime <= cutVer)
            {
                iRet = destBuf.writeUInt32(dwActiveTaskEndTime);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            if (VERSION_bTaskJumpModuleType <= cutVer)
            {
                iRet = destBuf.writeUInt8(bTaskJumpModuleType);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The nested icon record writes its own bytes into the same buffer, after
            // bTaskJumpModuleType.
            if (VERSION_stTaskIconInfo <= cutVer)
            {
                iRet = stTaskIconInfo.pack(ref destBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public tsf4g_tdr_csharp.TdrError.ErrorType unpack(ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, UInt32 cutVer)
        {
            tsf4g_tdr_csharp.TdrError.ErrorType iRet = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;

            if (0 == cutVer || CURRVERSION < cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION > cutVer)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = srcBuf.readUInt32(ref dwID);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt32(ref dwDisplayVersion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bType);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Before reading, the title's size is checked three ways: it must not exceed the bytes
            // remaining, must not exceed szTitle's 64 bytes, and must be at least 1 for the
            // terminator.
            UInt32 size_szTitle = 0;
            iRet = srcBuf.readUInt32(ref size_szTitle);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)size_szTitle > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)size_szTitle > szTitle.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szTitle)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szTitle,(int)(size_szTitle));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // Two consistency checks follow: the last declared byte must be 0, and cstrlen+1 must
            // equal the size. Size 6 holding "Hello" and a 0 passes. Size 6 holding H,i,0,l,o,0
            // gives 2+1=3 and fails with TDR_ERR_STR_LEN_CONFLICT.
            if (szTitle[size_szTitle-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szTitle = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szTitle) + 1;
            if (size_szTitle != realSize_szTitle)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            // The description goes through the same check sequence, bounded by szDesc's 1024
            // bytes.
            UInt32 size_szDesc = 0;
            iRet = srcBuf.readUInt32(ref size_szDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)size_szDesc > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)size_szDesc > szDesc.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szDesc,(int)(size_szDesc));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szDesc[size_szDesc-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szDesc) + 1;
            if (size_szDesc != realSize_szDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readUInt32(ref dwTotalProgress);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            iRet = srcBuf.readUInt8(ref bAwardNum);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // The count comes from the stream, so it is bounded before the loop indexes
            // astAwardInfo.
            if (5 < bAwardNum)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }
            for (int i = 0; i < bAwardNum; ++i)
            {
                iRet = astAwardInfo[i].unpack(ref srcBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The brief description goes through the same checks, bounded by szBriefDesc's length.
            UInt32 size_szBriefDesc = 0;
            iRet = srcBuf.readUInt32(ref size_szBriefDesc);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if ((long)size_szBriefDesc > srcBuf.getLeftSize())
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_SHORT_BUF_FOR_READ;
            }
            if ((int)size_szBriefDesc > szBriefDesc.GetLength(0))
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_BIG;
            }
            if (1 > size_szBriefDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_TOO_SMALL;
            }
            iRet = srcBuf.readCString(ref szBriefDesc,(int)(size_szBriefDesc));
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            if (szBriefDesc[size_szBriefDesc-1] != 0)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            int realSize_szBriefDesc = tsf4g_tdr_csharp.TdrTypeUtil.cstrlen(szBriefDesc) + 1;
            if (size_szBriefDesc != realSize_szBriefDesc)
            {
                return tsf4g_tdr_csharp.TdrError.ErrorType.TDR_ERR_STR_LEN_CONFLICT;
            }
            iRet = srcBuf.readUInt8(ref bProgressOccasion);
            if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }
            // A gated field absent from an older stream is set to 0, so a reused object keeps no
            // value from a previous read.
            if (VERSION_dwActiveTaskBeginTime <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwActiveTaskBeginTime);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                dwActiveTaskBeginTime = 0;
            }
            if (VERSION_dwActiveTaskEndTime <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwActiveTaskEndTime);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                dwActiveTaskEndTime = 0;
            }
            if (VERSION_bTaskJumpModuleType <= cutVer)
            {
                iRet = srcBuf.readUInt8(ref bTaskJumpModuleType);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                bTaskJumpModuleType = 0;
            }
            if (VERSION_stTaskIconInfo <= cutVer)
            {
                iRet = stTaskIconInfo.unpack(ref srcBuf,cutVer);
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // Below 644 the icon is not in the stream, so construct() is called on it instead
                // of a read. Its result is returned the same way a read error would be.
                iRet = stTaskIconInfo.construct();
                if (tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }


            return iRet;
        }

    }
}
