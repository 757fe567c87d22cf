/*
 * Encodes a guild-list reply made of a PromptInfo, a list type, a count and up to 100
 * GuildBriefInfo entries. From version 528 it adds the caller's rank and a GuildBriefInfo of their
 * own. The constructor fills all 100 slots in advance, and bGuildNum says how many of them are
 * used on the wire. Both pack and unpack refuse counts above 100. In older layouts, unpack sets
 * the rank to zero and calls construct on stMyInfo.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
    public class CSResGetGuildList
    {
        public CSResGetGuildList()
        {
            stResultInfo = new PromptInfo();
            // All 100 entries are allocated here, so unpack can read straight into astBriefInfo[i]
            // for any count it accepts.
            astBriefInfo = new GuildBriefInfo[100];
            for (int i=0; i<100; ++i)
            {
                astBriefInfo[i] = new GuildBriefInfo();
            }
            stMyInfo = new GuildBriefInfo();
        }
        public static readonly uint BASEVERSION = 500;
        public static readonly uint CURRVERSION = 554;
        public PromptInfo stResultInfo;
        public byte bListType;
        /// <summary>
        /// The count of valid entries in astBriefInfo. It is a byte, so values from 101 to 255 are
        /// possible and must be rejected.
        /// </summary>
        public byte bGuildNum;
        public GuildBriefInfo[] astBriefInfo; /*array count = 100*/
        public static readonly uint VERSION_dwMyRank = 528;
        public uint dwMyRank;
        public static readonly uint VERSION_stMyInfo = 528;
        public GuildBriefInfo stMyInfo;

        public TdrError.ErrorType construct()
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            return iRet;
        }

        public TdrError.ErrorType pack(ref TdrWriteBuf destBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.pack( ref destBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = destBuf.writeUInt8( bListType );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = destBuf.writeUInt8( bGuildNum );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The limit is checked before any entry is packed: a count of 101 returns
            // TDR_ERR_REFER_SURPASS_COUNT.
            if (100<bGuildNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Only the first bGuildNum entries are sent. With a count of 3, slots 0 to 2 are
            // packed and the rest are ignored.
            for (int i=0; i<bGuildNum; ++i)
            {
                iRet = astBriefInfo[i].pack( ref destBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            // The rank and the caller's own entry follow the list only at cutVer 528 or above, so
            // at 527 the message ends after the last entry.
            if (VERSION_dwMyRank <= cutVer)
            {
                iRet = destBuf.writeUInt32( dwMyRank );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }

            if (VERSION_stMyInfo <= cutVer)
            {
                iRet = stMyInfo.pack( ref destBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            return iRet;
        }

        public TdrError.ErrorType unpack(ref TdrReadBuf srcBuf, uint cutVer)
        {
            TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR;

            if (0==cutVer || CURRVERSION<cutVer)
            {
                cutVer = CURRVERSION;
            }
            if (BASEVERSION>cutVer)
            {
                return TdrError.ErrorType.TDR_ERR_CUTVER_TOO_SMALL;
            }

            iRet = stResultInfo.unpack( ref srcBuf, cutVer );
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
            {
                return iRet;
            }

            iRet = srcBuf.readUInt8(ref bListType);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            iRet = srcBuf.readUInt8(ref bGuildNum);
            if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                return iRet;

            // The same limit protects the array during reading: a received count over 100 is
            // refused before any entry is read.
            if (100<bGuildNum)
            {
                return TdrError.ErrorType.TDR_ERR_REFER_SURPASS_COUNT;
            }

            // Entries beyond the received count are not touched, so they keep whatever they held
            // from earlier use.
            for (int i=0; i<bGuildNum; ++i)
            {
                iRet = astBriefInfo[i].unpack( ref srcBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }

            if (VERSION_dwMyRank <= cutVer)
            {
                iRet = srcBuf.readUInt32(ref dwMyRank);
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }
            else
            {
                // Older layouts have no rank, so it is set to 0 rather than left over from a
                // previous message.
                dwMyRank = 0;
            }

            if (VERSION_stMyInfo <= cutVer)
            {
                iRet = stMyInfo.unpack( ref srcBuf, cutVer );
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                {
                    return iRet;
                }
            }
            else
            {
                // With no stMyInfo in the stream, construct sets its initial state, and any error
                // from it is returned.
                iRet = stMyInfo.construct();
                if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
                    return iRet;
            }


            return iRet;
        }
    }

}
